/*
 * Sets up the Android application process: it initializes Firebase, the white-label settings, the
 * REST and chat clients, App Center, and the crash handlers. Crash reporting works across
 * launches. HandleExceptions saves the error details into AppSettings. On the next OnCreate,
 * SendError finds the ERRORMESSAGE key and posts those details to the server. LogException sends
 * exceptions raised by the Android runtime to App Center Crashes.
 */
#nullable enable
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;
using PrineTra;
using PrineTra.APIs;
using Firebase;

using Ralnevex;
using Ralnevex.Settings;

using System.Net.Security;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace PrineTra.Droid
{
    [Application]
    public class OrienteMeApp : Application
    {
        private DateTime? lastUsing;
        private Activity? activeActivity;
        public OrienteMeApp(IntPtr handle, JniHandleOwnership transfer)
              : base(handle, transfer)
        {
        }
        public override void OnCreate()
        {
            base.OnCreate();

            FirebaseApp.InitializeApp(this);
            // Accepts a server certificate only when the TLS check reported no policy errors.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = (a, d, e, g) => g == SslPolicyErrors.None;

            //Setup do White Label
            WhiteLabelConfiguration.AppName = "OrienteMe";
            // These white-label values come from AppStyle.Instance, which is read here before
            // AppStyle.Init(this) runs further down.
            WhiteLabelConfiguration.Idioma = AppStyle.Instance.Idioma;
            WhiteLabelConfiguration.ProfissaoTipo = AppStyle.Instance.ProfissaoTipo;
            WhiteLabelConfiguration.ProfissaoId = AppStyle.Instance.ProfissaoId;
            WhiteLabelConfiguration.WhiteLabelId = 1;
            WhiteLabelConfiguration.EmpresaId = 0;

            RalnevexBridge.InitAll(this);
            ResourceManager.Init(typeof(Resource.Id), typeof(Resource.Layout), typeof(Resource.Drawable));
            Core.Droid.SessionManager.Init(this);
            PrineTraRestService.Init(new HttpRest());
            AttachmentAPI.Init(new HttpRest());
            // Only the chat client gets a CookieManager, so cookies persist across its requests
            // but not across the other clients.
            ChatAPI.Init(new HttpRest(new CookieManager()));
            // WebSiteApi reuses the manager created by PrineTraRestService.Init on the line above,
            // so that call must stay first.
            WebSiteApi.Init(PrineTraRestService.Manager);
            AppStyle.Init(this);

            AttachmentHelper.Init(this);

            AppCenter.Start("<APPCENTER_APP_SECRET>", typeof(Analytics), typeof(Crashes));

            AppDomain.CurrentDomain.UnhandledException += HandleExceptions;

            // ERRORMESSAGE exists only if an unhandled exception in an earlier run was saved by
            // HandleExceptions.
            if (AppSettings.Contains("ERRORMESSAGE"))
            {
                this.SendError();
            }

            AndroidEnvironment.UnhandledExceptionRaiser += LogException;
            this.RegisterActivityLifecycleCallbacks(new LifecycleCallbacks());
        }

        private void LogException(object? sender, RaiseThrowableEventArgs e)
        {
            Exception ex = e.Exception;
            // A logged-in patient produces Nome=Geral, Logado=sim and Paciente=sim; with nobody
            // logged in, only Nome=Geral is sent.
            Dictionary<string, string> p = new Dictionary<string, string>() { { "Nome", "Geral" } };
            if (AccountAPI.Instance.LoggedUser != null)
            {
                p.Add("Logado", "sim");
                if (AccountAPI.Instance.LoggedUser.IsPacient) p.Add("Paciente", "sim");
                else p.Add("Paciente", "não");
            }
            Crashes.TrackError(ex, p);
            // Marks the exception as handled after it has been tracked.
            e.Handled = true;
        }

        private async void SendError()
        {
            var packInfo = this.PackageManager.GetPackageInfo(this.PackageName, 0);

            // ERRORUSER is written only when a user was logged in at crash time, so a missing key
            // becomes "NOT LOGGED".
            string user = AppSettings.GetString("ERRORUSER") ?? "NOT LOGGED";
            string err = AppSettings.GetString("ERRORMESSAGE");
            string stack = AppSettings.GetString("ERRORSTACK");
            string date = AppSettings.GetString("ERRORDATA");

            var resp = await GeralAPI.Instance.LogError(user, packInfo?.VersionName ?? "", stack, err, date);

            // The keys are removed only after the server accepts the report; a failed send leaves
            // them in place, so the next launch tries again.
            if (resp.Success)
            {
                AppSettings.Remove("ERRORMESSAGE");
                AppSettings.Remove("ERRORSTACK");
                AppSettings.Remove("ERRORDATA");
                AppSettings.Remove("ERRORUSER");
                AppSettings.Save();
            }
        }

        private void HandleExceptions(Object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject != null)
            {
                if (e.ExceptionObject is Exception)
                {
                    // The non-null assertion holds because the type was checked on the line above.
                    Exception erro = (e.ExceptionObject as Exception)!;
                    AppSettings.SetString("ERRORMESSAGE", erro.Message);
                    AppSettings.SetString("ERRORSTACK", erro.StackTrace);
                }
                else
                {
                    AppSettings.SetString("ERRORMESSAGE", "Unknown error");
                    // When the thrown object is not an Exception, its ToString text goes into the
                    // stack slot and the message slot gets a fixed text.
                    AppSettings.SetString("ERRORSTACK", e.ExceptionObject.ToString()!);
                }

                if (AccountAPI.Instance.LoggedUser != null)
                {
                    AppSettings.SetString("ERRORUSER", AccountAPI.Instance.LoggedUser.Email);
                }

                AppSettings.SetString("ERRORDATA", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ssZ")); //2008-09-15T15:53:00Z
                // Saving right away lets the stored values outlive the crashing process, so
                // SendError can read them on the next start.
                AppSettings.Save();
            }
        }

        public void OnActivityCreated(Activity activity, Bundle? savedInstanceState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }
    }
}
