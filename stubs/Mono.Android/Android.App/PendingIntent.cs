// Stand-in for android.app.PendingIntent: an intent kept to be started later (a notification's tap).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public sealed partial class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Intent intent)
        {
            Intent = intent;
        }

        public Intent Intent { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return new PendingIntent(new Intent(intent));
        }
    }
}
