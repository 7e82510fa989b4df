// Stand-in for android.media.AudioAttributes and its Builder: the kind of sound, kept as given.
using Android.Runtime;

namespace Android.Media
{
    public sealed partial class AudioAttributes : Java.Lang.Object
    {
        public AudioContentType ContentType { get; private set; }

        public AudioUsageKind Usage { get; private set; }

        public partial class Builder : Java.Lang.Object
        {
            private readonly AudioAttributes a = new AudioAttributes();

            public Builder SetContentType(AudioContentType contentType)
            {
                a.ContentType = contentType;
                return this;
            }

            public Builder SetUsage(AudioUsageKind usage)
            {
                a.Usage = usage;
                return this;
            }

            public AudioAttributes Build()
            {
                return a;
            }
        }
    }
}
