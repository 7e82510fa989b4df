// Stand-in for android.app.PendingIntent: an intent kept to be started later (a notification's tap).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public sealed partial class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Context context, Intent intent)
        {
            Context = context;
            Intent = intent;
        }

        internal Context Context { get; }

        public Intent Intent { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return new PendingIntent(context, new Intent(intent));
        }

        // Starts the kept intent, as the system does when the notification is tapped.
        public void Send()
        {
            var intent = new Intent(Intent).AddFlags(ActivityFlags.NewTask);
            ActivityThread.StartActivity(Context, intent, -1, null);
        }
    }
}
