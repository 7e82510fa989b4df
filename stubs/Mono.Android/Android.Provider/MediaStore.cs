// Stand-in for android.provider.MediaStore: the camera intents and their extras (the camera is an app
// outside this one).
using Android.Runtime;

namespace Android.Provider
{
    public sealed partial class MediaStore : Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ActionVideoCapture = "android.media.action.VIDEO_CAPTURE";
        public const string ExtraOutput = "output";
        public const string ExtraDurationLimit = "android.intent.extra.durationLimit";
        public const string ExtraVideoQuality = "android.intent.extra.videoQuality";

        private MediaStore()
        {
        }
    }
}
