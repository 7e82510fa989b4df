// Stand-in for android.Manifest: the names of the platform's permissions.
namespace Android
{
    public sealed partial class Manifest : Java.Lang.Object
    {
        private Manifest()
        {
        }

        public sealed partial class Permission : Java.Lang.Object
        {
            public const string Camera = "android.permission.CAMERA";
            public const string ModifyAudioSettings = "android.permission.MODIFY_AUDIO_SETTINGS";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";

            private Permission()
            {
            }
        }
    }
}
