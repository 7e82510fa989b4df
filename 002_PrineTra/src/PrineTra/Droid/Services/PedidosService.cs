/*
 * Background service that keeps a partial wake lock once started. After a client binds and calls
 * StartPedidoServiceUpdates, it checks every minute whether a video session is under way and, if
 * so, opens the video chat screen. For a professional user it looks at sessions the therapist has
 * not rated; for a patient, at sessions the patient has not rated. Clearing
 * SessionManager.ServicoLigado before opening the screen stops later checks from opening it again
 * until the flag is set back. The wake lock is released on unbind and on destroy, and the timer is
 * disposed on destroy.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Core.Droid;
using Firebase.Iid;
using Java.Net;
using Java.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using v4 = Android.Support.V4.App;

namespace PrineTra.Droid.Services
{
    [Service(Exported = true)]
    public class PedidosService : Service
    {
        #region Constants

        static readonly string TAG = "X:" + typeof(PedidosService).Name;
        /// <summary>
        /// Interval in seconds between checks.
        /// </summary>
        static readonly int TimerWait = 60;
        #endregion

        #region Propriedades

        Timer _timer;
        PowerManager.WakeLock mWakeLock;
        IBinder binder;
        public object JsonConvert {
            get;
            private set;
        }

        #endregion

        #region Heartbeat and FCM token management

        public override void OnCreate() {
            base.OnCreate();
            Log.Debug(TAG, "Pedido Service criado com sucesso!");
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) {

            Log.Debug(TAG, $"OnStartCommand called at {DateTime.UtcNow}, flags={flags}, startid={startId}");
            var pm = (PowerManager)GetSystemService(Context.PowerService);
            // One partial wake lock is kept in the field and acquired on a start command when it
            // is not held.
            if (mWakeLock == null) {
                mWakeLock = pm.NewWakeLock(WakeLockFlags.Partial, "PartialWakeLockTag");
            }
            if (!mWakeLock.IsHeld) {
                mWakeLock.Acquire();
            }

            // Sticky asks the system to recreate the service after it is killed.
            return StartCommandResult.Sticky;
        }

        public void StartPedidoServiceUpdates() {
            // The first check runs at once, then every TimerWait seconds; each call replaces the
            // stored timer.
            _timer = new Timer(CheckStatus, null, TimeSpan.FromSeconds(0), TimeSpan.FromSeconds(TimerWait));
        }

        /// <summary>
        /// The timer is paused on entry and rearmed in finally. For this async method, finally runs
        /// after the awaited fetch completes, so checks never overlap even when a fetch takes
        /// longer than the interval. Errors are only logged.
        /// </summary>
        async void CheckStatus(object state) {

            if (_timer != null) {
                _timer.Change(Timeout.Infinite, Timeout.Infinite);
            }

            try {
            if (SessionManager.Instance.ServicoLigado) {
                List<VideoChatInfo> lVideos = new List<VideoChatInfo>();
                if (!AccountAPI.Instance.LoggedUser.IsPacient) {
                    if (PsicologoAPI.Instance.Info == null) {
                        await PsicologoAPI.Instance.GetInfo();
                    }
                    lVideos.AddRange(PsicologoAPI.Instance.Info.VideoChatInfo.ToList());
                    lVideos = lVideos.Where(x => x.NotaDoTerapeuta == 0).ToList();
                }
                else {
                    if (PacienteAPI.Instance.MyInfo.VideoChatInfo.Any()) {
                        lVideos.AddRange(PacienteAPI.Instance.MyInfo.VideoChatInfo.ToList());
                        lVideos = lVideos.Where(x => x.NotaDoPaciente == 0).ToList();
                    }
                }
                // A session counts when it spans the moment one minute from now. With a session
                // from 10:00 to 10:50, a check at 9:59:30 gives 10:00:30 and matches, so the
                // screen opens up to a minute early.
                var agora = DateTime.Now.AddMinutes(1);
                if (lVideos.Any() && lVideos.Any(a => a.DataInicio < agora && a.DataFim > agora) && !AccountAPI.Instance.VcCarregada) {
                    SessionManager.Instance.ServicoLigado = false;
                    this.GoToActivity(typeof(Activities.VideoChatActivity));
                }
            }
            }
            catch (Exception ex) {
                Log.Error(TAG, ex.ToString());
            }
            finally {
            if (_timer != null) {
                _timer.Change(TimeSpan.FromSeconds(TimerWait), TimeSpan.FromSeconds(TimerWait));
            }
            }
        }

        private void DeslogarEMandarParaLogin() {

        }

        public override void OnDestroy() {
            base.OnDestroy();

            if (mWakeLock != null && mWakeLock.IsHeld) {
                mWakeLock.Release();
            }

            if (_timer != null) {
                _timer.Dispose();
                _timer = null;
            }

            Log.Debug(TAG, "PedidosService destruido at {0}.", DateTime.UtcNow);
        }

        public override IBinder OnBind(Intent intent) {
            Log.Debug(TAG, "Client now bound to service");
            binder = new PedidoServiceBinder(this);
            return binder;
        }

        public override bool OnUnbind(Intent intent) {

            if (mWakeLock != null && mWakeLock.IsHeld) {
                mWakeLock.Release();
            }
            ((PedidoServiceBinder)binder).IsBound = false;
            return base.OnUnbind(intent);
        }

        public void GoToActivity(Type tipo) {
            var it = new Intent(this, tipo);
            // NewTask is needed because the activity is started from a service context, which has
            // no task of its own.
            it.SetFlags(ActivityFlags.NewTask | ActivityFlags.FromBackground);
            StartActivity(it);
        }
        #endregion
    }
}
