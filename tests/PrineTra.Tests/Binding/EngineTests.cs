using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using IO.Agora.Base.Internal.Video;
using IO.Agora.Metachat;
using IO.Agora.Rtc2.GL;
using IO.Agora.Rtm2;
using IO.Agora.Rtm2.Internal;
using Java.Interop;
using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Base;
using JalraLia.Xamarin.Android.Internal;
using JalraLia.Xamarin.Android.Proxy;
using JalraLia.Xamarin.Android.SpatialAudio;
using JalraLia.Xamarin.Android.Video;
using VideoSdk;
using Xunit;

namespace PrineTra.Tests.Binding
{
    /// <summary>
    /// The binding library (001) driven through its own classes, with the video SDK stand-in behind
    /// the JNI stand-in: calls go down through the binding's marshalling to the SDK's Java classes,
    /// and the SDK's callbacks come back up through the binding's connectors to a managed handler.
    /// </summary>
    [Collection("video SDK")]
    public class EngineTests : IDisposable
    {
        private readonly Application context = new Application();
        private readonly RecordingHandler handler = new RecordingHandler();
        private readonly RtcEngine engine;

        // The SDK's side of the engine made for the test.
        private readonly Engine SdkEngine;

        public EngineTests()
        {
            Sdk.Install();
            Network.Reset();
            engine = RtcEngine.Create(context, "test-app-id", handler);
            SdkEngine = Sdk.LastEngine;
        }

        public void Dispose()
        {
            engine.Dispose();
            RtcEngine.Destroy();
            Network.Reset();
        }

        private static string NewChannel() => "room-" + Guid.NewGuid().ToString("N");

        [Fact]
        public void CreateJoinAndLeaveReachTheSdkAndCallBackOnTheSdkThread()
        {
            Assert.Equal("test-app-id", SdkEngine.AppId);
            Assert.Same(handler, SdkEngine.EventHandler);
            Assert.Same(context, SdkEngine.Context);

            string channel = NewChannel();
            Assert.Equal(0, engine.JoinChannel(null, channel, string.Empty, 1234));

            var joined = handler.WaitFor(nameof(RecordingHandler.OnJoinChannelSuccess));
            Assert.Equal(channel, joined.Args[0]);
            Assert.Equal(1234, joined.Args[1]);
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, joined.ThreadId);
            Assert.Equal(channel, SdkEngine.ChannelName);
            Assert.Equal(1234, SdkEngine.Uid);
            handler.WaitFor(nameof(RecordingHandler.OnConnectionStateChanged), c => (int) c.Args[0] == 3);

            Assert.Equal(0, engine.LeaveChannel());
            var left = handler.WaitFor(nameof(RecordingHandler.OnLeaveChannel));
            Assert.IsType<IRtcEngineEventHandler.RtcStats>(left.Args[0]);
            handler.WaitFor(nameof(RecordingHandler.OnConnectionStateChanged), c => (int) c.Args[0] == 1);
            Assert.Null(SdkEngine.ChannelName);

            RtcEngine.Destroy();
            Assert.True(SdkEngine.Destroyed);
            Assert.Empty(Sdk.Engines);
        }

        [Fact]
        public void OtherParticipantsJoiningAndLeavingReachTheHandler()
        {
            string channel = NewChannel();
            engine.EnableVideo();
            engine.JoinChannel(null, channel, string.Empty, 1);
            handler.WaitFor(nameof(RecordingHandler.OnJoinChannelSuccess));

            // Someone outside the process.
            Peers.Join(77);
            Assert.Equal(77, handler.WaitFor(nameof(RecordingHandler.OnUserJoined)).Args[0]);
            var video = handler.WaitFor(nameof(RecordingHandler.OnFirstRemoteVideoDecoded));
            Assert.Equal(new object[] { 77, 640, 360 }, video.Args.Take(3).ToArray());
            Peers.Leave(77);
            var offline = handler.WaitFor(nameof(RecordingHandler.OnUserOffline));
            Assert.Equal(77, offline.Args[0]);

            // A second engine of this process in the same channel: each sees the other.
            var otherHandler = new RecordingHandler();
            var other = RtcEngine.Create(context, "test-app-id", otherHandler);
            other.JoinChannel(null, channel, string.Empty, 2);
            Assert.Equal(1, otherHandler.WaitFor(nameof(RecordingHandler.OnUserJoined)).Args[0]);
            Assert.Equal(2, handler.WaitFor(nameof(RecordingHandler.OnUserJoined)).Args[0]);
            other.LeaveChannel();
            Assert.Equal(2, handler.WaitFor(nameof(RecordingHandler.OnUserOffline)).Args[0]);
            other.Dispose();
        }

