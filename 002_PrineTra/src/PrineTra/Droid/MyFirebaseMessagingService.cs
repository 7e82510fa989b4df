/*
 * Receives Firebase push tokens and messages. A new token is sent to the patient or professional
 * API when a user is logged in and is stored under "tokenFB" when the upload succeeds; with no
 * user it is only stored. An incoming message opens the login screen when nobody is logged in.
 * Otherwise its "tipo" data entry picks between a video-call path and a plain notification.
 * Notifications post on one high-importance "PrineTra" channel and reopen the app when tapped.
 */
using System;

using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Util;
using Firebase.Messaging;

namespace PrineTra.Droid
{
    /// <summary>
    /// The MESSAGING_EVENT intent filter is how Firebase delivers tokens and messages to this
    /// service.
    /// </summary>
    [Service(Name = "packageName.MyFirebaseMessagingService", Exported = true)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        const string TAG = "MyFirebaseMessagingService";
        public override void OnNewToken(string p0)
        {
            string refreshedToken = p0;
            Log.Debug(TAG, "Refreshed token: " + refreshedToken);
            // A null or empty token is ignored.
            if (!String.IsNullOrEmpty(refreshedToken))
            {
                if(AccountAPI.Instance.LoggedUser != null)
                {
                    SalvarToken(refreshedToken);
                }
                else
                {
                    Ralnevex.Settings.AppSettings.SetString("tokenFB", refreshedToken);
                    Ralnevex.Settings.AppSettings.Save();
                }
            }
        }

        // Needs a logged-in user, because the role decides which API receives the token. "tokenFB"
        // is written only after a successful upload, so a failed one leaves the earlier stored
        // value as it was.
        protected async System.Threading.Tasks.Task SalvarToken(string token)
        {
            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                if ((await PacienteAPI.Instance.SetPushAndroid(token)).Success)
                {
                    Ralnevex.Settings.AppSettings.SetString("tokenFB", token);
                    Ralnevex.Settings.AppSettings.Save();
                }
            }
            else
            {
                if ((await PsicologoAPI.Instance.SetPushAndroid(token)).Success)
                {
                    Ralnevex.Settings.AppSettings.SetString("tokenFB", token);
                    Ralnevex.Settings.AppSettings.Save();
                }
            }
        }

        public override void OnMessageReceived(RemoteMessage message)
        {
            Log.Debug(TAG, "From: " + message.From);

            int codAtual = 1;
            if (codAtual == 0) // Temporariamente não mexeremos neste modo ainda, mas ele será util para alertas futuros criados pelo painel de gerenciamento.
            {
                var notification = message.GetNotification();
                string titulo = notification.Title;
                string body = notification.Body;
                SendNotification(body, titulo);
            }
            else
            {
                // A service has no task of its own, so the login activity needs NewTask to be
                // started from here.
                if (AccountAPI.Instance.LoggedUser == null)
                {
                    var loginActivity = new Intent(this, typeof(PrineTra.Droid.Activities.LoginActivity));
                    loginActivity.SetFlags(ActivityFlags.NewTask | ActivityFlags.FromBackground);
                    this.StartActivity(loginActivity);
                }
                else
                {
                    // A message without a "tipo" entry is handled as "none". Values other than
                    // "vc" and "none" match no case, and the message is dropped.
                    var tipo = "none";
                    if (message.Data.ContainsKey("tipo"))
                    {
                        tipo = message.Data["tipo"];
                    }

                    switch (tipo)
                    {
                        case "vc":
                            {
                                var notification = message.GetNotification();
                                string titulo = notification.Title;
                                string body = notification.Body;

                                // VcCarregada is the same flag MainActivity sets when it opens a
                                // running session; when it is already set, the whole push is
                                // ignored.
                                if (!AccountAPI.Instance.VcCarregada)
                                {
                                    SendNotification(body, titulo);

                                    if (isApplicationInTheBackground())
                                    {
                                        // Both notifications use id 100, so in the background this
                                        // fixed text replaces the message's own notification.
                                        SendNotification("Você possui uma nova videochamada.", "Atenção");
                                    }

                                    var vcActivity = new Intent(this, typeof(PrineTra.Droid.Activities.VideoChatActivity));
                                    // NoUserAction and FromBackground mark the launch as not
                                    // started by the user; NewTask is required because this
                                    // context is a service.
                                    vcActivity.SetFlags(ActivityFlags.NewTask | ActivityFlags.NoUserAction | ActivityFlags.FromBackground);
                                    this.StartActivity(vcActivity);
                                }
                            }
                            break;
                        case "none":
                            {
                                var notification = message.GetNotification();
                                SendNotification(notification.Body, notification.Title);
                            }
                            break;
                    }
                }
            }

        }

