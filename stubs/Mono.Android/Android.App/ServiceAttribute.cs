// Stand-in for Android.App.ServiceAttribute: the manifest entry of a service.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Exported { get; set; }
    }
}