        [Fact]
        public void LocalAndRemoteCanvasesReachTheSdk()
        {
            engine.EnableVideo();
            SurfaceView local = RtcEngine.CreateRendererView(context);
            Assert.Same(context, local.Context);
            engine.SetupLocalVideo(new VideoCanvas(local, VideoCanvas.RENDER_MODE_HIDDEN, 0));
            Assert.Same(local, SdkEngine.LocalCanvas.View);
            Assert.Equal(VideoCanvas.RenderModeHidden, SdkEngine.LocalCanvas.RenderMode);

            engine.StartPreview();
            Assert.True(SdkEngine.Previewing);
            handler.WaitFor(nameof(RecordingHandler.OnFirstLocalVideoFrame));

            SurfaceView remote = RtcEngine.CreateRendererView(context);
            engine.SetupRemoteVideo(new VideoCanvas(remote, VideoCanvas.RenderModeFit, 55));
            Assert.Same(remote, SdkEngine.RemoteCanvases[55].View);
            Assert.Equal(VideoCanvas.RenderModeFit, SdkEngine.RemoteCanvases[55].RenderMode);

            engine.StopPreview();
            engine.SetupLocalVideo(null);
            Assert.False(SdkEngine.Previewing);
            Assert.Null(SdkEngine.LocalCanvas);
        }

        [Fact]
        public void EncoderConfigurationReachesTheSdk()
        {
            engine.EnableVideo();
            engine.SetVideoEncoderConfiguration(new VideoEncoderConfiguration
            {
                DegradationPrefer = VideoEncoderConfiguration.DEGRADATION_PREFERENCE.MaintainBalanced,
                OrientationMode = VideoEncoderConfiguration.ORIENTATION_MODE.OrientationModeFixedPortrait,
                FrameRate = (int) VideoEncoderConfiguration.FRAME_RATE.FrameRateFps15,
                Bitrate = VideoEncoderConfiguration.STANDARD_BITRATE,
                Dimensions = VideoEncoderConfiguration.VD640x360,
                MinBitrate = 200
            });

            var config = SdkEngine.EncoderConfiguration;
            Assert.Equal(640, config.Width);
            Assert.Equal(360, config.Height);
            Assert.Equal(15, config.FrameRate);
            Assert.Equal(0, config.Bitrate);
            Assert.Equal(200, config.MinBitrate);
            Assert.Equal("MAINTAIN_BALANCED", config.DegradationPreference);
            Assert.Equal("ORIENTATION_MODE_FIXED_PORTRAIT", config.OrientationMode);

            // The first local frame stands upright, as the orientation asks.
            engine.StartPreview();
            var frame = handler.WaitFor(nameof(RecordingHandler.OnFirstLocalVideoFrame));
            Assert.Equal(new object[] { 360, 640 }, frame.Args.Skip(1).Take(2).ToArray());
        }

