// Stand-in for android.app.NotificationManager: notifications the app posts are shown on the Device's screen
// until cancelled.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public partial class NotificationManager : Java.Lang.Object
    {
        private static readonly SortedDictionary<int, Notification> shown = new SortedDictionary<int, Notification>();
        private static readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

        internal NotificationManager()
        {
        }

        protected NotificationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The notifications on the Device's screen, by id.
        public static IReadOnlyList<Notification> Shown
        {
            get
            {
                lock (shown)
                    return shown.Values.ToList();
            }
        }

        public static NotificationManager FromContext(Context context)
        {
            return (NotificationManager)context.GetSystemService(Context.NotificationService);
        }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (channels)
                channels[channel.Id] = channel;
        }

        /// <summary>
        /// The channel is never checked here; on Android 8 and later the platform does not show a
        /// notification whose channel was not created.
        /// </summary>
        public void Notify(int id, Notification notification)
        {
            lock (shown)
                shown[id] = notification;
        }

        public void Cancel(int id)
        {
            lock (shown)
                shown.Remove(id);
        }

        internal static void CancelEverything()
        {
            lock (shown)
                shown.Clear();
        }
    }
}
