/*
 * Runs a scheduled video session screen. OnCreate checks runtime permissions, then CarregarChat
 * fetches the room data, creates and configures the RTC engine, joins the channel and starts a
 * one-second timer. Each tick of that timer runs RefreshTimer, which updates the countdown, logs
 * call status now and then, and ends the call once the end time has passed and no room is open any
 * more. Engine callbacks either post their work with RunOnUiThread or only set msgAlerta, which
 * the next tick shows as a toast and then clears. A chat fragment can be laid over the video, and
 * LeaveChannel stops the timers, releases the engine and opens either the rating screen or the
 * main screen.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using JalraLia.Xamarin.Android;
using static JalraLia.Xamarin.Android.Constants;
using JalraLia.Xamarin.Android.Video;
using Android;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Ralnevex;
using Ralnevex.Network;
using Ralnevex.Settings;
using Ralnevex.UI;
using Core.Droid;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PrineTra.Droid.Fragments;
using System.Linq;
using System.Threading.Tasks;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// Implements the permission result callback so that the answer to the REQUEST_ID request made
    /// in CheckPermissions arrives in OnRequestPermissionsResult.
    /// </summary>
    [Activity(Label = "Videochamada", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class VideoChatActivity : VideoChatScreen, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// Long side, in dp, of the local preview box; OnFirstLocalVideoFrame scales the short side
        /// from the frame's aspect ratio.
        /// </summary>
        protected const int MaxLocalVideoDimension = 150;
        /// <summary>
        /// Created in InitAgoraEngineAndJoinChannel and set back to null by LiberarEngine; the
        /// button handlers call it without a null check, so they rely on the engine still existing.
        /// </summary>
        protected RtcEngine AgoraEngine;
        protected JalraLiaHandler AgoraHandler;

        /// <summary>
        /// The views marked FromLayout are used by ShowChat, HideChat and RefreshTimer without null
        /// checks.
        /// </summary>
        [FromLayout]
        TextView debug_data;
        [FromLayout]
        FrameLayout remote_video_view_container;
        [FromLayout]
        RelativeLayout local_video_container;
        [FromLayout]
        RelativeLayout rlButtons;
        [FromLayout]
        RelativeLayout rlMessage;
        [FromLayout]
        ImageView hide_chat;

        /// <summary>
        /// Mirror the state of the mute buttons and are sent with the patient's periodic call log
        /// in RefreshTimer.
        /// </summary>
        private bool AudioHabilitado { get; set; } = true;
        private bool VideoHabilitado { get; set; } = true;

        private SurfaceView _localVideoView;
        /// <summary>
        /// Kept apart from VideoHabilitado; it drives the visibility of the local preview both in
        /// OnFirstLocalVideoFrame and in OnLocalVideoMuteClicked.
        /// </summary>
        private bool _isVideoEnabled = true;

        /// <summary>
        /// Works as a single-slot message queue: callbacks overwrite it, and RefreshTimer's UI step
        /// shows it as a toast and empties it, so only the last message set between two ticks is
        /// seen.
        /// </summary>
        string msgAlerta = "";

        /// <summary>
        /// Session window taken from DadosSala and compared with DateTime.Now on every RefreshTimer
        /// call.
        /// </summary>
        private DateTime dataFim;
        private DateTime dataInicio;
        private VideoChatInfo vc;
        /// <summary>
        /// Sent as the "vcDupla" extra to the rating screen by LeaveChannel.
        /// </summary>
        private int vcDupla;

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, which is why RefreshTimer
        /// posts its UI changes through RunOnUiThread.
        /// </summary>
        private System.Timers.Timer timer;
        private DadosSala dadosSala;
        private ChatFragment convFrag;
        /// <summary>
        /// Started in CarregarChat with a 300000 ms due time and period, calling TimerTickTimeout
        /// every five minutes.
        /// </summary>
        private Timer timeoutTimer;
        protected const int REQUEST_ID = 100;

        /// <summary>
        /// Counts RefreshTimer calls. At 60 the call status is logged and the count starts again.
        /// RefreshTimer also runs from OnJoinChannelSuccess and SetupRemoteVideo, so the log comes
        /// roughly, not exactly, every 60 seconds.
        /// </summary>
        private int qtdTimer;
        /// <summary>
        /// Set by HideChat when it hides an existing chat fragment; while it is true,
        /// ShowConversation adds a new fragment instead of showing the old one again.
        /// </summary>
        private bool podeVoltarChat;

        /// <summary>
        /// ConectadoAgora becomes true in OnJoinChannelSuccess and false in LeaveChannel;
        /// VideoBitRate is filled by OnLocalVideoStats. Both go into the patient's call log.
        /// </summary>
        private decimal AudioBitRate { get; set; }
        private bool ConectadoAgora { get; set; }
        private decimal VideoBitRate { get; set; }

        /// <summary>
        /// True from JoinChannel until RefreshTimer finds the session over with no room left; while
        /// true, a patient cannot leave with the back button.
        /// </summary>
        private bool usando;

        /// <summary>
        /// Marks the video chat as loaded before base.OnCreate runs. If every permission is already
        /// granted it starts at once; otherwise the request is sent and Iniciar runs later from
        /// OnRequestPermissionsResult.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            AccountAPI.Instance.VcCarregada = true;
            // Keeps the display awake during the call; the flag is cleared in OnDestroy and before
            // each jump back to MainActivity.
            Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);

            if (CheckPermissions())
            {
                await Iniciar();
            }
        }

        /// <summary>
        /// CarregarChat shows and hides the loading view around its own Get call as well, so this
        /// outer HideLoading runs only after the engine setup and join steps have finished.
        /// </summary>
        protected async Task Iniciar()
        {
            ShowLoading();
            await CarregarChat();
            HideLoading();
        }

        protected bool CheckPermissions()
        {
            // True only when every entry of RequestPermissionList is granted; an empty list gives
            // true, because All on no elements is true.
            bool permissionGranted = App.Current.RequestPermissionList
                .Select(permission => ContextCompat.CheckSelfPermission(this, permission) == Permission.Granted)
                .All(granted => granted);

            //Caso uma das permissões não tenha sido dada, será enviado para requisição de permissão ao usuário
            if (!permissionGranted)
            {
                //Chama o evento da activity que faz a requisição de permissão
                ActivityCompat.RequestPermissions(this, App.Current.RequestPermissionList,
                    REQUEST_ID);
            }

            return permissionGranted;
        }

        /// <summary>
        /// Runs after a denied request. For the first permission still missing: if Android allows a
        /// rationale (denied but not for good), the request is made again; otherwise the system
        /// will no longer show the dialog, so the user is sent to the app's settings screen and
        /// this activity finishes.
        /// </summary>
        protected bool CheckPermissionsRationale()
        {
            bool permissionGranted = App.Current.RequestPermissionList
                .Select(permission => ContextCompat.CheckSelfPermission(this, permission) == Permission.Granted)
                .All(granted => granted);

            //Caso uma das permissões não tenha sido dada, será enviado para requisição de permissão ao usuário
            if (!permissionGranted)
            {
                var noBoolPermission = new List<string>();

                foreach (var permission in App.Current.RequestPermissionList)
                {
                    if (ContextCompat.CheckSelfPermission(this, permission) != Permission.Granted)
                    {
                        noBoolPermission.Add(permission);
                    }
                }

                // At least one permission failed the check just above, so this list is expected to
                // have an entry.
                var fist = noBoolPermission.First();

                if (ActivityCompat.ShouldShowRequestPermissionRationale(this, fist))
                {
                    CheckPermissions();
                }
                else
                {
                    Alert("Atenção", "Você precisa acessar as configurações da orienteme nos Ajustes para liberar o acesso a camera e microfone durante o uso do aplicativo.", () =>
                    {
                        StartActivity(new Android.Content.Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                        Finish();
                    });
                }
            }

            return permissionGranted;
        }

        /// <summary>
        /// An empty grantResults, which Android returns when the request is interrupted, counts as
        /// a denial and goes down the rationale path, just like any single denial.
        /// </summary>
        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions,
                    [GeneratedEnum] Permission[] grantResults)
        {
            if (requestCode == REQUEST_ID)
            {
                if (grantResults.Length > 0 && grantResults.All(x => x == Permission.Granted))
                {
                    await Iniciar();
                }
                else
                {
                    CheckPermissionsRationale();
                }
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }

        /// <summary>
        /// Patients cannot leave while usando is true; when the activity is already finishing with
        /// usando still true, the press is ignored. Professionals get a non-cancelable
        /// confirmation, and "Sim" runs LeaveChannel, which frees the engine and opens the next
        /// screen.
        /// </summary>
        public override void OnBackPressed()
        {
            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                if (!IsFinishing && usando)
                {
                    Alert("Atenção", "Você não pode sair da Videochamada agora!");
                    return;
                }

                if (!usando)
                {
                    base.OnBackPressed();
                }
            }
            else
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);

                //define um titulo para a janela
                builder.SetTitle("Sair do Chat");

                //impede que a janela seja cancelavel
                builder.SetCancelable(false);

                //define uma mensagem
                builder.SetMessage("Atenção, se você sair da Videochamada agora sua sessão será perdida. Penalidades poderão ser aplicadas. Deseja Sair?");

                //cria o botão SIM
                builder.SetPositiveButton("Sim", (senderAlert, args) =>
                {
                    LeaveChannel();
                });
                builder.SetNegativeButton("Não", (senderAlert, args) =>
                {
                });

                Dialog dialog = builder.Create();
                dialog.Show();


            }
        }

        /// <summary>
        /// LeaveChannel may already have released the engine and disposed timer; LiberarEngine
        /// checks for null and the timer calls use ?. , so running these again here is harmless.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            Log.Debug("OrienteMe", "Destruindo a chamada");
            timer?.Dispose();
            timeoutTimer?.Dispose();
            LiberarEngine();
            Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// Returns true only when a room was found and joined. Null data shows an alert and returns
        /// to MainActivity. RoomId greater than 0 stops the order service, builds the engine, joins
        /// and starts the timeout timer. Any other value means no room is open yet. Callers that
        /// pass showAlert false (the end-of-session check and the remote-video retry) just get
        /// false back, with no alert.
        /// </summary>
        protected async Task<bool> CarregarChat(bool showAlert = true)
        {
            var possuiVideoChat = false;
            ShowLoading();
            dadosSala = await Get();
            HideLoading();

            if (dadosSala == null)
            {
                Alert("Atenção", "Você não possui atendimentos agendados.",
                    () =>
                {
                    Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                    possuiVideoChat = false;
                    AccountAPI.Instance.VcCarregada = false;
                    StartActivity(typeof(MainActivity));
                    Finish();
                });
            }
            else if (dadosSala.RoomId > 0)
            {
                AccountAPI.Instance.VcCarregada = true;
                // Switches off the background order service while the user is in the room.
                SessionManager.Instance.ServicoLigado = false;
                App.StopPedidoService();

                // JoinChannel uses AgoraEngine, so the engine has to be created first; creating it
                // reads dadosSala.EmpresaVcAppId, which is why dadosSala is assigned above.
                InitAgoraEngineAndJoinChannel();
                dataFim = dadosSala.DataFim;
                var roomId = dadosSala.RoomId.ToString();
                vc = dadosSala.VcInfo;
                dataInicio = dadosSala.DataInicio;
                JoinChannel(roomId, dadosSala.UserId, dadosSala.Token);
                timeoutTimer = new Timer(TimerTickTimeout, null, 300000, 300000);
                possuiVideoChat = true;

                await WebSiteApi.Instance.UserOnlineVideoChamada();
            }
            else
            {
                if (showAlert)
                {
                    var msg = "Você não possui atendimentos agendados.";
                    // Takes the first future appointment in list order. Its start date and time
                    // are shown, and so is the room's opening time, which is DataInicio less
                    // minutosAntecedencia minutes (with 15, a 14:00 session opens at 13:45).
                    if (dadosSala.VideosAgendados.Any(a => a.DataInicio > DateTime.Now))
                    {
                        var chamada = dadosSala.VideosAgendados.First(a => a.DataInicio > DateTime.Now);

                        msg = $"Seu próximo atendimento será dia {chamada.DataInicio:dd/MM/yyyy} às {chamada.DataInicio:HH:mm}h. " +
                              $"Sua sala estará disponível às {chamada.DataInicio.AddMinutes(minutosAntecedencia * -1):HH:mm} no dia do atendimento.";
                    }

                    Alert("Atenção", msg, () =>
                      {
                          Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                          AccountAPI.Instance.VcCarregada = false;
                          StartActivity(typeof(MainActivity));
                          Finish();
                      });
                }
            }

            return possuiVideoChat;
        }

        /// <summary>
        /// If attaching the remote view throws, the user sees an alert; pressing OK re-runs
        /// CarregarChat without alerts.
        /// </summary>
        public void OnFirstRemoteVideoDecoded(int uid, int width, int height, int elapsed)
        {
            RunOnUiThread(() =>
            {
                try
                {
                    SetupRemoteVideo(uid);
                }
                catch
                {
                    Alert("Atenção", "Tivemos um problema para carregar sua sala, estamos tentando novamente...", async () =>
                    {
                        await CarregarChat(false);
                    });
                }
            });
        }

        /// <summary>
        /// The reason code is ignored; every kind of departure is handled the same way.
        /// </summary>
        public void OnUserOffline(int uid, int reason)
        {
            RunOnUiThread(OnRemoteUserLeft);
        }

        /// <summary>
        /// Calls RefreshTimer at once so the countdown appears without waiting for the first timer
        /// tick.
        /// </summary>
        public void OnJoinChannelSuccess(string channel, int uid, int elapsed)
        {
            RefreshTimer();
            ConectadoAgora = true;
        }

        /// <summary>
        /// Called by the one-second timer, by join success and by remote video setup. Before the
        /// start time it counts down to the start; after it, it counts down to the end. Once the
        /// end has passed it stops the timer and asks the server again, and the call ends only when
        /// no room is open.
        /// </summary>
        public async void RefreshTimer()
        {
            var agora = DateTime.Now;
            // fim is the time left; inicio is the time since the start, which is negative before
            // the session begins.
            var fim = dataFim - agora;
            var inicio = agora - dataInicio;
            var msg = "";

            if (qtdTimer == 60)
            {
                if (AccountAPI.Instance.LoggedUser.IsPacient)
                {
                    await PacienteAPI.Instance.LogarVideoChamada(dadosSala.RoomId, AudioBitRate, AudioHabilitado, ConectadoAgora, VideoBitRate, VideoHabilitado);
                }
                else
                {
                    await PsicologoAPI.Instance.LogarVideoChamada(dadosSala.RoomId);
                }
                qtdTimer = 0;
            }
            qtdTimer++;

            if (inicio.Ticks < 0)
            {
                var d = dataInicio - agora;
                // Only the Minutes and Seconds parts are formatted, so hours drop out: 1 h 05 min
                // 30 s shows as "05:30s".
                msg = string.Format("Inicio do atendimento em {0:00}:{1:00}s", d.Minutes, d.Seconds);
            }
            else
            {
                msg = string.Format("Atendimento encerra em {0:00}:{1:00}s", fim.Minutes, fim.Seconds);

                // Negative once the end is past: with dataFim at 15:00 and now at 15:00:01,
                // TotalSeconds is -1.
                if (fim.TotalSeconds < 0)
                {
                    if (timer != null)
                    {
                        timer.Stop();
                    }

                    // CarregarChat(false) checks whether another room is open, such as a following
                    // session; usando is cleared before LeaveChannel so the patient's back button
                    // works again.
                    RunOnUiThread(async () =>
                    {
                        if (!await CarregarChat(false))
                        {
                            usando = false;
                            Log.Debug("OrienteMe", "Saindo da chamada");
                            LeaveChannel();
                        }
                    });
                }
            }

            // Runs on every call, writing the countdown text and flushing any pending msgAlerta as
            // a toast.
            RunOnUiThread(() =>
            {
                debug_data.TextAlignment = TextAlignment.Center;
                debug_data.Text = msg;

                if (!string.IsNullOrEmpty(msgAlerta))
                {
                    Toast.MakeText(this, msgAlerta, ToastLength.Short).Show();
                    msgAlerta = "";
                }
            });
        }

        /// <summary>
        /// Sizes the preview so its long side is 150 dp and the other side keeps the frame's ratio.
        /// A 640x360 frame gives margem 0.5625, so the width is 150 and the height is 0.5625*150 =
        /// 84.375. A 360x640 frame gives a height of 150 and a width of 150/1.777 = 84.375.
        /// </summary>
        public void OnFirstLocalVideoFrame(VideoSourceType source, float width, float height, int p2)
        {
            var margem = height / width;
            var calcHeight = margem * MaxLocalVideoDimension;
            var calcWidth = MaxLocalVideoDimension / margem;

            var containerHeight = height > width ? MaxLocalVideoDimension : calcHeight;
            var containerWidth = height > width ? calcWidth : MaxLocalVideoDimension;

            RunOnUiThread(() =>
            {
                var localContainer = FindViewById<RelativeLayout>(Resource.Id.local_video_container);
                var containerParams = localContainer.LayoutParameters;
                // Turns dp into pixels with the screen density; the int cast drops the fraction.
                containerParams.Height = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, containerHeight, Resources.DisplayMetrics);
                containerParams.Width = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, containerWidth, Resources.DisplayMetrics);
                localContainer.LayoutParameters = containerParams;

                // Uses Invisible when video is off, while the mute button handler uses Gone.
                FindViewById(Resource.Id.local_video_container).Visibility = _isVideoEnabled ? ViewStates.Visible : ViewStates.Invisible;
            });
        }

        /// <summary>
        /// Only creates and configures the engine and the local preview; joining happens in
        /// JoinChannel.
        /// </summary>
        private void InitAgoraEngineAndJoinChannel()
        {
            // Replaced by the patient's company id, or by the room's company id for a
            // professional, whenever that value is not empty.
            var appId = "YOUR_AGORA_APP_ID";

            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                if (PacienteAPI.Instance.MyInfo.Empresa != null)
                {
                    if (!string.IsNullOrEmpty(PacienteAPI.Instance.MyInfo.Empresa.VideoChatAppId))
                    {
                        appId = PacienteAPI.Instance.MyInfo.Empresa.VideoChatAppId;
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(dadosSala.EmpresaVcAppId))
                {
                    appId = dadosSala.EmpresaVcAppId;
                }
            }

            // JalraLiaHandler is built with this activity and given to RtcEngine.Create as the
            // engine's event handler.
            AgoraHandler = new JalraLiaHandler(this);
            AgoraEngine = RtcEngine.Create(BaseContext, appId, AgoraHandler);
            AgoraEngine.EnableWebSdkInteroperability(true);
            AgoraEngine.EnableVideo();
            // Encodes 640x360 video at 15 fps in fixed portrait orientation, with a 200 minimum
            // bitrate.
            AgoraEngine.SetVideoEncoderConfiguration(new VideoEncoderConfiguration
            {
                DegradationPrefer = VideoEncoderConfiguration.DEGRADATION_PREFERENCE.MaintainBalanced,
                OrientationMode = VideoEncoderConfiguration.ORIENTATION_MODE.OrientationModeFixedPortrait,
                FrameRate = 15,
                Bitrate = 0,
                Dimensions = VideoEncoderConfiguration.VD640x360,
                MinBitrate = 200
            });
            AgoraEngine.SetChannelProfile(0);
            FrameLayout localContainer = (FrameLayout)FindViewById(Resource.Id.local_video_view_container);
            // The local renderer goes into local_video_view_container, and SetZOrderMediaOverlay
            // draws this SurfaceView above the remote one.
            _localVideoView = RtcEngine.CreateRendererView(BaseContext);
            _localVideoView.SetZOrderMediaOverlay(true);
            localContainer.AddView(_localVideoView);
            AgoraEngine.SetupLocalVideo(new VideoCanvas(_localVideoView, 2, 0));
            AgoraEngine.StartPreview();
        }

        /// <summary>
        /// Joins channel roomId as uid userId with the server token, turns on dual stream mode and
        /// the fallback options, then sets usando and starts the 1000 ms timer that drives
        /// RefreshTimer.
        /// </summary>
        private void JoinChannel(string roomId, int userId, string token = null)
        {
            AgoraEngine.StartPreview();
            AgoraEngine.JoinChannel(token, roomId, string.Empty, userId);
            AgoraEngine.EnableDualStreamMode(true);
            AgoraEngine.SetLocalPublishFallbackOption(1);
            AgoraEngine.SetRemoteSubscribeFallbackOption(1);

            usando = true;

            timer = new System.Timers.Timer
            {
                Interval = 1000
            };
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }

        /// <summary>
        /// Selected means muted: tapping flips it, swaps the icon and passes the new state to
        /// MuteLocalVideoStream.
        /// </summary>
        [Java.Interop.Export("OnLocalVideoMuteClicked")]
        public void OnLocalVideoMuteClicked(View view)
        {
            ImageView iv = (ImageView)view;

            if (iv.Selected)
            {
                iv.Selected = false;
                iv.SetImageResource(Resource.Drawable.btn_video);
            }
            else
            {
                iv.Selected = true;
                iv.SetImageResource(Resource.Drawable.btn_video_muted);
            }

            AgoraEngine.MuteLocalVideoStream(iv.Selected);

            VideoHabilitado = !iv.Selected;

            _isVideoEnabled = !iv.Selected;
            // Hides both the container and the surface while video is muted, and shows both again
            // when it is unmuted.
            FindViewById(Resource.Id.local_video_container).Visibility = _isVideoEnabled ? ViewStates.Visible : ViewStates.Gone;
            _localVideoView.Visibility = _isVideoEnabled ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Same toggle as the video button; the mute indicator views are visible only while
        /// Selected, which means muted.
        /// </summary>
        [Java.Interop.Export("OnLocalAudioMuteClicked")]
        public void OnLocalAudioMuteClicked(View view)
        {
            ImageView iv = (ImageView)view;

            if (iv.Selected)
            {
                iv.Selected = false;
                iv.SetImageResource(Resource.Drawable.btn_mute);
            }
            else
            {
                iv.Selected = true;
                iv.SetImageResource(Resource.Drawable.btn_mute_muted);
            }

            AudioHabilitado = !iv.Selected;

            AgoraEngine.MuteLocalAudioStream(iv.Selected);
            ViewStates state = iv.Selected ? ViewStates.Visible : ViewStates.Invisible;
            FindViewById(Resource.Id.voice_container).Visibility = state;
            FindViewById(Resource.Id.muted_voice).Visibility = state;
        }

        [Java.Interop.Export("OnSwitchCameraClicked")]
        public void OnSwitchCameraClicked(View view)
        {
            AgoraEngine.SwitchCamera();
        }

        [Java.Interop.Export("OnEncCallClicked")]
        public void OnEncCallClicked(View view)
        {
            LeaveChannel();
        }

        /// <summary>
        /// Changes the layout only when ShowConversation added a new fragment. The remote video
        /// then takes the preview box's layout parameters, and the buttons and message bar are
        /// hidden. When it only shows an existing fragment again, it returns false and the layout
        /// is left as it is.
        /// </summary>
        [Java.Interop.Export("ShowChat")]
        public async void ShowChat(View view)
        {
            var mostrou = await ShowConversation();
            if (mostrou)
            {
                remote_video_view_container.LayoutParameters = local_video_container.LayoutParameters;
                local_video_container.Visibility = ViewStates.Gone;
                rlButtons.Visibility = ViewStates.Gone;
                rlMessage.Visibility = ViewStates.Gone;
                hide_chat.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// The view argument is not used, which lets OnRemoteUserLeft call this with null.
        /// </summary>
        [Java.Interop.Export("HideChat")]
        public void HideChat(View view)
        {
            remote_video_view_container.LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
            if (convFrag != null && convFrag.View != null)
            {
                convFrag.View.Visibility = ViewStates.Gone;
                podeVoltarChat = true;
            }
            local_video_container.Visibility = ViewStates.Visible;
            rlButtons.Visibility = ViewStates.Visible;
            rlMessage.Visibility = ViewStates.Visible;
            hide_chat.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Stores the sent bitrate as a percentage of the target: sent 400, target 800 gives 50.00.
        /// Stats with a zero target are skipped, so there is no division by zero.
        /// </summary>
        [Java.Interop.Export("OnLocalVideoStats")]
        public void OnLocalVideoStats(IRtcEngineEventHandler.LocalVideoStats stats)
        {
            if (stats.TargetBitrate > 0)
            {
                var res = decimal.Divide((decimal)stats.SentBitrate * 100, stats.TargetBitrate);
                VideoBitRate = Math.Round(res, 2);
            }
        }

        #region Private Methods

        /// <summary>
        /// Returns true only when a new ChatFragment is added. A patient is checked first: Liberado
        /// finds the conversation, and SolicitarConfirmacao opens the confirmation screen and
        /// returns false. A professional logs into chat again when NeedToReload is set and then
        /// starts ChatSecurity; if Init throws, liberado stays false.
        /// </summary>
        async Task<bool> ShowConversation()
        {
            var retorno = new ValidarAtivacao { Status = StatusValidacaoAtivacao.Liberado };
            ChatConversation conv = null;
            var liberado = false;

            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                retorno = await ValidarDadosPacienteLogado(TipoAtendimento.Mensagem, this);
                if (retorno.Status == StatusValidacaoAtivacao.Liberado)
                {
                    conv = ChatAPI.Instance.CurrentSession.Conversations.FirstOrDefault(p => p.User.IdChatUser == dadosSala.PartyChatUserId);
                    liberado = true;
                }
                else if (retorno.Status == StatusValidacaoAtivacao.SolicitarConfirmacao)
                {
                    var tela = new Android.Content.Intent(this, typeof(ConfirmarAtivacaoActivity));
                    tela.PutExtra("TipoAtendimento", 1);
                    StartActivity(tela);
                    return false;
                }
            }
            else
            {
                if (ChatAPI.Instance.NeedToReload)
                {
                    var user = AppSettings.GetString("EMAILACESSO");
                    var password = AccountAPI.Instance.LoggedUser.Password;

                    ShowLoading();
                    ServiceResult<ChatSession> ret = await ChatAPI.Instance.ChatLogin(user, password, WhiteLabelConfiguration.ProfissaoId, WhiteLabelConfiguration.AppName, WhiteLabelConfiguration.EmpresaId);
                    HideLoading();
                    if (ret.Success)
                    {
                        try
                        {
                            await ChatSecurity.Instance.Init(ChatAPI.Instance.CurrentSession.UserInfo, password);
                            liberado = true;
                        }
                        catch
                        {

                        }

                    }
                    else
                    {
                        ProcessError(ret.Error);
                        retorno = new ValidarAtivacao { Status = StatusValidacaoAtivacao.ProblemaGenerico, Error = ret.Error };
                    }
                }
                else
                {
                    liberado = true;
                }

                if (liberado)
                {
                    conv = ChatAPI.Instance.CurrentSession.Conversations.FirstOrDefault(p => p.User.IdChatUser == dadosSala.PartyChatUserId);
                }
            }

            // The missing-conversation error is stored in retorno, which ProcessError reports only
            // on the !liberado path below.
            if (conv == null)
            {
                retorno = new ValidarAtivacao { Status = StatusValidacaoAtivacao.ProblemaGenerico, Error = new Exception("Sem conversa no chat.") };
            }

            if (!liberado)
            {
                ProcessError(retorno.Error);
                return false;
            }

            // While podeVoltarChat is false and a fragment view exists, the fragment is made
            // visible again and false is returned, so ShowChat leaves the layout untouched.
            if (!podeVoltarChat && convFrag != null && convFrag.View != null)
            {
                convFrag.View.Visibility = ViewStates.Visible;
                return false;
            }

            podeVoltarChat = false;
            convFrag = new ChatFragment();
            convFrag.AllowAttachment = false;

            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                // The key depends on the role and is written into this activity's Intent before
                // the fragment is added.
                Intent.PutExtra("ProChatUserId", dadosSala.PartyChatUserId);
            }
            else
            {
                Intent.PutExtra("PATIENT", dadosSala.VcInfo.PacienteId);
            }

            FragmentManager.BeginTransaction().Add(Resource.Id.frgConversation, convFrag, "CHAT_CONVERSATION").Commit();
            return true;
        }

        void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            RefreshTimer();
        }

        /// <summary>
        /// Only one remote user is shown: once the container has a child, later users are ignored.
        /// The surface's Tag holds the uid so that OnRemoteUserVideoMuted can match it.
        /// </summary>
        private void SetupRemoteVideo(int uid)
        {
            FrameLayout container = (FrameLayout)FindViewById(Resource.Id.remote_video_view_container);
            if (container.ChildCount >= 1)
            {
                return;
            }

            SurfaceView surface = RtcEngine.CreateRendererView(BaseContext);
            container.AddView(surface);
            AgoraEngine.SetupRemoteVideo(new VideoCanvas(surface, 2, uid));
            surface.Tag = uid;
            RefreshTimer();
        }

        /// <summary>
        /// Safe to call more than once because of the null check. Exceptions from the engine are
        /// swallowed, and the finally block always clears the field, so no half-released engine is
        /// left behind.
        /// </summary>
        private void LiberarEngine()
        {
            try
            {
                if (AgoraEngine != null)
                {
                    AgoraEngine.StopPreview();
                    AgoraEngine.SetupLocalVideo(null);
                    AgoraEngine.LeaveChannel();
                    AgoraEngine.Dispose();
                }
            }
            catch { }
            finally
            {
                AgoraEngine = null;
            }
        }

        /// <summary>
        /// The timers are detached and stopped first, so no later tick can re-enter CarregarChat or
        /// LeaveChannel after the engine is gone. It then opens the rating screen when session info
        /// exists, or MainActivity otherwise.
        /// </summary>
        private void LeaveChannel()
        {
            AccountAPI.Instance.VcCarregada = false;
            ConectadoAgora = false;
            if (timer != null)
            {
                timer.Elapsed -= Timer_Elapsed;
                timer.Stop();
                timer.Dispose();
            }

            if (timeoutTimer != null)
            {
                // Changing the timer to Infinite stops further callbacks before it is disposed.
                timeoutTimer.Change(Timeout.Infinite, Timeout.Infinite);
                timeoutTimer.Dispose();
                timeoutTimer = null;
            }

            LiberarEngine();

            if (vc != null)
            {
                var tela = new Android.Content.Intent(this, typeof(VideoChatAvaliacaoActivity));
                tela.PutExtra("vcId", vc.Id);
                tela.PutExtra("vcDupla", vcDupla);
                StartActivity(tela);
                SetResult(Result.Ok);
                Finish();
            }
            else
            {
                StartActivity(typeof(MainActivity));
                SetResult(Result.Ok);
                Finish();
            }
        }

        /// <summary>
        /// Restores the full-screen layout and queues a message chosen by role for the next tick.
        /// Clearing the container lets SetupRemoteVideo add a new surface when the user comes back,
        /// since that method returns early while a child is present.
        /// </summary>
        private void OnRemoteUserLeft()
        {
            HideChat(null);

            if (AccountAPI.Instance.LoggedUser != null)
            {
                if (AccountAPI.Instance.LoggedUser.IsPacient)
                {
                    msgAlerta = "Seu profissional foi desconectado. Sugerimos que você aguarde até o fim de seu atendimento. Caso ele não retorne entre em contato com nosso suporte que verificaremos o problema. Código 013.";
                }
                else
                {
                    msgAlerta = "Seu paciente foi desconectado. Sugerimos que você aguarde até o fim de seu atendimento. Caso ele não retorne entre em contato com nosso suporte que verificaremos o problema. Código 014.";
                }
            }
            else
            {
                msgAlerta = "A outra pessoa foi desconectada. Sugerimos que você aguarde até o fim de seu atendimento. Caso ele não retorne, você pode entrar em contato com nosso suporte que verificaremos o problema. Código 015.";
            }

            FrameLayout container = (FrameLayout)FindViewById(Resource.Id.remote_video_view_container);
            container.RemoveAllViews();
        }

        public void OnUserMuteVideo(int uid, bool muted)
        {
            RunOnUiThread(() =>
            {
                OnRemoteUserVideoMuted(uid, muted);
            });
        }

        /// <summary>
        /// Acts only when the single remote surface's Tag matches this uid; a mute from any other
        /// user is ignored.
        /// </summary>
        private void OnRemoteUserVideoMuted(int uid, bool muted)
        {
            FrameLayout container = (FrameLayout)FindViewById(Resource.Id.remote_video_view_container);

            if (container.ChildCount > 0)
            {
                var surfaceView = (SurfaceView)container.GetChildAt(0);
                if (surfaceView != null)
                {
                    Java.Lang.Object tag = surfaceView.Tag;
                    if (tag != null && (int)tag == uid)
                    {
                        surfaceView.Visibility = muted ? ViewStates.Gone : ViewStates.Visible;
                    }
                }
            }
        }

        #endregion Private Methods

        /// <summary>
        /// These engine events have no handling on this screen.
        /// </summary>
        public void OnConnectionStateChanged(int state, int reason)
        {
        }

        public void OnNetworkQuality(int uid, int txQuality, int rxQuality)
        {
        }

        /// <summary>
        /// Known codes are grouped into user messages, each with its own Código; the text is shown
        /// at the next RefreshTimer tick.
        /// </summary>
        public void OnError(int p0)
        {
            RunOnUiThread(() =>
            {
                switch (p0)
                {
                    case 1018:
                    case 1359:
                        msgAlerta = "Houve um problema com a captação de seu microfone, tente novamente. Código 004.";
                        break;
                    case 0:
                    case 3:
                    case 4:
                    case 7:
                    case 9:
                    case 10:
                    case 11:
                    case 17:
                    case 112:
                        msgAlerta = "Houve um problema com sua sala, verifique sua conexão com a Internet e tente entrar novamente ma sala. Código 001.";
                        break;
                    case 14:
                        msgAlerta = "Houve um problema com sua internet, tenta entrar novamente. Código 002.";
                        break;
                    case 1001:
                    case 1004:
                        msgAlerta = "Houve um problema com sua camera, tente entrar novamente ma sala. Código 003.";
                        break;
                    default:
                        new Thread(new ThreadStart(() =>
                        {
                            var res = ContatoApi.Instance.EnviarEmailCompleto(AccountAPI.Instance.LoggedUser.Email, "erros@suporte.example", p0.ToString(), "Erro VC IOS").GetAwaiter().GetResult();
                        }));
                        break;
                }
            });
        }

        /// <summary>
        /// Warning codes work like OnError: two of them become user messages shown at the next
        /// tick.
        /// </summary>
        public void OnWarning(int p0)
        {
            RunOnUiThread(() =>
            {
                switch (p0)
                {
                    case 103:
                        msgAlerta = "Houve um problema com sua sala, tente entrar novamente ma sala Código 007.";
                        break;
                    case 701:
                        msgAlerta = "Detectamos um problema no seu audio, tente entrar novamente ma sala! Código 006.";
                        break;
                    default:
                        new Thread(new ThreadStart(() =>
                        {
                            var res = ContatoApi.Instance.EnviarEmailCompleto(AccountAPI.Instance.LoggedUser.Email, "erros@suporte.example", p0.ToString(), "Warning VC Android").GetAwaiter().GetResult();
                        }));
                        break;
                }
            });
        }

        /// <summary>
        /// Limits low-volume warnings. Each callback adds 1, and a silent one adds 2, with a
        /// warning given only while the count is below 5. Starting at 1 with silence: 1→3 warns,
        /// 3→5 warns, and later calls do not. So at most two warnings come per cycle, and passing
        /// 1000 resets the count to 1 and allows them again.
        /// </summary>
        int volumeBaixoAviso = 1;
        public void OnAudioVolumeIndication(IRtcEngineEventHandler.AudioVolumeInfo[] speakers, int totalVolume)
        {
            // Cleared on every volume callback, so any message another callback set since the last
            // tick is dropped here.
            msgAlerta = "";
            if (volumeBaixoAviso < 5 && totalVolume < 1)
            {
                volumeBaixoAviso++;
                msgAlerta = "Seu volume está muito baixo ou no silêncioso! Código 008.";
            }

            volumeBaixoAviso++;

            if (volumeBaixoAviso > 1000)
            {
                volumeBaixoAviso = 1;
            }
        }

        /// <summary>
        /// Only a fallback, the true case, sets a message; a recovery leaves msgAlerta as it is.
        /// </summary>
        public void OnRemoteSubscribeFallbackToAudioOnly(int uid, bool isFallbackOrRecover)
        {
            if (isFallbackOrRecover)
            {
                msgAlerta = "A conexão do seu parceiro está fraca, estamos ajustando a plataforma para melhorar sua experiência. Código 009.";
            }
        }

        /// <summary>
        /// Queued for the next tick like the other messages; nothing is reconnected here.
        /// </summary>
        public void OnConnectionLost()
        {
            msgAlerta = "Houve um problema com sua sala, verifique sua conexão com a internet e tente entrar novamente ma sala. Código 010.";
        }

        public void OnLocalPublishFallbackToAudioOnly(bool isFallbackOrRecover)
        {
            if (isFallbackOrRecover)
            {
                msgAlerta = "Detectamos uma piora na sua conexão, estamos ajustando a plataforma para melhorar sua experiência. Código 011.";
            }
        }

        public void OnUserJoined(int p0, int p1)
        {
        }
    }
}
