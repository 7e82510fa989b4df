// Stand-in for an engine of the video SDK (the Java object RtcEngine.create gives back): the switches
// and configuration the app sets, kept as state a test can read back, its place in a channel, and the
// callbacks it sends to the app's event handler from its own thread. No media goes anywhere.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Java.Interop;

namespace VideoSdk
{
    public sealed class Engine
    {
        // Connection states and reasons, remote video states and reasons, offline reasons (the SDK's numbers).
        internal const int ConnectionDisconnected = 1, ConnectionConnecting = 2, ConnectionConnected = 3;
        internal const int ReasonConnecting = 0, ReasonJoinSuccess = 1, ReasonLeaveChannel = 5;
        internal const int RemoteVideoStopped = 0, RemoteVideoDecoding = 2;
        internal const int RemoteVideoReasonInternal = 0, RemoteVideoReasonMuted = 5, RemoteVideoReasonUnmuted = 6, RemoteVideoReasonOffline = 7;
        internal const int OfflineQuit = 0;
        internal const int ErrJoinChannelRejected = -17, ErrNotInChannel = -7;

        private static int nextUid = 10000;

        private readonly JvmObject handler;
        private readonly JvmObject context;
        private readonly EventThread events;
        private readonly Stopwatch sinceJoin = new Stopwatch();
        private readonly Dictionary<int, Canvas> remoteCanvases = new Dictionary<int, Canvas>();
        private readonly HashSet<int> mutedRemoteVideo = new HashSet<int>();
        private readonly HashSet<int> mutedRemoteAudio = new HashSet<int>();
        private Channel channel;

        internal Engine(JvmObject self, string appId, JvmObject context, JvmObject handler)
        {
            Self = self;
            AppId = appId;
            this.context = context;
            this.handler = handler;
            events = new EventThread("video SDK events");
        }

        internal JvmObject Self { get; }

        public string AppId { get; }

        // The managed objects of the Context and the event handler the engine was made with.
        public object Context => context?.ManagedPeer;

        public object EventHandler => handler?.ManagedPeer;

        public bool Destroyed { get; private set; }

        public string ChannelName { get; private set; }

        public string Token { get; private set; }

        public int Uid { get; private set; }

        public int ConnectionState { get; private set; } = ConnectionDisconnected;

        public bool VideoEnabled { get; internal set; }

        public bool AudioEnabled { get; internal set; } = true;

        public bool LocalVideoMuted { get; private set; }

        public bool LocalAudioMuted { get; private set; }

        public bool DualStreamMode { get; internal set; }

        public bool WebSdkInteroperability { get; internal set; }

        public bool Previewing { get; private set; }

        public bool FrontCamera { get; internal set; } = true;

        public int ChannelProfile { get; internal set; }

        public int ClientRole { get; internal set; }

        public int LocalPublishFallbackOption { get; internal set; }

        public int RemoteSubscribeFallbackOption { get; internal set; }

        public EncoderConfiguration EncoderConfiguration { get; internal set; }

        public Canvas LocalCanvas { get; internal set; }

        public IReadOnlyDictionary<int, Canvas> RemoteCanvases
        {
            get { lock (remoteCanvases) return new Dictionary<int, Canvas>(remoteCanvases); }
        }

        public IReadOnlyCollection<int> MutedRemoteVideo
        {
            get { lock (mutedRemoteVideo) return mutedRemoteVideo.ToArray(); }
        }

        public IReadOnlyCollection<int> MutedRemoteAudio
        {
            get { lock (mutedRemoteAudio) return mutedRemoteAudio.ToArray(); }
        }

        // The interval of the echo test running (seconds recorded before they are played back), null when none runs.
        public int? EchoTestInterval { get; private set; }

        public LastmileProbe LastmileProbe { get; private set; }

        // The users of the channel besides this engine.
        public IReadOnlyCollection<int> RemoteUsers
        {
            get
            {
                lock (Channel.Gate)
                {
                    if (channel == null)
                        return Array.Empty<int>();
                    return channel.Engines.Where(e => e != this).Select(e => e.Uid).Concat(channel.Peers).ToArray();
                }
            }
        }

        // When the engine last joined a channel, for Peers.
        internal long JoinedAt { get; private set; }

        private int Elapsed => (int) sinceJoin.ElapsedMilliseconds;

        // A callback to the app's handler, sent from the engine's thread.
        private void Send(string name, string signature, params object[] args)
        {
            if (handler == null)
                return;
            events.Post(() => Jvm.Invoke(handler, name, signature, args));
        }

        // ---- channel -------------------------------------------------------------------------

