// Stand-in for android.media.MediaRecorder as a plain device with no microphone: it keeps its settings and,
// on Stop, writes a silent file of the recorded length to the output file.
using System;
using System.Diagnostics;
using Android.Runtime;

namespace Android.Media
{
    public partial class MediaRecorder : Java.Lang.Object
    {
        private string outputFile;
        private bool prepared;
        private readonly Stopwatch recording = new Stopwatch();

        public MediaRecorder()
        {
        }

        protected MediaRecorder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void SetAudioSource(AudioSource audioSource)
        {
        }

        public void SetOutputFormat(OutputFormat outputFormat)
        {
        }

        public void SetAudioEncoder(AudioEncoder audioEncoder)
        {
        }

        public void SetOutputFile(string path)
        {
            outputFile = path;
        }

        /// <summary>
        /// Only the output file is checked here; Android also throws IllegalStateException when no
        /// output format was set.
        /// </summary>
        public void Prepare()
        {
            if (outputFile == null)
                throw new Java.Lang.IllegalStateException("No output file specified");
            prepared = true;
        }

        public void Start()
        {
            if (!prepared)
                throw new Java.Lang.IllegalStateException();
            recording.Restart();
        }

        public void Stop()
        {
            if (!recording.IsRunning)
                throw new Java.Lang.IllegalStateException();
            recording.Stop();
            MediaFile.WriteSilent(outputFile, recording.ElapsedMilliseconds);
        }

        /// <summary>
        /// Here the recorder stays usable after Release; Android's does not.
        /// </summary>
        public void Release()
        {
            recording.Stop();
            prepared = false;
        }
    }
}
