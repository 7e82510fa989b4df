/*
 * Shows a live preview from the local camera so the user can confirm the camera works, then moves
 * on to the audio test or back home. Startup runs only once every permission in
 * App.Current.RequestPermissionList is granted, either at create time or after the permission
 * dialog returns. Iniciar then creates the RtcEngine, configures the video encoder, attaches a
 * renderer view and joins a throwaway channel. The AgoraEngine field is shared by every lifecycle
 * method. LeaveChannel releases it and sets it back to null, and each exit path calls LeaveChannel
 * before navigating.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex;
using Ralnevex.Network;
using Java.Interop;
using System;
using System.Linq;
using AndroidX.Core.Content;
using AndroidX.Core.App;
using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Video;

namespace PrineTra.Droid
{
    [Activity(Label = "Testar Câmera", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class VideoChamadaTestarVideoActivity : BaseActivity, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// Null until Iniciar runs, and again after LeaveChannel; OnPause and OnResume use
        /// null-conditional calls because of this.
        /// </summary>
        protected RtcEngine AgoraEngine;
        protected JalraLiaTestHandler AgoraHandler;


        private SurfaceView _localVideoView;

        /// <summary>
        /// Used in CheckPermissions and matched in OnRequestPermissionsResult, so results from this
        /// activity's request are told apart from any other request.
        /// </summary>
        protected const int REQUEST_ID = 100;
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // When permissions are missing, the start is deferred until OnRequestPermissionsResult
            // reports them all granted.
            if (CheckPermissions())
            {
                Iniciar();
            }
        }

        /// <summary>
        /// The order matters: the engine must exist before the video profile and local canvas are
        /// set, and JoinChannel uses the configured engine.
        /// </summary>
        protected void Iniciar()
        {
            ShowLoading();
            InitAgoraEngineAndJoinChannel();
            JoinChannel();
            HideLoading();
        }

        private void InitAgoraEngineAndJoinChannel()
        {
            InitializeAgoraEngine();
            SetupVideoProfile();
            SetupLocalVideo();
        }

        public override void OnBackPressed()
        {
            LeaveChannel();
            base.OnBackPressed();
        }

        protected override void OnPause()
        {
            AgoraEngine?.StopPreview();
            base.OnPause();
        }

        protected override void OnResume()
        {
            base.OnResume();
            AgoraEngine?.StartPreview();
        }

        protected override void OnDestroy()
        {
            LeaveChannel();
            base.OnDestroy();
        }

        /// <summary>
        /// Leaves the channel, stops the preview, detaches the local canvas and disposes the
        /// engine. Any exception is swallowed, and the finally block nulls the field, so a second
        /// call (for example OnBackPressed followed by OnDestroy) does nothing.
        /// </summary>
        private void LeaveChannel()
        {
            try
            {
                if (AgoraEngine != null)
                {
                    AgoraEngine.LeaveChannel();
                    AgoraEngine.StopPreview();
                    AgoraEngine.SetupLocalVideo(null);
                    AgoraEngine.Dispose();
                }
            }
            catch { }
            finally
            {
                AgoraEngine = null;
            }
        }

        private void InitializeAgoraEngine()
        {
            // The handler is built with this activity, so its connection-test field is null and
            // last-mile callbacks are not forwarded here.
            AgoraHandler = new JalraLiaTestHandler(this);
            AgoraEngine = RtcEngine.Create(BaseContext, "YOUR_AGORA_APP_ID", AgoraHandler);
            AgoraEngine.EnableWebSdkInteroperability(true);
        }
        private void SetupVideoProfile()
        {
            AgoraEngine.EnableVideo();
            // Encodes 640x360 at 15 fps with the orientation fixed to portrait, the standard
            // bitrate and a minimum bitrate of 200.
            AgoraEngine.SetVideoEncoderConfiguration(new VideoEncoderConfiguration
            {
                DegradationPrefer = VideoEncoderConfiguration.DEGRADATION_PREFERENCE.MaintainBalanced,
                OrientationMode = VideoEncoderConfiguration.ORIENTATION_MODE.OrientationModeFixedPortrait,
                FrameRate = (int)VideoEncoderConfiguration.FRAME_RATE.FrameRateFps15,
                Bitrate = VideoEncoderConfiguration.STANDARD_BITRATE,
                Dimensions = VideoEncoderConfiguration.VD640x360,
                MinBitrate = 200
            });
        }

        private void SetupLocalVideo()
        {
            // The view with id cvLocalVideo must be a FrameLayout, or the cast throws. The
            // renderer view is added to it and bound as the local canvas before the preview
            // starts.
            var container = (FrameLayout)FindViewById(Resource.Id.cvLocalVideo);
            _localVideoView = RtcEngine.CreateRendererView(BaseContext);
            _localVideoView.SetZOrderMediaOverlay(true);
            container.AddView(_localVideoView);
            AgoraEngine.SetupLocalVideo(new VideoCanvas(_localVideoView, VideoCanvas.RENDER_MODE_HIDDEN, 0));
            AgoraEngine.StartPreview();
        }

        private void JoinChannel()
        {
            // The uid depends on the logged-in role: a patient uses PacienteAPI MyInfo.Id, and
            // anyone else uses PsicologoAPI Info.Id.
            var userId = AccountAPI.Instance.LoggedUser.IsPacient ? PacienteAPI.Instance.MyInfo.Id : PsicologoAPI.Instance.Info.Id;

            // A fresh GUID is used as the channel name on every start, so each test joins a
            // channel of its own. The token is null and the optional info is empty.
            AgoraEngine.JoinChannel(null, Guid.NewGuid().ToString(), string.Empty, userId);
            AgoraEngine.EnableWebSdkInteroperability(true);
            AgoraEngine.EnableDualStreamMode(true);
            AgoraEngine.SetLocalPublishFallbackOption(1);
            AgoraEngine.SetRemoteSubscribeFallbackOption(1);
        }



        /// <summary>
        /// Returns true only when every listed permission is granted; an empty list also counts as
        /// granted, because All is true on no elements. Otherwise it asks for the whole list and
        /// returns false, and the answer arrives in OnRequestPermissionsResult.
        /// </summary>
        protected bool CheckPermissions()
        {
            var granted = App.Current.RequestPermissionList.Select(permission =>
                    {
                        return ContextCompat.CheckSelfPermission(this, permission) == Permission.Granted;
                    }).All(granted => granted);

            if (!granted)
            {
                ActivityCompat.RequestPermissions(this, App.Current.RequestPermissionList, REQUEST_ID);
            }

            return granted;
        }

        /// <summary>
        /// Before calling a method that requires permissions, check if permissions are already instance
        /// </summary>
        protected bool CheckPermissionsRationale()
        {
            var granted = App.Current.RequestPermissionList.Select(permission =>
                    {
                        return ContextCompat.CheckSelfPermission(this, permission) == Permission.Granted;
                    }).All(granted => granted);

            if (!granted)
            {
                // Collects only the permissions that are still denied; the rationale decision
                // below looks at the first of them alone.
                var permissionsWithoutGrant = new System.Collections.Generic.List<string>();

                foreach (var permission in App.Current.RequestPermissionList)
                {
                    if (ContextCompat.CheckSelfPermission(this, permission) != Permission.Granted)
                    {
                        permissionsWithoutGrant.Add(permission);
                    }
                }


                var requestPermissionRationale = permissionsWithoutGrant.First();

                // Provide an additional rationale to the user. This would happen if the user denied the request,
                // previously, but didn't check the "Don't ask again" checkbox.
                if (ActivityCompat.ShouldShowRequestPermissionRationale(this, requestPermissionRationale))
                {
                    CheckPermissions();
                }
                else
                {
                    // With no rationale to show, the user is sent to this app's system settings
                    // page and the activity finishes once the alert is confirmed.
                    Alert("Atenção", "Você precisa acessar as configurações da prinetra nos Ajustes para liberar o acesso a camera e microfone durante o uso do aplicativo.", new Action(delegate ()
                    {
                        this.StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                        Finish();
                    }));
                }
            }

            return granted;
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == REQUEST_ID)
            {
                // An empty grantResults array, which occurs when the request is interrupted, is
                // treated the same as a denial.
                if (grantResults.Length > 0 && grantResults.All(x => x == Permission.Granted))
                {
                    // All Permissions Granted
                    Iniciar();
                }
                else
                {
                    // Permission Denied
                    CheckPermissionsRationale();
                }
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }



        /// <summary>
        /// Bound by name to an onClick in the layout. The engine is released before the audio test
        /// activity starts.
        /// </summary>
        [Export("SimClick")]
        public void SimClick(View vw)
        {
            LeaveChannel();
            StartActivity(typeof(VideoChamadaTestarAudioActivity));
        }
        [Export("NaoClick")]
        public void NaoClick(View vw)
        {
            // Teardown and navigation home happen only after the user dismisses the alert, so the
            // preview stays live while the message is shown.
            Alert("Atenção", "Por favor confirme se o aplicativo da prinetra possui permissão para acessar sua Câmera. Confirme também se o sua câmera não está sendo utilizada por outro aplicativo.", new Action(delegate ()
            {
                LeaveChannel();
                this.StartActivity(typeof(MainActivity));
            }));
        }
        [Export("SairClick")]
        public void SairClick(View vw)
        {
            // Releases the engine and returns home without running the audio test.
            LeaveChannel();
            StartActivity(typeof(MainActivity));
        }
    }

}
