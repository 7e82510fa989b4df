using System;
using System.IO;
using Android.App;
using Android.Views;
using Device;
using PrineTra.Droid;
using VideoSdk;
using Xunit;

namespace PrineTra.Tests.Binding
{
    /// <summary>
    /// The app's own engine code and handlers (JalraLiaTestHandler) over the binding and the video
    /// SDK stand-in, on the Device: a patient logged in opens the camera and the connection test
    /// screens (a person reaches them after booking a session or from the menu; here they are
    /// opened directly, as that path is not what these tests are about).
    /// </summary>
    [Collection("video SDK")]
    public class AppVideoScreenTests : IDisposable
    {
        private readonly Phone phone;

        public AppVideoScreenTests()
        {
            Network.Reset();
            phone = Phone.StartFresh(Path.Combine(Path.GetTempPath(), "prinetra-binding-" + Guid.NewGuid().ToString("N")));
            phone.Tap("btLogin");
            phone.Type("etEmail", "ana.paciente@example.com");
            phone.Type("etPassword", "Ana#2024");
            phone.Tap("btLogin");
            phone.Tap("btFinalizar");
        }

        public void Dispose()
        {
            string data = phone.DataDirectory;
            phone.Dispose();
            Network.Reset();
            Directory.Delete(data, true);
        }

        private Activity Open(Type screen)
        {
            var top = phone.TopActivity;
            top.RunOnUiThread(() => top.StartActivity(screen));
            phone.Wait(0.5);
            Assert.IsType(screen, phone.TopActivity);
            return phone.TopActivity;
        }

        [Fact]
        public void CameraTestScreenSetsUpItsCallOnTheSdk()
        {
            var screen = Open(typeof(VideoChamadaTestarVideoActivity));
            var engine = Sdk.LastEngine;

            Assert.IsType<JalraLiaTestHandler>(engine.EventHandler);
            Assert.True(engine.WebSdkInteroperability);
            Assert.True(engine.VideoEnabled);
            var config = engine.EncoderConfiguration;
            Assert.Equal((640, 360, 15, 0, 200), (config.Width, config.Height, config.FrameRate, config.Bitrate, config.MinBitrate));
            Assert.Equal(("MAINTAIN_BALANCED", "ORIENTATION_MODE_FIXED_PORTRAIT"), (config.DegradationPreference, config.OrientationMode));

            // The preview renders into the view the app put in its container.
            var container = (ViewGroup) screen.FindViewById(Resource.Id.cvLocalVideo);
            Assert.Same(container.GetChildAt(0), engine.LocalCanvas.View);
            Assert.True(engine.Previewing);

            Assert.NotNull(engine.ChannelName);
            Assert.True(engine.DualStreamMode);
            Assert.Equal((1, 1), (engine.LocalPublishFallbackOption, engine.RemoteSubscribeFallbackOption));

            phone.Back();
            Assert.Null(engine.ChannelName);
            Assert.False(engine.Previewing);
            Assert.Null(engine.LocalCanvas);
        }

        [Theory]
        [InlineData(Network.Excellent, "Qualidade de Internet EXCELENTE", "Sua conexão permite Videochamadas")]
        [InlineData(Network.Poor, "Qualidade de Internet FRACA", "Recomendamos uma Internet de melhor qualidade para sua Videochamada")]
        public void ConnectionTestScreenShowsTheGradeTheSdkMeasured(int quality, string grade, string verdict)
        {
            Network.Quality = quality;
            Open(typeof(VideoChamadaTestarConexaoActivity));

            string screen = phone.Screen();
            Assert.Contains(grade, screen);
            Assert.Contains(verdict, screen);
            var probe = Sdk.LastEngine.LastmileProbe;
            Assert.Equal((true, true, 100000, 100000), (probe.ProbeUplink, probe.ProbeDownlink, probe.ExpectedUplinkBitrate, probe.ExpectedDownlinkBitrate));
            // The screen stops the probe once it has the grade.
            Assert.False(probe.Running);
        }
    }
}