        [Fact]
        public void SwitchesReachTheSdk()
        {
            engine.EnableWebSdkInteroperability(true);
            engine.EnableVideo();
            engine.EnableAudio();
            engine.SetChannelProfile(0);
            engine.EnableDualStreamMode(true);
            engine.SetLocalPublishFallbackOption(1);
            engine.SetRemoteSubscribeFallbackOption(2);
            Assert.True(SdkEngine.WebSdkInteroperability);
            Assert.True(SdkEngine.VideoEnabled);
            Assert.True(SdkEngine.AudioEnabled);
            Assert.True(SdkEngine.DualStreamMode);
            Assert.Equal(1, SdkEngine.LocalPublishFallbackOption);
            Assert.Equal(2, SdkEngine.RemoteSubscribeFallbackOption);

            engine.EnableDualStreamMode(false);
            engine.DisableVideo();
            Assert.False(SdkEngine.DualStreamMode);
            Assert.False(SdkEngine.VideoEnabled);

            bool front = SdkEngine.FrontCamera;
            engine.SwitchCamera();
            Assert.NotEqual(front, SdkEngine.FrontCamera);
        }

        [Fact]
        public void MutingReachesTheSdkAndTheOtherParticipants()
        {
            string channel = NewChannel();
            engine.EnableVideo();
            engine.JoinChannel(null, channel, string.Empty, 1);
            var otherHandler = new RecordingHandler();
            var other = RtcEngine.Create(context, "test-app-id", otherHandler);
            other.JoinChannel(null, channel, string.Empty, 2);
            otherHandler.WaitFor(nameof(RecordingHandler.OnUserJoined));

            var sdkEngine = Sdk.Engines.Single(e => e.ChannelName == channel && e.Uid == 1);
            var sdkOther = Sdk.Engines.Single(e => e.ChannelName == channel && e.Uid == 2);
            engine.MuteLocalVideoStream(true);
            engine.MuteLocalAudioStream(true);
            Assert.True(sdkEngine.LocalVideoMuted);
            Assert.True(sdkEngine.LocalAudioMuted);
            Assert.Equal(new object[] { 1, true }, otherHandler.WaitFor(nameof(RecordingHandler.OnUserMuteVideo)).Args);
            Assert.Equal(new object[] { 1, true }, otherHandler.WaitFor(nameof(RecordingHandler.OnUserMuteAudio)).Args);

            engine.MuteLocalVideoStream(false);
            Assert.Equal(new object[] { 1, false }, otherHandler.WaitFor(nameof(RecordingHandler.OnUserMuteVideo)).Args);

            other.MuteRemoteVideoStream(1, true);
            other.MuteRemoteAudioStream(1, true);
            Assert.Contains(1, sdkOther.MutedRemoteVideo);
            Assert.Contains(1, sdkOther.MutedRemoteAudio);

            other.LeaveChannel();
            other.Dispose();
        }

        // The last call the SDK got by that name and signature: on that object (its managed peer) or,
        // for a static method, that class; with those arguments (a string by its text, an object by
        // its managed peer).
        private static void Received(object to, string name, string signature, params object[] args)
        {
            var call = Sdk.Calls.Last(c => c.Name == name && c.Signature == signature);
            if (to is string javaClass)
                Assert.Equal(javaClass, call.ClassName);
            else
                Assert.Same(to, call.Receiver?.ManagedPeer);
            Assert.Equal(args, call.Args.Select(a => a is JvmObject o ? o.Value as string ?? o.ManagedPeer : a));
        }

