// Stand-in for android.app.NotificationChannel: the settings of a channel, kept as given.
using System;
using Android.Media;
using Android.Runtime;

namespace Android.App
{
    public partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }

        public string Name { get; }

        public NotificationImportance Importance { get; set; }

        public string Description { get; set; }

        public NotificationVisibility LockscreenVisibility { get; set; }

        /// <summary>
        /// These setters drop their values in this stub; the platform's channel stores them.
        /// </summary>
        public void SetVibrationPattern(long[] pattern)
        {
        }

        public void EnableVibration(bool vibration)
        {
        }

        public void SetShowBadge(bool showBadge)
        {
        }

        public void SetBypassDnd(bool bypassDnd)
        {
        }

        public void SetSound(Android.Net.Uri sound, AudioAttributes audioAttributes)
        {
        }
    }
}