        private bool isApplicationInTheBackground()
        {
            // GetMyMemoryState fills in this process's importance; anything other than Foreground,
            // including visible-but-not-focused, counts as background here.
            var myProcess = new ActivityManager.RunningAppProcessInfo();
            ActivityManager.GetMyMemoryState(myProcess);
            return myProcess.Importance != Importance.Foreground;
        }

        // Channels exist only from Android O, so earlier versions return at once. Creating a
        // channel whose id already exists leaves its sound, vibration and importance as they were.
        private void CreateNotificationChannel(string Id)
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            AudioAttributes audioAttributes = new AudioAttributes.Builder()
                .SetContentType(AudioContentType.Sonification)
                .SetUsage(AudioUsageKind.Notification).Build();

            global::Android.Net.Uri uri = global::Android.Net.Uri.Parse(string.Format("{0}://{1}/{2}",
                ContentResolver.SchemeAndroidResource, PackageName, Resource.Raw.icone));


            string name = "PrineTra";
            string description = "Canal de Notificações";
            var channel = new NotificationChannel(Id, name, NotificationImportance.High);
            channel.Description = description;
            channel.LockscreenVisibility = NotificationVisibility.Public;

            using (channel)
            {
                // Android vibration patterns list alternating wait and vibrate durations in
                // milliseconds, starting with a wait.
                channel.SetVibrationPattern(new long[] { 0, 1000, 500, 1000 });
                channel.EnableVibration(true);
                channel.Importance = NotificationImportance.High;
                channel.SetShowBadge(true);
                channel.SetBypassDnd(true);
                channel.SetSound(uri, audioAttributes);

                NotificationManager notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
                notificationManager.CreateNotificationChannel(channel);
            }
        }

        private void SendNotification(string messageBody, string titulo)
        {
            // Tapping the notification relaunches the app's launcher activity, and ClearTop
            // removes activities above it if it is already in the stack.
            var intent = PackageManager.GetLaunchIntentForPackage(PackageName);
            intent.AddFlags(ActivityFlags.ClearTop);

            // PendingIntentFlags.Immutable exists only from Android M, so older versions fall back
            // to OneShot.
            PendingIntentFlags flags = PendingIntentFlags.Immutable;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                flags = PendingIntentFlags.Immutable;
            else
                flags = PendingIntentFlags.OneShot;

            using (var pendingIntent = PendingIntent.GetActivity(this, 100, intent, flags))
            {
                var Id = "PrineTra";
                // The channel is recreated before every notification so it exists on O and later.
                CreateNotificationChannel(Id);

                global::Android.Net.Uri uri = global::Android.Net.Uri.Parse(string.Format("{0}://{1}/{2}",
                ContentResolver.SchemeAndroidResource, PackageName, Resource.Raw.icone));

                // Before O there are no channels, so the sound and lock-screen visibility are set
                // on the builder itself; from O the channel supplies them.
                if (Build.VERSION.SdkInt < BuildVersionCodes.O)
                {
                    using (var notificationBuilder = new Notification.Builder(this)
                        .SetContentTitle(titulo)
                        .SetSmallIcon(Resource.Drawable.logo_trans12)
                        .SetContentText(messageBody)
                        .SetAutoCancel(true)
                        .SetSound(uri)
                        .SetVisibility(NotificationVisibility.Public)
                        .SetContentIntent(pendingIntent))
                    {
                        var notificationManager = NotificationManager.FromContext(this);
                        // Every notification uses id 100, so each new one replaces the one shown
                        // before.
                        notificationManager.Notify(100 /* Could have an id here */, notificationBuilder.Build());
                    }
                }
                else
                {
                    using (var notificationBuilder = new Notification.Builder(this, Id)
                        .SetContentTitle(titulo)
                        .SetSmallIcon(Resource.Drawable.logo_trans12)
                        .SetContentText(messageBody)
                        .SetAutoCancel(true)
                        .SetContentIntent(pendingIntent))
                    {
                        var notificationManager = NotificationManager.FromContext(this);
                        notificationManager.Notify(100 /* Could have an id here */, notificationBuilder.Build());
                    }
                }
            }
        }
    }
}