        internal int Join(string token, string channelName, int uid)
        {
            if (string.IsNullOrEmpty(channelName))
                return -2;
            lock (Channel.Gate)
            {
                if (channel != null)
                    return ErrJoinChannelRejected;
                channel = Channel.Get(channelName);
                ChannelName = channelName;
                // The token and the app ID are only stored, so any value joins; the real SDK
                // checks the token with its servers and fails the connection when it is rejected.
                Token = token;
                // A uid of 0 takes the next value of a process-wide counter (10001, then 10002,
                // and so on). The real SDK has its server assign the id instead.
                Uid = uid != 0 ? uid : Interlocked.Increment(ref nextUid);
                JoinedAt = Stopwatch.GetTimestamp();
                sinceJoin.Restart();
                ConnectionState = ConnectionConnecting;
                Send("onConnectionStateChanged", "(II)V", ConnectionConnecting, ReasonConnecting);
                ConnectionState = ConnectionConnected;
                Send("onJoinChannelSuccess", "(Ljava/lang/String;II)V", Jvm.NewString(channelName), Uid, Elapsed);
                Send("onConnectionStateChanged", "(II)V", ConnectionConnected, ReasonJoinSuccess);
                Send("onNetworkQuality", "(III)V", 0, Network.Quality, Network.Quality);
                StartCapture();
                foreach (var other in channel.Engines)
                {
                    RemoteJoined(other.Uid, other.PublishesVideo, other.VideoSize);
                    other.RemoteJoined(Uid, PublishesVideo, VideoSize);
                }
                foreach (var peer in channel.Peers)
                    RemoteJoined(peer, true, (640, 360));
                channel.Engines.Add(this);
            }
            return 0;
        }

        internal int Leave()
        {
            lock (Channel.Gate)
            {
                if (channel == null)
                    return ErrNotInChannel;
                channel.Engines.Remove(this);
                foreach (var other in channel.Engines)
                    other.RemoteLeft(Uid);
                // Only totalDuration and users are filled, and the other RtcStats fields keep
                // their defaults. The count includes this engine: two engines still in plus one
                // peer gives 4.
                var stats = new JvmObject(Jvm.FindClass("io/agora/rtc2/IRtcEngineEventHandler$RtcStats"));
                stats["totalDuration"] = Elapsed / 1000;
                stats["users"] = channel.Engines.Count + channel.Peers.Count + 1;
                channel.Forget();
                channel = null;
                ChannelName = null;
                ConnectionState = ConnectionDisconnected;
                Send("onLeaveChannel", "(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V", stats);
                Send("onConnectionStateChanged", "(II)V", ConnectionDisconnected, ReasonLeaveChannel);
                lock (remoteCanvases)
                    remoteCanvases.Clear();
            }
            return 0;
        }

        // Another participant is in the channel now: the events a remote user makes.
        internal void RemoteJoined(int uid, bool publishesVideo, (int Width, int Height) size)
        {
            Send("onUserJoined", "(II)V", uid, Elapsed);
            if (publishesVideo)
            {
                Send("onFirstRemoteVideoDecoded", "(IIII)V", uid, size.Width, size.Height, Elapsed);
                Send("onFirstRemoteVideoFrame", "(IIII)V", uid, size.Width, size.Height, Elapsed);
                Send("onRemoteVideoStateChanged", "(IIII)V", uid, RemoteVideoDecoding, RemoteVideoReasonInternal, Elapsed);
            }
            Send("onNetworkQuality", "(III)V", uid, Network.Quality, Network.Quality);
        }

        internal void RemoteLeft(int uid)
        {
            Send("onRemoteVideoStateChanged", "(IIII)V", uid, RemoteVideoStopped, RemoteVideoReasonOffline, Elapsed);
            Send("onUserOffline", "(II)V", uid, OfflineQuit);
            lock (remoteCanvases)
                remoteCanvases.Remove(uid);
        }

        private bool PublishesVideo => VideoEnabled && !LocalVideoMuted;

        // The size of the frames this engine sends: the configured dimensions, standing upright
        // when the orientation is fixed to portrait.
        private (int Width, int Height) VideoSize
        {
            get
            {
                var c = EncoderConfiguration;
                int width = c != null && c.Width > 0 ? c.Width : 640;
                int height = c != null && c.Height > 0 ? c.Height : 360;
                if (c?.OrientationMode == "ORIENTATION_MODE_FIXED_PORTRAIT" && width > height)
                    (width, height) = (height, width);
                return (width, height);
            }
        }

        private void ToOthers(Action<Engine> action)
        {
            lock (Channel.Gate)
            {
                if (channel == null)
                    return;
                foreach (var other in channel.Engines.Where(e => e != this))
                    action(other);
            }
        }

        // ---- video and audio ---------------------------------------------------------------------

        internal int StartPreview()
        {
            if (!Previewing)
            {
                Previewing = true;
                StartCapture();
            }
            return 0;
        }

        internal int StopPreview()
        {
            Previewing = false;
            return 0;
        }

        private bool capturing;

