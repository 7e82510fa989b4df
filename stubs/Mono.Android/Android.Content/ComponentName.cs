// Stand-in for android.content.ComponentName: which class of which package an intent names.
using System;
using Android.Runtime;

namespace Android.Content
{
    public sealed partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public ComponentName(Context pkg, Type cls) : this(pkg?.PackageName, Android.App.ActivityThread.JavaName(cls))
        {
            Type = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }

        // The managed class behind the name, when the component is one of the app's.
        public Type Type { get; }

        public override string ToString() => "ComponentInfo{" + PackageName + "/" + ClassName + "}";
    }
}
