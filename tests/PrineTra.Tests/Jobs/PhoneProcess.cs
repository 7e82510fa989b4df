using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// The Device's phone with the app in a process of its own, as on a real phone: the Device, the
    /// platform stand-in and the app are loaded into their own load context, so the app's static state
    /// starts empty at every start and two phones can run side by side. Calls go to Device.Phone.
    /// </summary>
    public sealed class PhoneProcess : IDisposable
    {
        private readonly AssemblyLoadContext context;
        private readonly object phone;

        public PhoneProcess(string dataDirectory, string backendUrl, bool fresh)
        {
            context = new ProcessContext();
            var type = context.LoadFromAssemblyName(new AssemblyName("Device")).GetType("Device.Phone", true);
            phone = fresh
                ? Call(type, null, "StartFresh", dataDirectory, backendUrl)
                : Activator.CreateInstance(type, dataDirectory, backendUrl);
            if (!fresh)
                Call("Start");
        }

        public string Screen() => (string)Call("Screen");
        public string Tap(string id) => (string)Call("Tap", id);
        public string Swipe(string id, string direction) => (string)Call("Swipe", id, direction);
        public string LongTap(string id) => (string)Call("LongTap", id);
        public string Hold(string id, double seconds) => (string)Call("Hold", id, seconds);
        public string Type(string id, string text) => (string)Call("Type", id, text);
        public string Check(string id) => (string)Call("Check", id);
        public string Pick(string id, int n) => (string)Call("Pick", id, n);
        public string Menu(string title) => (string)Call("Menu", title);
        public string Dialog(string choice) => (string)Call("Dialog", choice);
        public string Back() => (string)Call("Back");
        public string Open(string url) => (string)Call("Open", url);
        public string Result(bool ok, string uri = null) => (string)Call("Result", ok, uri);
        public string Push(IDictionary<string, string> data) => (string)Call("Push", data);
        public string Wait(double seconds) => (string)Call("Wait", seconds);
        public string PeerJoin(int uid) => (string)Call("PeerJoin", uid);
        public string PeerLeave(int uid) => (string)Call("PeerLeave", uid);
        public string PeerAnswer() => (string)Call("PeerAnswer");
        public string PeerHangup() => (string)Call("PeerHangup");

        /// <summary>
        /// A value inside the phone's process, read by a path from a static member:
        /// "Assembly:Namespace.Type.Member.Member…" (e.g. "VideoSdk:VideoSdk.Sdk.LastEngine.VideoEnabled").
        /// For what the app handed to a stand-in (the video SDK's state), not for the app's own state.
        /// </summary>
        public object Read(string path)
        {
            var colon = path.IndexOf(':');
            var assembly = context.LoadFromAssemblyName(new AssemblyName(path.Substring(0, colon)));
            var names = path.Substring(colon + 1).Split('.');
            int n = names.Length - 1;
            Type type = null;
            while (type == null && n > 0)
                type = assembly.GetType(string.Join(".", names, 0, n--));
            if (type == null)
                throw new ArgumentException("no type in " + path);
            object value = null;
            for (int i = n + 1; i < names.Length; i++)
            {
                var t = value?.GetType() ?? type;
                var member = (MemberInfo)t.GetProperty(names[i]) ?? t.GetField(names[i]);
                value = member is PropertyInfo p ? p.GetValue(value) : ((FieldInfo)member).GetValue(value);
            }
            return value;
        }

        public void Dispose()
        {
            Call("Dispose");
            context.Unload();
        }

        private object Call(string method, params object[] args) => Call(phone.GetType(), phone, method, args);

        private static object Call(Type type, object target, string method, params object[] args)
        {
            try
            {
                return type.GetMethod(method).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // The Device's own exceptions (DeviceException) come out under their message.
                throw new InvalidOperationException(e.InnerException.Message, e.InnerException);
            }
        }

        private sealed class ProcessContext : AssemblyLoadContext
        {
            private static readonly string Folder = Path.GetDirectoryName(typeof(PhoneProcess).Assembly.Location);

            public ProcessContext() : base("phone", isCollectible: true)
            {
            }

            protected override Assembly Load(AssemblyName name)
            {
                var path = Path.Combine(Folder, name.Name + ".dll");
                if (name.Name.StartsWith("xunit", StringComparison.Ordinal) || name.Name == "PrineTra.Tests" || !File.Exists(path))
                    return null;
                return LoadFromAssemblyPath(path);
            }
        }
    }
}
