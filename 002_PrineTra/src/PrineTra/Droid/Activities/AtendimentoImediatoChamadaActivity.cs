/*
 * Runs a voice call for either a patient or a professional. OnCreate keeps the screen on and waits
 * until the RecordAudio and ModifyAudioSettings permissions are granted. It then loads the call
 * record with Get, creates the RTC engine and joins the room with the role's id and token. A
 * one-second System.Timers.Timer drives RefreshTimer, which updates lbTimer, shows any pending
 * msgAlerta as a toast and periodically reads the call status from AtendimentoImediatoAPI. The
 * engine event methods mostly store text in msgAlerta for that next tick to show. LeaveChannel
 * hangs up on the server first, then stops both timers, releases the engine and opens the
 * evaluation screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.Core.App;
using Android.Runtime;
using AndroidX.Core.Content;
using Android.Views;
using Android.Widget;
using JalraLia.Xamarin.Android;
using Ralnevex.UI;
using Xamarin.Essentials;
using static JalraLia.Xamarin.Android.IRtcEngineEventHandler;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Atendimento Imediato", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AtendimentoImediatoChamadaActivity : AtendimentoImediatoChamadaScreen, AndroidX.Core.App.ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// Created by InitializeAgoraEngine and set to null by LiberarEngine, which both
        /// LeaveChannel and OnDestroy call.
        /// </summary>
        protected RtcEngine AgoraEngine;
        /// <summary>
        /// Constructed with this activity and handed to RtcEngine.Create as the engine's event
        /// handler.
        /// </summary>
        protected JalraLiaHandler AgoraHandler;

        /// <summary>
        /// Call start time taken from dadosSala.Inicio; RefreshTimer shows the time elapsed since
        /// it against DateTime.Now.
        /// </summary>
        private DateTime dataInicio;
        /// <summary>
        /// One-second tick started in JoinChannel; with no SynchronizingObject its Elapsed handler
        /// runs on a thread-pool thread, not the UI thread.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// Call record loaded by CarregarChat; null means no scheduled session, and LeaveChannel
        /// uses it to choose where to navigate.
        /// </summary>
        private ChamadaMemoria dadosSala;
        [FromLayout]
        TextView lbTimer;
        /// <summary>
        /// Started in CarregarChat with a 300000 ms (five-minute) due time and period, calling
        /// TimerTickTimeout on each expiry.
        /// </summary>
        System.Threading.Timer timeoutTimer;

        /// <summary>
        /// Set true by JoinChannel; while it is true a patient cannot leave with the back button.
        /// </summary>
        bool usando = false;
        /// <summary>
        /// Pending toast text. Event callbacks write it, and RefreshTimer shows and clears it on
        /// the UI thread, so an alert appears within about a second. A second write before that
        /// tick replaces the first.
        /// </summary>
        string msgAlerta = "";

        /// <summary>
        /// async void because Android calls it directly. When permissions are missing,
        /// CheckPermissions starts the request and the call is started later from
        /// OnRequestPermissionsResult instead.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate so the screen stays on for the whole call; OnDestroy and
            // the no-call alerts clear the flag again.
            Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
            base.OnCreate(savedInstanceState);

            if (CheckPermissions())
            {
                await Iniciar();
            }
        }

        protected async Task Iniciar()
        {
            ShowLoading();
            await CarregarChat();
            HideLoading();
        }

        protected string[] REQUEST_PERMISSIONS = {
            Manifest.Permission.RecordAudio,
            Manifest.Permission.ModifyAudioSettings
        };

        /// <summary>
        /// Request code that OnRequestPermissionsResult matches to recognise this activity's own
        /// request; results with other codes go to the base class.
        /// </summary>
        protected const int REQUEST_ID = 100;

        /// <summary>
        /// Returns true only if every permission in REQUEST_PERMISSIONS is already granted.
        /// Otherwise it requests all of them at once and returns false, and the answer arrives in
        /// OnRequestPermissionsResult.
        /// </summary>
        private bool CheckPermissions()
        {
            var bResult = REQUEST_PERMISSIONS.Select(permission => ContextCompat.CheckSelfPermission(this, permission) == Android.Content.PM.Permission.Granted).All(granted => granted == true);
            if(!bResult)
                ActivityCompat.RequestPermissions(this, REQUEST_PERMISSIONS, REQUEST_ID);
            return bResult;
        }

        /// <summary>
        /// Runs after a denial. If something is still missing, the first missing permission decides
        /// the path. When Android says a rationale should be shown, the request is repeated;
        /// otherwise the user gets an alert, is sent to this app's settings page, and the activity
        /// finishes.
        /// </summary>
        private bool CheckPermissionsRationale()
        {
            var bResult = REQUEST_PERMISSIONS.Select(permission => ContextCompat.CheckSelfPermission(this, permission) == Android.Content.PM.Permission.Granted).All(granted => granted == true);
            if(!bResult)
            {
                var permissionsNeeded = new List<string>();
                foreach(var p in REQUEST_PERMISSIONS)
                {
                    if(ContextCompat.CheckSelfPermission(this, p) != Android.Content.PM.Permission.Granted)
                        permissionsNeeded.Add(p);
                }
                // permissionsNeeded has at least one entry here, because this branch runs only
                // when bResult is false.
                var first = permissionsNeeded.First();
                bool rationale = ActivityCompat.ShouldShowRequestPermissionRationale(this, first);
                if(rationale)
                {
                    CheckPermissions();
                }
                else
                {
                    Alert("Atenção", "Você precisa acessar as configurações da prinetra nos Ajustes para liberar o acesso do seu microfone durante o uso do aplicativo.", () =>
                    {
                        // A package: URI carrying the app's package name opens its details page in
                        // the system settings.
                        this.StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Application.Context.PackageName)));

                        this.Finish();
                    });
                }
            }
            return bResult;
        }

        /// <summary>
        /// An empty grantResults array, as from an interrupted request, counts as a denial and goes
        /// to CheckPermissionsRationale.
        /// </summary>
        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if(requestCode == REQUEST_ID)
            {
                if(grantResults.Length > 0 && grantResults.All(x => x == Android.Content.PM.Permission.Granted))
                {
                    await Iniciar();
                }
                else
                {
                    CheckPermissionsRationale();
                }
            }
            else
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Patients inside an active call are blocked with an alert. With usando false they leave
        /// normally, and if the activity is already finishing the press is ignored. Professionals
        /// always get a confirmation dialog whose Sim button runs LeaveChannel.
        /// </summary>
        public override void OnBackPressed()
        {
            if(AccountAPI.Instance.LoggedUser.IsPacient)
            {
                if(!IsFinishing && usando)
                {
                    Alert("Atenção", "Você não pode sair da chamada agora!", null);
                }
                else if(!usando)
                {
                    base.OnBackPressed();
                }
            }
            else
            {
                var builder = new AlertDialog.Builder(this);
                builder.SetTitle("Sair do Chat");
                builder.SetCancelable(false);
                builder.SetMessage("Atenção, se você sair do atendimento agora sua sessão será perdida. Deseja Sair?");
                builder.SetPositiveButton("Sim", async (senderAlert, args) =>
                {

                    await LeaveChannel();

                });
                builder.SetNegativeButton("Não", (senderAlert, args) =>
                {
                });

                Dialog err = builder.Create();
                err.Show();
            }
        }

        /// <summary>
        /// Also runs after a call ended through LeaveChannel; LiberarEngine accepts a null engine,
        /// so that second release does nothing.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            Android.Util.Log.Debug("PrineTra", "Destruindo a chamada");
            timer?.Dispose();
            timeoutTimer?.Dispose();
            LiberarEngine();
            Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// Has three outcomes. A null record alerts that no session is scheduled. A ChamadaId above
        /// zero starts the engine and joins. A zero or negative id alerts that there is no call.
        /// Both alert branches reset VcCarregada and return to MainActivity, and only the joining
        /// branch returns true.
        /// </summary>
        protected async Task<bool> CarregarChat(bool showAlert = true)
        {
            bool possuiAtendimento = false;
            ShowLoading();
            dadosSala = await Get();
            HideLoading();
            if (dadosSala == null)
            {
                Alert("Atenção", "Você não possui atendimentos agendados.", () =>
                {
                    Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                    possuiAtendimento = false;
                    AccountAPI.Instance.VcCarregada = false;
                    this.StartActivity(typeof(PrineTra.Droid.MainActivity));
                    this.Finish();
                });
            }
            else if(dadosSala.ChamadaId > 0)
            {
                possuiAtendimento = true;
                InitAgoraEngineAndJoinChannel();
                var channelName = dadosSala.CodigoSala;
                dataInicio = dadosSala.Inicio;
                // Patient and professional join the same room, CodigoSala, each with their own uid
                // and token from the record.
                if(AccountAPI.Instance.LoggedUser.IsPacient)
                {
                    JoinChannel(channelName, dadosSala.PacienteId, dadosSala.TokenPaciente);
                }
                else
                {
                    JoinChannel(channelName, dadosSala.ProfissionalId, dadosSala.TokenProfissional);
                }
                timeoutTimer = new System.Threading.Timer(TimerTickTimeout, null, 300000, 300000);
            }
            else
            {
                string msg = "Você não possui chamada.";
                
                Alert("Atenção", msg, () =>
                {
                    Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                    AccountAPI.Instance.VcCarregada = false;
                    this.StartActivity(typeof(PrineTra.Droid.MainActivity));
                    this.Finish();
                });
            }

            return possuiAtendimento;
        }

        private void InitAgoraEngineAndJoinChannel()
        {
            InitializeAgoraEngine();
            SetupVideoProfile();
        }

        /// <summary>
        /// Bound by name from the layout through Java.Interop.Export. The tap flips Selected and
        /// swaps the icon, and the new value goes to MuteLocalAudioStream, so Selected true means
        /// the microphone is muted.
        /// </summary>
        [Java.Interop.Export("OnLocalAudioMuteClicked")]
        public void OnLocalAudioMuteClicked(View view)
        {
            var iv = (ImageView)view;
            if(iv.Selected)
            {
                iv.Selected = false;
                iv.SetImageResource(Resource.Drawable.btn_unmute);
            }
            else
            {
                iv.Selected = true;
                iv.SetImageResource(Resource.Drawable.btn_mute);
            }
            AgoraEngine.MuteLocalAudioStream(iv.Selected);
        }
        /// <summary>
        /// Uses the same confirmation as the professional's back press. Only the positive button
        /// proceeds, and LeaveChannel can still fail and leave the call open.
        /// </summary>
        [Java.Interop.Export("OnEncCallClicked")]
        public void OnEncCallClicked(View view)
        {
            var builder = new AlertDialog.Builder(this);
            builder.SetTitle("Sair do Atendimento");
            builder.SetCancelable(false);
            builder.SetMessage("Atenção, se você sair do atendimento agora sua sessão será perdida. Deseja Sair?");
            builder.SetPositiveButton("Sim, por favor!", async (senderAlert, args) =>
            {

                await LeaveChannel();


            });
            builder.SetNegativeButton("Agora não", (senderAlert, args) =>
            {
            });

            Dialog err = builder.Create();
            err.Show();
        }

        /// <summary>
        /// A patient whose company record carries a non-empty VideoChatAppId uses that app id;
        /// professionals and other patients keep the value assigned above.
        /// </summary>
        private void InitializeAgoraEngine()
        {
            AgoraHandler = new JalraLiaHandler(this);
            var appId = "YOUR_AGORA_APP_ID";
            if (AccountAPI.Instance.LoggedUser.IsPacient && PacienteAPI.Instance.MyInfo.Empresa != null && !string.IsNullOrEmpty(PacienteAPI.Instance.MyInfo.Empresa.VideoChatAppId))
            {
                appId = PacienteAPI.Instance.MyInfo.Empresa.VideoChatAppId;
            }
            AgoraEngine = RtcEngine.Create(this.BaseContext, appId, AgoraHandler);
            AgoraEngine.EnableWebSdkInteroperability(true);
        }

        /// <summary>
        /// Enables audio only; no video setup happens here.
        /// </summary>
        private void SetupVideoProfile()
        {
            AgoraEngine.EnableAudio();
        }

        /// <summary>
        /// Joins with the token, room name, empty optional info and numeric uid, then enables
        /// dual-stream mode and the fallback options. usando and the one-second timer are set right
        /// after the join request, before OnJoinChannelSuccess reports success.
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
            timer.Elapsed += Timer_Elapsed; ;
            timer.Start();
        }

        /// <summary>
        /// async void event handler: RefreshTimer posts its UI work and returns, then TimerDuracao
        /// is awaited on the timer's thread.
        /// </summary>
        private async void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            RefreshTimer();
            await TimerDuracao(); 
        }

        /// <summary>
        /// Exceptions from leaving or disposing are swallowed, and finally nulls the field, so
        /// calls from both LeaveChannel and OnDestroy end with AgoraEngine null.
        /// </summary>
        private void LiberarEngine()
        {
            try
            {
                if (AgoraEngine != null)
                {
                    AgoraEngine.LeaveChannel();
                    AgoraEngine.Dispose();
                }
            }
            catch
            {

            }
            finally
            {
                AgoraEngine = null;
            }
        }

        /// <summary>
        /// Confirms the hang-up with the server before tearing anything down locally. If
        /// DesligarChamadaMemoria fails, the user sees an alert and the timers, engine and screen
        /// stay as they were, so the call continues.
        /// </summary>
        async Task LeaveChannel()
        {
            var result = await AtendimentoImediatoAPI.Instance.DesligarChamadaMemoria(ChamadaId);
            if (result.Success)
            {
                if (timer != null)
                {
                    // Unsubscribed before stopping, so no later tick re-enters RefreshTimer or
                    // TimerDuracao.
                    timer.Elapsed -= Timer_Elapsed;
                    timer.Stop();
                    timer.Dispose();
                }

                if (timeoutTimer != null)
                {
                    // Changing both times to Infinite stops further TimerTickTimeout callbacks
                    // before disposal.
                    timeoutTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                    timeoutTimer.Dispose();
                    timeoutTimer = null;
                }

                LiberarEngine();

                // With a loaded call, the evaluation screen receives its ChamadaId as an extra;
                // without one, the user goes back to MainActivity.
                if (dadosSala != null)
                {
                    Intent activity = new Intent(this, typeof(PrineTra.Droid.Activities.AtendimentoImediatoAvaliacaoPacienteActivity));
                    activity.PutExtra("ChamadaId", dadosSala.ChamadaId);
                    this.StartActivity(activity);
                    this.SetResult(Result.Ok);
                    this.Finish();
                }
                else
                {
                    this.StartActivity(typeof(PrineTra.Droid.MainActivity));
                    this.SetResult(Result.Ok);
                    this.Finish();
                }
            }
            else
            {
                Alert("Atenção", "Não conseguimos desligar sua chamada... Tente novamente.", null);
            }
        }

        /// <summary>
        /// Only chooses the message; RefreshTimer shows it on the next tick. The logged role
        /// decides which side is reported missing, and a null LoggedUser gets the neutral text.
        /// </summary>
        private void OnRemoteUserLeft()
        {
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
        }

        /// <summary>
        /// Counts volume indications; OnAudioVolumeIndication uses it to limit the low-volume
        /// warning and wraps it back to 1 once it passes 1000.
        /// </summary>
        int volumeBaixoAviso = 1;

        public void OnConnectionStateChanged(int state, int reason)
        {
        }

        public void OnNetworkQuality(int uid, int txQuality, int rxQuality)
        {
        }

        /// <summary>
        /// Posts to the UI thread. Each listed group of codes gets one fixed message. Any other
        /// code sets no message and builds a thread whose body emails the code through ContatoApi.
        /// </summary>
        public void OnError(int p0)
        {
            RunOnUiThread(() =>
            {
                switch(p0)
                {
                    case 1018:
                    case 1359:
                        msgAlerta = "Houve WarningCode.AdmRecordAudioSilenceroblema com a captação de seu microfone, tente novamente. Código 004.";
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
                        var thread = new System.Threading.Thread(() =>
                        {
                            ContatoApi.Instance.EnviarEmailCompleto(AccountAPI.Instance.LoggedUser.Email,
                                "suporte@app.example", p0.ToString(), "Erro VC IOS").GetAwaiter().GetResult();
                        });
                        break;
                }
            });
        }

        /// <summary>
        /// Follows the same pattern as OnError: codes 103 and 701 get fixed messages, and any other
        /// code builds the email thread.
        /// </summary>
        public void OnWarning(int p0)
        {
            RunOnUiThread(() =>
            {
                switch(p0)
                {
                    case 103:
                        msgAlerta = "Houve um problema com sua sala, tente entrar novamente ma sala Código 007.";
                        break;
                    case 701:
                        msgAlerta = "Detectamos um problema no seu audio, tente entrar novamente ma sala! Código 006.";
                        break;
                    default:
                        var thread = new System.Threading.Thread(() =>
                        {
                            ContatoApi.Instance.EnviarEmailCompleto(AccountAPI.Instance.LoggedUser.Email,
                                "suporte@app.example", p0.ToString(), "Warning VC Android").GetAwaiter().GetResult();
                        });
                        break;
                }
            });
        }

        /// <summary>
        /// Clears msgAlerta on every indication, so an unshown message from another callback is
        /// dropped. Trace from volumeBaixoAviso = 1: a silent reading (totalVolume 0) warns and
        /// leaves 3, and a second warns and leaves 5. After that no warning appears until the
        /// counter passes 1000 and restarts at 1.
        /// </summary>
        public void OnAudioVolumeIndication(AudioVolumeInfo[] speakers, int totalVolume)
        {
            msgAlerta = "";
            if (volumeBaixoAviso < 5 && totalVolume < 1)
            {
                volumeBaixoAviso = volumeBaixoAviso + 1;
                msgAlerta = "Seu volume está muito baixo ou no silêncioso! Código 008.";
            }

            volumeBaixoAviso = volumeBaixoAviso + 1;
            if (volumeBaixoAviso > 1000)
                volumeBaixoAviso = 1;
        }

        /// <summary>
        /// Only a true flag sets a message; false changes nothing.
        /// </summary>
        public void OnRemoteSubscribeFallbackToAudioOnly(int uid, bool isFallbackOrRecover)
        {
            if(isFallbackOrRecover)
            {
                msgAlerta = "A conexão do seu parceiro está fraca, estamos ajustando a plataforma para melhorar sua experiência. Código 009.";
            }
        }

        public void OnConnectionLost()
        {
            msgAlerta = "Houve um problema com sua sala, verifique sua conexão com a internet e tente entrar novamente ma sala. Código 010.";
        }

        /// <summary>
        /// As with the remote fallback, only a true flag sets a message.
        /// </summary>
        public void OnLocalPublishFallbackToAudioOnly(bool isFallbackOrRecover)
        {
            if(isFallbackOrRecover)
            {
                msgAlerta = "Detectamos uma piora na sua conexão, estamos ajustando a plataforma para melhorar sua experiência. Código 011.";
            }
        }

        /// <summary>
        /// Shows the elapsed time as soon as the join succeeds, without waiting for the first tick;
        /// this call also advances count.
        /// </summary>
        public void OnJoinChannelSuccess(string channel, int uid, int elapsed)
        {
            RefreshTimer();
        }

        /// <summary>
        /// Builds the label text on the calling thread and then posts the UI work. Only the Minutes
        /// and Seconds components are shown, so 1 h 5 min 3 s displays as 05:03s.
        /// </summary>
        public void RefreshTimer()
        {
            var now = DateTime.Now;
            var msg = "";
            var diff = now - dataInicio;
            msg = string.Format("{0:00}:{1:00}s", diff.Minutes, diff.Seconds);

            RunOnUiThread(async () =>
            {
                lbTimer.TextAlignment = TextAlignment.Gravity;
                lbTimer.Text = msg;

                if(!string.IsNullOrEmpty(msgAlerta))
                {
                    Toast.MakeText(this, msgAlerta, ToastLength.Short).Show();
                    msgAlerta = "";
                }
                // A cada 5 segundos lemos a chamada da base para confirmar se o paciente ainda está na sala ou foi desligada
                if(count == 5)
                {
                    // count starts at 0 and rises once per refresh, so the first status read
                    // happens on the sixth refresh; resetting here and the count++ below restart
                    // the cycle.
                    count = 0;
                    //Realiza a consulta na memoria
                    var result = await AtendimentoImediatoAPI.Instance.LerMemoria(ChamadaId);
                    // Any status other than EmCurso ends the call through LeaveChannel. A failed
                    // read is treated as a finished call once the user closes the alert.
                    if (result.Success)
                    {
                        if (result.Data.Status != StatusChamadaAtendimento.EmCurso)
                        {
                            await LeaveChannel();
                        }
                    }
                    else
                    {
                        Alert("Atenção", "Sua chamada foi finalizada. Caso não seja intencional, tente ligar novamente.", async () =>
                        {
                            await LeaveChannel();
                        });
                    }
                }
                count++;
            });
        }

        private int count;

        public void OnUserJoined(int p0, int p1)
        {
            
        }

        /// <summary>
        /// Switches to the UI thread before setting the message about the peer who left.
        /// </summary>
        public void OnUserOffline(int uid, int reason)
        {
            RunOnUiThread(OnRemoteUserLeft);
        }
    }
}
