// Stand-in for Java.Interop.ExportAttribute: a managed method exposed to Java under a name (layout android:onClick).
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute()
        {
        }

        public ExportAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
