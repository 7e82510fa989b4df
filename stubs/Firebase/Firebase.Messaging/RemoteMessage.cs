// Stand-in for Firebase's RemoteMessage: the extras of the message intent; "gcm.notification.*" keys make the
// notification part, the others the data.
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Firebase.Messaging
{
    public partial class RemoteMessage : Java.Lang.Object
    {
        private const string NotificationPrefix = "gcm.notification.";

        private readonly Bundle bundle;

        public RemoteMessage(Bundle bundle)
        {
            this.bundle = bundle;
        }

        public string From => bundle.GetString("from");

        public IDictionary<string, string> Data
        {
            get
            {
                var data = new Dictionary<string, string>();
                foreach (var key in bundle.KeySet())
                {
                    // Only "gcm.notification." keys and "from" are left out here; the library's
                    // Data also drops other reserved keys, such as those starting with "google."
                    // or "gcm.".
                    if (!key.StartsWith(NotificationPrefix) && key != "from" && bundle.Get(key) is string value)
                        data[key] = value;
                }
                return data;
            }
        }

        // Null for a message with data only.
        public Notification GetNotification()
        {
            if (!bundle.ContainsKey(NotificationPrefix + "title") && !bundle.ContainsKey(NotificationPrefix + "body"))
                return null;
            return new Notification(bundle.GetString(NotificationPrefix + "title"), bundle.GetString(NotificationPrefix + "body"));
        }

        public partial class Notification : Java.Lang.Object
        {
            internal Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }

            public string Body { get; }
        }
    }
}
