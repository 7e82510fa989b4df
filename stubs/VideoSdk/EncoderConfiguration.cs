// Stand-in for what the video SDK keeps of a VideoEncoderConfiguration it was given.
namespace VideoSdk
{
    public sealed class EncoderConfiguration
    {
        internal EncoderConfiguration(int width, int height, int frameRate, int bitrate, int minBitrate, string degradationPreference, string orientationMode)
        {
            Width = width;
            Height = height;
            FrameRate = frameRate;
            Bitrate = bitrate;
            MinBitrate = minBitrate;
            DegradationPreference = degradationPreference;
            OrientationMode = orientationMode;
        }

        public int Width { get; }
        public int Height { get; }
        public int FrameRate { get; }
        public int Bitrate { get; }
        public int MinBitrate { get; }

        // The name of the Java enum constant given ("MAINTAIN_BALANCED"), null for none.
        public string DegradationPreference { get; }

        public string OrientationMode { get; }
    }
}