        [Fact]
        public void PurposesTheAppDoesNotUseReachTheSdkAsTheirJavaCalls()
        {
            // The Ex calls on a connection the caller made.
            var connection = new RtcConnection();
            var options = new ChannelMediaOptions();
            ((RtcEngineEx) engine).JoinChannelEx("token", connection, options, handler);
            Received(engine, "joinChannelEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "token", connection, options, handler);

            // Factories: the returned object is wrapped, and a call on it reaches the SDK.
            var effects = engine.AudioEffectManager;
            Received(engine, "getAudioEffectManager", "()Lio/agora/rtc2/IAudioEffectManager;");
            effects.PreloadEffect(1, "effect.mp3");
            Received(effects, "preloadEffect", "(ILjava/lang/String;)I", 1, "effect.mp3");
            Assert.NotNull(EglBaseFactory.Create());
            Received("io/agora/base/internal/video/EglBaseFactory", "create", "()Lio/agora/base/internal/video/EglBase;");
            var egl = EglBaseProvider.Instance();
            Assert.IsAssignableFrom<IEglBase>(egl.LocalEglBase);
            Received(egl, "getLocalEglBase", "()Lio/agora/base/internal/video/EglBase;");
            Assert.All(new[] { EglBaseFactory.CreateEgl10Context(null), EglBaseFactory.CreateEgl14Context(null), EglBaseProvider.CurrentEglContext, egl.LocalEglBaseContext, egl.RemoteEglBaseContext },
                eglContext => Assert.IsAssignableFrom<IEglBaseContext>(eglContext));
            var texture = new WrappedNativeTextureBuffer(null, 640, 360, false, 1, null, null, null, 0L, 0, 0, 0, 0);
            Assert.IsAssignableFrom<IEglBaseContext>(texture.EglBaseContext);
            Assert.All(new[] { texture.ApplyNewI420Handler(null, null), texture.CropAndScale(0, 0, 640, 360, 320, 180), texture.Mirror(90), texture.Rotate(90), texture.Transform(0, 0, 640, 360, 320, 180, 90) },
                buffer => Assert.IsAssignableFrom<VideoFrame.IBuffer>(buffer));
            Assert.IsAssignableFrom<VideoFrame.II420Buffer>(texture.ToI420());
            Assert.IsAssignableFrom<VideoFrame.ITextureBuffer>(TextureBufferHelper.Create("thread", null).WrapTextureBuffer(640, 360, null, 1, null));
            var meta = new VideoFrameMetaInfo().GetCustomMetaInfoAt("tag", 0);
            Assert.Equal(0, meta.Id);
            Received(meta, "getId", "()I");
            Assert.Null(meta.Tag);
            Received(meta, "getTag", "()Ljava/lang/String;");
            var player = engine.CreateMediaPlayer();
            player.Open("https://example.com/a.mp4", 5L);
            Received(player, "open", "(Ljava/lang/String;J)I", "https://example.com/a.mp4", 5L);
            var cache = engine.MediaPlayerCacheManager;
            cache.SetMaxCacheFileCount(3);
            Received(cache, "setMaxCacheFileCount", "(I)I", 3);
            var info = new RecorderStreamInfo();
            var recorder = engine.CreateMediaRecorder(info);
            Received(engine, "createMediaRecorder", "(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;", info);
            recorder.StopRecording();
            Received(recorder, "stopRecording", "()I");
            var transcoder = engine.H265Transcoder;
            transcoder.EnableTranscode("token", "channel", 3);
            Received(transcoder, "enableTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I", "token", "channel", 3);
            var spatial = ILocalSpatialAudioEngine.Create();
            Received("io/agora/spatialaudio/ILocalSpatialAudioEngine", "create", "()Lio/agora/spatialaudio/ILocalSpatialAudioEngine;");
            var spatialConfig = new LocalSpatialAudioConfig();
            spatial.Initialize(spatialConfig);
            Received(spatial, "initialize", "(Lio/agora/spatialaudio/LocalSpatialAudioConfig;)I", spatialConfig);
            var rtm = new RtmClientImpl();
            var rtmConfig = new RtmConfig();
            rtm.Initialize(rtmConfig);
            Received(rtm, "initialize", "(Lio/agora/rtm2/RtmConfig;)I", rtmConfig);
            var stream = rtm.CreateStreamChannel("channel");
            var join = new JoinChannelOptions();
            stream.Join(join);
            Received(stream, "join", "(Lio/agora/rtm2/JoinChannelOptions;)I", join);
            var metachat = IMetachatService.Create();
            var metachatConfig = new MetachatConfig();
            metachat.Initialize(metachatConfig);
            Received(metachat, "initialize", "(Lio/agora/metachat/MetachatConfig;)I", metachatConfig);

            // Engine calls taking what the caller made.
            var frame = new AgoraVideoFrame();
            engine.PushExternalVideoFrame(frame);
            Received(engine, "pushExternalVideoFrame", "(Lio/agora/rtc2/video/AgoraVideoFrame;)Z", frame);
            var relay = new ChannelMediaRelayConfiguration();
            engine.StartOrUpdateChannelMediaRelay(relay);
            Received(engine, "startOrUpdateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", relay);
            var screen = new ScreenCaptureParameters();
            engine.StartScreenCapture(screen);
            Received(engine, "startScreenCapture", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", screen);
            var beauty = new BeautyOptions();
            engine.SetBeautyEffectOptions(true, beauty);
            Received(engine, "setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;)I", true, beauty);
            engine.EnableExtension("provider", "extension", true);
            Received(engine, "enableExtension", "(Ljava/lang/String;Ljava/lang/String;Z)I", "provider", "extension", true);
            var encryption = new EncryptionConfig();
            engine.EnableEncryption(true, encryption);
            Received(engine, "enableEncryption", "(ZLio/agora/rtc2/internal/EncryptionConfig;)I", true, encryption);
            engine.EnableAudioSpectrumMonitor(100);
            Received(engine, "enableAudioSpectrumMonitor", "(I)I", 100);
            var accessPoint = new LocalAccessPointConfiguration();
            engine.SetLocalAccessPoint(accessPoint);
            Received(engine, "setLocalAccessPoint", "(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", accessPoint);

            // The Android glue made with a CommonUtility.
            var utility = new CommonUtility();
            var receiver = new PowerChangeReceiver(utility);
            Received(receiver, "<init>", "(Lio/agora/rtc2/internal/CommonUtility;)V", utility);
        }

        [Fact]
        public void OptionOverloadsJoinChangeTheRoleAndLeave()
        {
            string channel = NewChannel();
            Assert.Equal(0, engine.JoinChannel(null, channel, 5, new ChannelMediaOptions()));
            Assert.Equal(channel, handler.WaitFor(nameof(RecordingHandler.OnJoinChannelSuccess)).Args[0]);
            Assert.Equal(5, SdkEngine.Uid);

            engine.SetClientRole(2, new ClientRoleOptions());
            Assert.Equal(2, SdkEngine.ClientRole);

            Assert.Equal(0, engine.LeaveChannel(new LeaveChannelOptions()));
            handler.WaitFor(nameof(RecordingHandler.OnLeaveChannel));
            Assert.Null(SdkEngine.ChannelName);
        }

        [Fact]
        public void EchoTestRunsOnTheSdkUntilStopped()
        {
            Assert.Equal(0, engine.StartEchoTest(2));
            Assert.Equal(2, SdkEngine.EchoTestInterval);
            Assert.Equal(0, engine.StopEchoTest());
            Assert.Null(SdkEngine.EchoTestInterval);
        }

        [Fact]
        public void LastmileProbeResultsArriveAtTheHandler()
        {
            Network.Quality = Network.Poor;
            Network.UplinkPacketLossRate = 5;
            Network.DownlinkPacketLossRate = 7;
            Network.RoundTripTimeMs = 40;

            engine.StartLastmileProbeTest(new LastmileProbeConfig
            {
                ProbeUplink = true,
                ProbeDownlink = true,
                ExpectedUplinkBitrate = 100000,
                ExpectedDownlinkBitrate = 100000
            });

            var probe = SdkEngine.LastmileProbe;
            Assert.True(probe.ProbeUplink);
            Assert.True(probe.ProbeDownlink);
            Assert.Equal(100000, probe.ExpectedUplinkBitrate);
            Assert.Equal(100000, probe.ExpectedDownlinkBitrate);

            Assert.Equal(Network.Poor, handler.WaitFor(nameof(RecordingHandler.OnLastmileQuality)).Args[0]);
            var result = handler.WaitFor(nameof(RecordingHandler.OnLastmileProbeResult));
            // state (complete), rtt, uplink and downlink loss, bandwidth each way
            Assert.Equal(new object[] { (short) 1, 40, 5, 7, 95000, 93000 }, result.Args);

            engine.StopLastmileProbeTest();
            Assert.False(probe.Running);
        }
    }
}
