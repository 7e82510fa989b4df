// Stand-in for Firebase's app object: initialising it gives the install its messaging token (kept in the
// app's shared preferences, as the platform library keeps it); a token made for the first time is handed to
// the app's FirebaseMessagingService (OnNewToken).
using System;
using Android.Content;
using Android.Runtime;

namespace Firebase
{
    public partial class FirebaseApp : Java.Lang.Object
    {
        private const string Store = "com.google.android.gms.appid";

        private FirebaseApp(Context context)
        {
            ApplicationContext = context.ApplicationContext ?? context;
        }

        internal static FirebaseApp Instance { get; private set; }

        internal Context ApplicationContext { get; }

        public static FirebaseApp InitializeApp(Context context)
        {
            var app = new FirebaseApp(context);
            Instance = app;
            var prefs = app.ApplicationContext.GetSharedPreferences(Store, FileCreationMode.Private);
            if (prefs.GetString("token", null) == null)
            {
                var token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=').Replace('+', '-').Replace('/', '_')
                    + ":" + Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                prefs.Edit().PutString("id", Guid.NewGuid().ToString("N").Substring(0, 11)).PutString("token", token).Commit();
                // The app's messaging service is the one that takes MESSAGING_EVENT; it gets the token too.
                if (Android.App.ActivityThread.ResolveService(new Intent(Messaging.FirebaseMessagingService.MessagingEventAction)) is Type service)
                {
                    var intent = new Intent(Messaging.FirebaseMessagingService.NewTokenAction).PutExtra("token", token);
                    app.ApplicationContext.StartService(intent.SetComponent(new ComponentName(app.ApplicationContext, service)));
                }
            }
            return app;
        }

        internal string Token => ApplicationContext.GetSharedPreferences(Store, FileCreationMode.Private).GetString("token", null);

        internal string Id => ApplicationContext.GetSharedPreferences(Store, FileCreationMode.Private).GetString("id", null);
    }
}
