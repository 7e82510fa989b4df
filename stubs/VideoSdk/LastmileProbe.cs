// Stand-in for what the video SDK keeps of a last-mile probe it was asked to run.
namespace VideoSdk
{
    public sealed class LastmileProbe
    {
        internal LastmileProbe(bool probeUplink, bool probeDownlink, int expectedUplinkBitrate, int expectedDownlinkBitrate)
        {
            ProbeUplink = probeUplink;
            ProbeDownlink = probeDownlink;
            ExpectedUplinkBitrate = expectedUplinkBitrate;
            ExpectedDownlinkBitrate = expectedDownlinkBitrate;
        }

        public bool ProbeUplink { get; }
        public bool ProbeDownlink { get; }
        public int ExpectedUplinkBitrate { get; }
        public int ExpectedDownlinkBitrate { get; }

        // False once stopped.
        public bool Running { get; internal set; } = true;
    }
}
