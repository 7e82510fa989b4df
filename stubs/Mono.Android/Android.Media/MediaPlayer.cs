// Stand-in for android.media.MediaPlayer as a plain device with no speaker: it keeps its state (idle,
// prepared, playing, paused, stopped), its position follows the clock while playing, and it completes when
// the position reaches the duration the media file declares (MediaFile; an http(s) source is fetched when it
// is prepared); a source of unknown length (a stream) plays until stopped.
using System;
using System.Diagnostics;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Media
{
    public partial class MediaPlayer : Java.Lang.Object
    {
        private enum PlayerState
        {
            Idle,
            Initialized,
            Preparing,
            Prepared,
            Started,
            Paused,
            Stopped,
            Completed,
            End,
        }

        private PlayerState state = PlayerState.Idle;
        private string source;
        private int duration = -1;
        private int position;
        private readonly Stopwatch playing = new Stopwatch();

        public MediaPlayer()
        {
        }

        protected MediaPlayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler Prepared;

        public event EventHandler Completion;

        public event EventHandler<ErrorEventArgs> Error;

        // Null when the media cannot be played (no such file, or not a media file the Device can read).
        public static MediaPlayer Create(Context context, Android.Net.Uri uri)
        {
            var player = new MediaPlayer();
            try
            {
                player.SetDataSource(context, uri);
                player.Prepare();
                return player;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool IsPlaying => state == PlayerState.Started;

        public int Duration => state == PlayerState.Idle || state == PlayerState.Initialized ? 0 : duration;

        public int CurrentPosition
        {
            get
            {
                var p = position + (int)playing.ElapsedMilliseconds;
                return duration >= 0 ? Math.Min(p, duration) : p;
            }
        }

        public void SetDataSource(Context context, Android.Net.Uri uri)
        {
            SetDataSource(uri.Scheme == "http" || uri.Scheme == "https" ? uri.ToString() : ContentResolver.LocalPath(uri));
        }

        public void SetDataSource(string path)
        {
            if (state != PlayerState.Idle)
                throw new Java.Lang.IllegalStateException();
            source = path;
            state = PlayerState.Initialized;
        }

        /// <summary>
        /// Ignored here, unlike Android, which applies the attributes to playback.
        /// </summary>
        public void SetAudioAttributes(AudioAttributes attributes)
        {
        }

        /// <summary>
        /// Ignored here, unlike Android, which keeps the screen on while playing.
        /// </summary>
        public void SetScreenOnWhilePlaying(bool screenOn)
        {
        }

        /// <summary>
        /// Ignored here, unlike Android, which holds a wake lock while playing.
        /// </summary>
        public void SetWakeMode(Context context, WakeLockFlags mode)
        {
        }

        private bool IsRemote => source.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || source.StartsWith("https://", StringComparison.OrdinalIgnoreCase);

        public void Prepare()
        {
            if (state != PlayerState.Initialized && state != PlayerState.Stopped)
                throw new Java.Lang.IllegalStateException();
            if (IsRemote)
                duration = (int)MediaFile.DurationMillis(Fetch(source));
            else
            {
                if (!System.IO.File.Exists(source))
                    throw new Java.IO.IOException("Prepare failed.: status=0x1");
                duration = (int)MediaFile.DurationMillis(source);
                if (duration < 0)
                    throw new Java.IO.IOException("Prepare failed.: status=0x1");
            }
            position = 0;
            state = PlayerState.Prepared;
        }

        // The remote file, as the player streams it; a source that cannot be fetched fails the preparation.
        private static byte[] Fetch(string url)
        {
            try
            {
                using (var client = new System.Net.Http.HttpClient())
                using (var response = client.Send(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url)))
                using (var body = new System.IO.MemoryStream())
                {
                    response.EnsureSuccessStatusCode();
                    response.Content.ReadAsStream().CopyTo(body);
                    return body.ToArray();
                }
            }
            catch (System.Net.Http.HttpRequestException)
            {
                throw new Java.IO.IOException("Prepare failed.: status=0x1");
            }
        }

        public void PrepareAsync()
        {
            if (state != PlayerState.Initialized && state != PlayerState.Stopped)
                throw new Java.Lang.IllegalStateException();
            state = PlayerState.Preparing;
            Looper.MainLooper.Post(() =>
            {
                if (state != PlayerState.Preparing)
                    return;
                state = PlayerState.Initialized;
                try
                {
                    Prepare();
                }
                catch (Java.IO.IOException)
                {
                    state = PlayerState.Idle;
                    Error?.Invoke(this, new ErrorEventArgs(true, MediaError.Unknown, 0));
                    return;
                }
                Prepared?.Invoke(this, EventArgs.Empty);
            }, 0, this);
        }

        public void Start()
        {
            if (state == PlayerState.Started)
                return;
            if (state != PlayerState.Prepared && state != PlayerState.Paused && state != PlayerState.Completed)
                throw new Java.Lang.IllegalStateException();
            if (state == PlayerState.Completed)
                position = 0;
            state = PlayerState.Started;
            playing.Restart();
            ScheduleCompletion();
        }

        public void Pause()
        {
            if (state != PlayerState.Started)
                return;
            Hold();
            state = PlayerState.Paused;
        }

        public void Stop()
        {
            Hold();
            state = PlayerState.Stopped;
        }

        public void SeekTo(int msec)
        {
            var running = state == PlayerState.Started;
            Hold();
            position = duration >= 0 ? Math.Max(0, Math.Min(msec, duration)) : Math.Max(0, msec);
            if (running)
            {
                playing.Restart();
                ScheduleCompletion();
            }
        }

        public void Reset()
        {
            Hold();
            state = PlayerState.Idle;
            source = null;
            duration = -1;
            position = 0;
        }

        public void Release()
        {
            Hold();
            state = PlayerState.End;
        }

        // The position stops moving and no completion is due.
        private void Hold()
        {
            if (playing.IsRunning)
            {
                position = CurrentPosition;
                playing.Reset();
            }
            Looper.MainLooper?.RemoveAll(this);
        }

        private void ScheduleCompletion()
        {
            if (duration < 0)
                return;
            Looper.MainLooper.Post(() =>
            {
                if (state != PlayerState.Started)
                    return;
                position = duration;
                playing.Reset();
                state = PlayerState.Completed;
                Completion?.Invoke(this, EventArgs.Empty);
            }, Math.Max(0, duration - position), this);
        }

        public partial class ErrorEventArgs : EventArgs
        {
            public ErrorEventArgs(bool handled, MediaError what, int extra)
            {
                Handled = handled;
                What = what;
                Extra = extra;
            }

            public bool Handled { get; set; }

            public MediaError What { get; }

            public int Extra { get; }
        }
    }
}
