// Stand-in for android.app.Notification and its Builder: the title, text and tap intent the Device shows.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public partial class Notification : Java.Lang.Object
    {
        public string Title { get; private set; }

        public string Text { get; private set; }

        public partial class Builder : Java.Lang.Object
        {
            private readonly Notification n = new Notification();

            public Builder(Context context)
            {
            }

            public Builder(Context context, string channelId)
            {
            }

            public Builder SetContentTitle(string title)
            {
                n.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                n.Text = text;
                return this;
            }

            public Builder SetSmallIcon(int icon)
            {
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                return this;
            }

            public Builder SetSound(Android.Net.Uri sound)
            {
                return this;
            }

            public Builder SetVisibility(NotificationVisibility visibility)
            {
                return this;
            }

            /// <summary>
            /// This stub drops the tap intent, while Android keeps it and sends it when the
            /// notification is tapped.
            /// </summary>
            public Builder SetContentIntent(PendingIntent intent)
            {
                return this;
            }

            public Notification Build()
            {
                // Every Build call returns the same Notification, which later setters still
                // change, while Android builds a new one on each call.
                return n;
            }
        }
    }
}
