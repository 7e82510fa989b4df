/*
 * Runs a microphone echo test before a video call. OnCreate starts the test at once if every
 * permission in App.Current.RequestPermissionList is already granted. Otherwise the permissions
 * are requested, and OnRequestPermissionsResult either starts the test on approval or falls back
 * to CheckPermissionsRationale. Iniciar creates the RTC engine with a JalraLiaTestHandler and
 * calls StartEchoTest. The back key, OnDestroy and the three buttons all go through LeaveChannel,
 * which stops the echo test and releases the engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using JalraLia.Xamarin.Android;

namespace PrineTra.Droid
{
    [Activity(Label = "Testar Microfone", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class VideoChamadaTestarAudioActivity : BaseActivity, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        protected RtcEngine AgoraEngine = null;
        protected JalraLiaTestHandler AgoraHandler;
        /// <summary>
        /// Request code that links the RequestPermissions call to its branch in
        /// OnRequestPermissionsResult.
        /// </summary>
        protected const int REQUEST_ID = 100;

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            if (CheckPermissions())
            {
                Iniciar();
            }

        }

        protected void Iniciar()
        {
            ShowLoading();

            InitializeAgoraEngine();

            AgoraEngine.StartEchoTest(2);
            HideLoading();
        }
    

        public override void OnBackPressed()
        {
            LeaveChannel();
            base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            LeaveChannel();
            base.OnDestroy();
        }

        /// <summary>
        /// Chamada quando a pessoa está em uma chamada 
        /// e deixa a tela da chamada
        /// </summary>
        private void LeaveChannel()
        {
            try
            {
                // The null check together with the reset in finally makes repeat calls no-ops:
                // pressing back runs this, then OnDestroy runs it again and finds AgoraEngine
                // already null. Errors from stopping or disposing are swallowed so that closing
                // still goes on.
                if (AgoraEngine != null)
                {
                    AgoraEngine.StopEchoTest();
                    AgoraEngine.Dispose();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                AgoraEngine = null;
            }
        }

        private void InitializeAgoraEngine()
        {
            AgoraHandler = new JalraLiaTestHandler(this);
            AgoraEngine = RtcEngine.Create(this.BaseContext, "YOUR_AGORA_APP_ID", AgoraHandler);
            AgoraEngine.EnableWebSdkInteroperability(true);
        }

        protected bool CheckPermissions()
        {
            // True only when every listed permission is granted; if any is missing it asks for the
            // full list and returns false, so Iniciar is left to OnRequestPermissionsResult.
            bool result = App.Current.RequestPermissionList.Select(permission => ContextCompat.CheckSelfPermission(this, permission) == Permission.Granted).All(granted => granted);

            if (!result)
            {
                ActivityCompat.RequestPermissions(this, App.Current.RequestPermissionList, REQUEST_ID);
            }

            return result;
        }

        protected bool CheckPermissionsRationale()
        {
            bool result = App.Current.RequestPermissionList.Select(permission => ContextCompat.CheckSelfPermission(this, permission) == Permission.Granted).All(granted => granted);

            if (!result)
            {
                List<string> naoRecusadas = new List<string>();

                foreach (var permission in App.Current.RequestPermissionList)
                {
                    if (ContextCompat.CheckSelfPermission(this, permission) != Permission.Granted)
                    {
                        naoRecusadas.Add(permission);
                    }
                }

                // The first still-denied permission decides the path: if the system would show a
                // rationale, the request is made again; otherwise the user is sent to the app's
                // settings page and this screen closes.
                var permission2 = naoRecusadas.First();

                if (ActivityCompat.ShouldShowRequestPermissionRationale(this, permission2))
                {
                    CheckPermissions();
                }
                else
                {
                    Alert("Atenção", "Você precisa acessar as configurações da prinetra nos Ajustes para liberar o acesso a camera e microfone durante o uso do aplicativo.", () =>
                    {
                        StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                        Finish();
                    });
                }
            }

            return result;
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == REQUEST_ID)
            {
                // An empty grantResults counts as not granted and leads to the rationale path.
                if (grantResults.Length > 0 && grantResults.All(x => x == Permission.Granted))
                {
                    Iniciar();
                    return;
                }

                CheckPermissionsRationale();

                return;
            }

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

        }

        [Java.Interop.Export("SimClick")]
        public void SimClick(View vw)
        {
            // The engine is released before the connection test opens, since that screen creates
            // its own engine.
            LeaveChannel();
            StartActivity(typeof(VideoChamadaTestarConexaoActivity));
        }

        [Java.Interop.Export("NaoClick")]
        public void NaoClick(View vw)
        {

            // The engine is released only after the alert is dismissed.
            Alert("Atenção", "Por favor confirme se o aplicativo da prinetra possui permissão para acessar seu Microfone. Confirme também se o seu microfone não está sendo utilizado por outro aplicativo.", () =>
            {
                LeaveChannel();

                StartActivity(typeof(MainActivity));
            });
        }

        [Java.Interop.Export("SairClick")]
        public void SairClick(View vw)
        {
            LeaveChannel();
            StartActivity(typeof(MainActivity));
        }
    }
}
