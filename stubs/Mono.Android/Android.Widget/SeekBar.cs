// Stand-in for android.widget.SeekBar: a progress bar the person drags; a change of progress raises
// ProgressChanged, and a drag (the Device's `type ID N`) is framed by StartTrackingTouch and StopTrackingTouch.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public partial class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context)
        {
            Indeterminate = false;
        }

        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Indeterminate = attrs?.GetAttributeBooleanValue(Android.Content.Res.Dimension.AndroidNs, "indeterminate", false) ?? false;
        }

        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Indeterminate = attrs?.GetAttributeBooleanValue(Android.Content.Res.Dimension.AndroidNs, "indeterminate", false) ?? false;
        }

        protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

        // The person drags the thumb to a progress.
        internal void Drag(int progress)
        {
            StartTrackingTouch?.Invoke(this, new StartTrackingTouchEventArgs(this));
            // The thumb jumps straight to the value, so ProgressChanged fires at most once per
            // drag here, not for each step of a real drag.
            SetProgressFrom(progress, true);
            StopTrackingTouch?.Invoke(this, new StopTrackingTouchEventArgs(this));
        }

        internal override void OnProgressRefresh(bool fromUser)
        {
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, Progress, fromUser));
        }

        public partial class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }

            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }

        public partial class StartTrackingTouchEventArgs : EventArgs
        {
            public StartTrackingTouchEventArgs(SeekBar seekBar)
            {
                SeekBar = seekBar;
            }

            public SeekBar SeekBar { get; }
        }

        public partial class StopTrackingTouchEventArgs : EventArgs
        {
            public StopTrackingTouchEventArgs(SeekBar seekBar)
            {
                SeekBar = seekBar;
            }

            public SeekBar SeekBar { get; }
        }
    }
}
