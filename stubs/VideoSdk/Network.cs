// Stand-in for the network the video SDK measures: the quality grade and packet loss it reports in
// network-quality and last-mile probe callbacks. This machine talks over the loopback, so the link
// starts excellent and loss-free; a test may set other conditions before a probe or a call.
namespace VideoSdk
{
    public static class Network
    {
        // Quality grades as the SDK reports them.
        public const int Unknown = 0;
        public const int Excellent = 1;
        public const int Good = 2;
        public const int Poor = 3;
        public const int Bad = 4;
        public const int VeryBad = 5;
        public const int Down = 6;

        public static int Quality { get; set; } = Excellent;

        public static int UplinkPacketLossRate { get; set; }

        public static int DownlinkPacketLossRate { get; set; }

        public static int RoundTripTimeMs { get; set; } = 1;

        public static void Reset()
        {
            Quality = Excellent;
            UplinkPacketLossRate = 0;
            DownlinkPacketLossRate = 0;
            RoundTripTimeMs = 1;
        }
    }
}
