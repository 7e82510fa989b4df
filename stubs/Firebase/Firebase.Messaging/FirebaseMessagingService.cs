// Stand-in for Firebase's messaging service: the system starts the app's subclass with a MESSAGING_EVENT
// intent (the Device's `push`) or a new token; it hands the message or token to the subclass and stops.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Messaging
{
    public partial class FirebaseMessagingService : Service
    {
        public const string MessagingEventAction = "com.google.firebase.MESSAGING_EVENT";
        internal const string NewTokenAction = "com.google.firebase.messaging.NEW_TOKEN";

        public FirebaseMessagingService()
        {
        }

        protected FirebaseMessagingService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public virtual void OnNewToken(string token)
        {
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            if (intent.Action == NewTokenAction)
                OnNewToken(intent.GetStringExtra("token"));
            else if (intent.Action == MessagingEventAction)
                OnMessageReceived(new RemoteMessage(intent.Extras ?? new Bundle()));
            StopSelf();
            return StartCommandResult.NotSticky;
        }
    }
}
