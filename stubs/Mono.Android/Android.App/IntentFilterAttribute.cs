// Stand-in for Android.App.IntentFilterAttribute: which implicit intents an activity or service takes.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string DataHost { get; set; }
        public string DataPathPrefix { get; set; }
        public string DataPath { get; set; }
        public string DataMimeType { get; set; }
        public bool AutoVerify { get; set; }
    }
}
