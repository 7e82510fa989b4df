// Stand-in for android.content.Intent: an action, data, type, flags, a component and extras; the Device
// resolves it to one of the app's activities or shows it as an outside intent.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";

        private readonly List<string> categories = new List<string>();

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = new ComponentName(packageContext, type);
        }

        public Intent(Intent o)
        {
            Action = o.Action;
            Data = o.Data;
            Type = o.Type;
            Flags = o.Flags;
            Component = o.Component;
            categories.AddRange(o.categories);
            if (o.Extras != null)
                Extras = new Bundle(o.Extras);
        }

        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public string Type { get; set; }

        public ActivityFlags Flags { get; set; }

        public ComponentName Component { get; set; }

        public ICollection<string> Categories => categories.Count == 0 ? null : categories;

        /// <summary>
        /// This stub returns the intent's own bundle, so changes to it change the intent; Android's
        /// getExtras returns a copy of the extras.
        /// </summary>
        public Bundle Extras { get; private set; }

        // The activity that takes this intent: one of the app's, else the outside app the Device stands for.
        public ComponentName ResolveActivity(Android.Content.PM.PackageManager pm)
        {
            // The package manager argument is ignored here. Where no activity of the app matches,
            // this stub returns a component in the package "outside", unlike Android, whose
            // resolveActivity returns null.
            var type = Android.App.ActivityThread.ResolveActivity(this);
            if (type != null)
                return new ComponentName(Android.Content.PM.PackageManager.AppPackageName, Android.App.ActivityThread.JavaName(type));
            return new ComponentName("outside", Action ?? "");
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.PutExtra(ExtraIntent, target);
            if (title != null)
                chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            Type = null;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            Data = null;
            return this;
        }

        public Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            Data = data;
            Type = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            if (!categories.Contains(category))
                categories.Add(category);
            return this;
        }

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            return this;
        }

        private Intent Put(string name, object value)
        {
            if (Extras == null)
                Extras = new Bundle();
            Extras.Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, double value) => Put(name, value);
        public Intent PutExtra(string name, string[] value) => Put(name, value);
        public Intent PutExtra(string name, Intent value) => Put(name, value);
        public Intent PutExtra(string name, Android.Net.Uri value) => Put(name, value);

        public string GetStringExtra(string name) => Extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => Extras == null ? defaultValue : Extras.GetInt(name, defaultValue);
        public bool GetBooleanExtra(string name, bool defaultValue) => Extras == null ? defaultValue : Extras.GetBoolean(name, defaultValue);

        public void RemoveExtra(string name) => Extras?.Remove(name);
    }
}