        // The camera starts when video is on and the preview runs or the engine is in a channel; its
        // first frame is reported once.
        private void StartCapture()
        {
            if (capturing || !VideoEnabled || (!Previewing && channel == null))
                return;
            capturing = true;
            var size = VideoSize;
            var camera = Jvm.FindClass("io/agora/rtc2/Constants$VideoSourceType").ReadStaticField("VIDEO_SOURCE_CAMERA_PRIMARY", "Lio/agora/rtc2/Constants$VideoSourceType;");
            Send("onFirstLocalVideoFrame", "(Lio/agora/rtc2/Constants$VideoSourceType;III)V", camera, size.Width, size.Height, Elapsed);
        }

        internal int EnableVideo(bool enabled)
        {
            VideoEnabled = enabled;
            if (enabled)
                StartCapture();
            else
                capturing = false;
            return 0;
        }

        internal int MuteLocalVideo(bool muted)
        {
            LocalVideoMuted = muted;
            ToOthers(other =>
            {
                other.Send("onUserMuteVideo", "(IZ)V", Uid, muted);
                other.Send("onRemoteVideoStateChanged", "(IIII)V", Uid, muted ? RemoteVideoStopped : RemoteVideoDecoding, muted ? RemoteVideoReasonMuted : RemoteVideoReasonUnmuted, other.Elapsed);
            });
            return 0;
        }

        internal int MuteLocalAudio(bool muted)
        {
            LocalAudioMuted = muted;
            ToOthers(other => other.Send("onUserMuteAudio", "(IZ)V", Uid, muted));
            return 0;
        }

        internal int MuteRemote(HashSet<int> set, int uid, bool muted)
        {
            lock (set)
            {
                if (muted)
                    set.Add(uid);
                else
                    set.Remove(uid);
            }
            return 0;
        }

        /// <summary>
        /// Muting a remote user only records the uid and stops no stream, unlike the real SDK,
        /// which stops receiving it.
        /// </summary>
        internal int MuteRemoteVideo(int uid, bool muted) => MuteRemote(mutedRemoteVideo, uid, muted);

        internal int MuteRemoteAudio(int uid, bool muted) => MuteRemote(mutedRemoteAudio, uid, muted);

        internal int SetupRemoteVideo(Canvas canvas)
        {
            lock (remoteCanvases)
            {
                if (canvas.View == null)
                    remoteCanvases.Remove(canvas.Uid);
                else
                    remoteCanvases[canvas.Uid] = canvas;
            }
            return 0;
        }

        // ---- tests of the device ----------------------------------------------------------------

        internal int StartEchoTest(int intervalInSeconds)
        {
            EchoTestInterval = intervalInSeconds;
            return 0;
        }

        internal int StopEchoTest()
        {
            EchoTestInterval = null;
            return 0;
        }

        // How long the probe measures the link before it reports its result.
        internal static readonly TimeSpan ProbeTime = TimeSpan.FromSeconds(1);

        // Measures the link (Network): reports the grade at once and the result of each direction
        // when the probe has run its time, unless it was stopped before.
        internal int StartLastmileProbe(LastmileProbe probe)
        {
            LastmileProbe = probe;
            int quality = Network.Quality;
            Send("onLastmileQuality", "(I)V", quality);
            var result = new JvmObject(Jvm.FindClass("io/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult"));
            result["state"] = (short) 1;
            result["rtt"] = Network.RoundTripTimeMs;
            result["uplinkReport"] = OneWay(probe.ProbeUplink, Network.UplinkPacketLossRate, probe.ExpectedUplinkBitrate);
            result["downlinkReport"] = OneWay(probe.ProbeDownlink, Network.DownlinkPacketLossRate, probe.ExpectedDownlinkBitrate);
            // The result goes out after ProbeTime (one second) rather than the real SDK's roughly
            // 30 seconds. It is dropped if the probe was stopped or replaced meanwhile.
            System.Threading.Tasks.Task.Delay(ProbeTime).ContinueWith(_ => events.Post(() =>
            {
                if (handler != null && LastmileProbe == probe && probe.Running)
                    Jvm.Invoke(handler, "onLastmileProbeResult", "(Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult;)V", result);
            }));
            return 0;
        }

        private static JvmObject OneWay(bool probed, int packetLossRate, int expectedBitrate)
        {
            var report = new JvmObject(Jvm.FindClass("io/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult$LastmileProbeOneWayResult"));
            if (probed)
            {
                report["packetLossRate"] = packetLossRate;
                report["jitter"] = 0;
                // The bandwidth is derived from the set loss rather than measured: an expected
                // 1,000,000 at 5 percent loss gives 950,000. Jitter is always 0, and an unprobed
                // direction keeps default fields.
                report["availableBandwidth"] = expectedBitrate * (100 - packetLossRate) / 100;
            }
            return report;
        }

        internal int StopLastmileProbe()
        {
            if (LastmileProbe != null)
                LastmileProbe.Running = false;
            return 0;
        }

        // ---- lifetime ---------------------------------------------------------------------------

        internal void Destroy()
        {
            if (Destroyed)
                return;
            Leave();
            Previewing = false;
            Destroyed = true;
            events.Stop();
        }
    }
}
