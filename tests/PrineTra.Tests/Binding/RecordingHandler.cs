using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JalraLia.Xamarin.Android;

namespace PrineTra.Tests.Binding
{
    /// <summary>
    /// An engine event handler written against the binding, as an app writes one: it records each
    /// callback (its arguments, as the binding handed them over, and the thread it came on).
    /// </summary>
    public class RecordingHandler : IRtcEngineEventHandler
    {
        public sealed class Call
        {
            public string Name;
            public object[] Args;
            public int ThreadId;
        }

        private readonly BlockingCollection<Call> calls = new BlockingCollection<Call>();
        private readonly List<Call> seen = new List<Call>();

        private void Record(string name, params object[] args)
        {
            calls.Add(new Call { Name = name, Args = args, ThreadId = Thread.CurrentThread.ManagedThreadId });
        }

        /// <summary>
        /// The first callback of that name (and matching the test, if given) that arrived or arrives
        /// within five seconds; callbacks of other names are kept for later waits.
        /// </summary>
        public Call WaitFor(string name, Func<Call, bool> test = null)
        {
            var deadline = DateTime.UtcNow.AddSeconds(5);
            while (true)
            {
                var found = seen.FirstOrDefault(c => c.Name == name && (test == null || test(c)));
                if (found != null)
                {
                    seen.Remove(found);
                    return found;
                }
                var left = deadline - DateTime.UtcNow;
                if (left <= TimeSpan.Zero || !calls.TryTake(out var next, left))
                    throw new TimeoutException("No " + name + " reached the handler; got: " + string.Join(", ", seen.Select(c => c.Name)));
                seen.Add(next);
            }
        }

        /// <summary>
        /// The names of the callbacks that arrived within the given time, in order.
        /// </summary>
        public List<string> Drain(int milliseconds = 300)
        {
            while (calls.TryTake(out var next, milliseconds))
                seen.Add(next);
            var names = seen.Select(c => c.Name).ToList();
            seen.Clear();
            return names;
        }

        public override void OnJoinChannelSuccess(string channel, int uid, int elapsed) => Record(nameof(OnJoinChannelSuccess), channel, uid, elapsed);

        public override void OnLeaveChannel(RtcStats stats) => Record(nameof(OnLeaveChannel), stats);

        public override void OnConnectionStateChanged(int state, int reason) => Record(nameof(OnConnectionStateChanged), state, reason);

        public override void OnUserJoined(int uid, int elapsed) => Record(nameof(OnUserJoined), uid, elapsed);

        public override void OnUserOffline(int uid, int reason) => Record(nameof(OnUserOffline), uid, reason);

        [Obsolete]
        public override void OnFirstRemoteVideoDecoded(int uid, int width, int height, int elapsed) => Record(nameof(OnFirstRemoteVideoDecoded), uid, width, height, elapsed);

        public override void OnFirstLocalVideoFrame(Constants.VideoSourceType source, int width, int height, int elapsed) => Record(nameof(OnFirstLocalVideoFrame), source, width, height, elapsed);

        public override void OnUserMuteVideo(int uid, bool muted) => Record(nameof(OnUserMuteVideo), uid, muted);

        public override void OnUserMuteAudio(int uid, bool muted) => Record(nameof(OnUserMuteAudio), uid, muted);

        public override void OnNetworkQuality(int uid, int txQuality, int rxQuality) => Record(nameof(OnNetworkQuality), uid, txQuality, rxQuality);

        public override void OnLastmileQuality(int quality) => Record(nameof(OnLastmileQuality), quality);

        public override void OnLastmileProbeResult(LastmileProbeResult result)
        {
            // Read here, while Java holds the result for the callback, as an app does.
            Record(nameof(OnLastmileProbeResult), result.State, result.Rtt, result.UplinkReport.PacketLossRate, result.DownlinkReport.PacketLossRate, result.UplinkReport.AvailableBandwidth, result.DownlinkReport.AvailableBandwidth);
        }
    }
}
