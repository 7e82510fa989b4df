/*
 * Measures the network link before a video call with the RTC engine's last-mile probe and reports
 * the verdict in tvAguarde. Iniciar creates the engine and starts a probe in both directions, and
 * OnLastmileQuality and OnLastmileProbeResult receive its outcome. OnLastmileQuality stores the
 * quality in qualidade, which OnLastmileProbeResult reads to decide whether to show anything. Both
 * callbacks rewrite tvAguarde through AvaliarQualidade and then stop the probe.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using JalraLia.Xamarin.Android;
using Ralnevex.Network;
using JalraLia.Xamarin.Android.Internal;

namespace PrineTra.Droid
{
    [Activity(Label = "Testar Conexão Internet", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class VideoChamadaTestarConexaoActivity : BaseActivity, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        protected RtcEngine AgoraEngine = null;
        protected JalraLiaTestHandler AgoraHandler;

        [Ralnevex.UI.FromLayout]
        TextView tvAguarde;

        /// <summary>
        /// Shows packet loss only once OnLastmileQuality has stored a quality other than Unknown.
        /// Example: Good quality with losses 0 and 2 shows "Qualidade de Internet BOA", the two
        /// loss lines and "Sua conexão permite Videochamadas".
        /// </summary>
        internal void OnLastmileProbeResult(JalraLia.Xamarin.Android.IRtcEngineEventHandler.LastmileProbeResult result)
        {
            bool permite = true;

            if (qualidade != (int)AgoraQuality.Unknown)
            {
                // View changes are posted to the UI thread because tvAguarde may only be touched
                // there.
                RunOnUiThread(() =>
                {
                    permite = AvaliarQualidade(permite, qualidade);

                    tvAguarde.Text += string.Format("\r\nTaxa de Perda de Upload: {0}%", result.UplinkReport.PacketLossRate);
                    tvAguarde.Text += string.Format("\r\nTaxa de Perda de Download: {0}%", result.DownlinkReport.PacketLossRate);

                    if (!permite)
                    {
                        tvAguarde.Text += "\r\n\r\nRecomendamos uma Internet de melhor qualidade para sua Videochamada";
                    }
                    else
                    {
                        tvAguarde.Text += "\r\n\r\nSua conexão permite Videochamadas";
                    }

                    // Five lines fit the heading, the two loss rates, the blank line and the
                    // verdict.
                    tvAguarde.SetLines(5);
                    AgoraEngine.StopLastmileProbeTest();

                });

            }
        }
        /// <summary>
        /// Last quality reported by OnLastmileQuality; written there and read by
        /// OnLastmileProbeResult.
        /// </summary>
        int qualidade = 0;
        /// <summary>
        /// Gives the same verdict without loss figures; whichever callback runs later overwrites
        /// the text of the other.
        /// </summary>
        internal void OnLastmileQuality(int quality)
        {
            qualidade = quality;

            bool permite = true;

            if (qualidade != (int)AgoraQuality.Unknown)
            {
                RunOnUiThread(() =>
                {
                    permite = AvaliarQualidade(permite, quality);

                    if (!permite)
                    {
                        tvAguarde.Text += "\r\n\r\nRecomendamos uma Internet de melhor qualidade para sua Videochamada";
                    }
                    else
                    {
                        tvAguarde.Text += "\r\n\r\nSua conexão permite Videochamadas";
                    }

                    tvAguarde.SetLines(5);
                    AgoraEngine.StopLastmileProbeTest();
                });

            }
        }

        /// <summary>
        /// Replaces tvAguarde's text with a quality heading, discarding anything shown before. Only
        /// Excellent and Good return permite unchanged; every other value, including unlisted ones,
        /// returns false.
        /// </summary>
        private bool AvaliarQualidade(bool permite, int qualidade)
        {
            switch ((AgoraQuality)qualidade)
            {
                case AgoraQuality.Bad:
                    permite = false;
                    tvAguarde.Text = "Qualidade de Internet RUIM";
                    break;
                case AgoraQuality.Down:
                    permite = false;
                    tvAguarde.Text = "Qualidade de Internet BAIXA";
                    break;
                case AgoraQuality.Excellent:
                    tvAguarde.Text = "Qualidade de Internet EXCELENTE";
                    break;
                case AgoraQuality.Good:
                    tvAguarde.Text = "Qualidade de Internet BOA";
                    break;
                case AgoraQuality.Poor:
                    permite = false;
                    tvAguarde.Text = "Qualidade de Internet FRACA";
                    break;
                case AgoraQuality.VeryBad:
                    permite = false;
                    tvAguarde.Text = "Qualidade de Internet MUITO RUIM";
                    break;
                default:
                    permite = false;
                    tvAguarde.Text = "Qualidade não pode ser detectada no momento.";
                    break;
            }

            return permite;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Iniciar();
        }

        protected void Iniciar()
        {
            ShowLoading();
            AgoraHandler = new JalraLiaTestHandler(this);

            AgoraEngine = RtcEngine.Create(this.BaseContext, "YOUR_AGORA_APP_ID", AgoraHandler);
            AgoraEngine.EnableWebSdkInteroperability(true);

            // Both directions are probed against an expected bitrate of 100000.
            var config = new LastmileProbeConfig()
            {
                ProbeUplink = true,
                ProbeDownlink = true,
                ExpectedUplinkBitrate = 100000,
                ExpectedDownlinkBitrate = 100000
            };

            AgoraEngine.StartLastmileProbeTest(config);

            HideLoading();
        }

        public override void OnBackPressed()
        {
            LeaveChannel();
            base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            // The handler is disposed before the engine, and the engine may already be null if
            // LeaveChannel ran on a back press.
            if (AgoraHandler != null)
            {
                AgoraHandler.Dispose();
                AgoraHandler = null;
            }

            if (AgoraEngine != null)
            {
                AgoraEngine.Dispose();
                AgoraEngine = null;
            }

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
                // Disposal errors are swallowed and the field is nulled either way, so OnDestroy
                // then skips the engine.
                if (AgoraEngine != null)
                {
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

        [Java.Interop.Export("SairClick")]
        public void SairClick(View vw)
        {
            // Opens MainActivity without finishing this activity; the engine is released only when
            // OnDestroy runs.
            StartActivity(typeof(MainActivity));
        }

    }
}
