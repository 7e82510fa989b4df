/*
 * Compact audio player control made of a play/pause button, a download spinner, a seek bar and a
 * time label, laid out by AutoLayout. The owner sets State, Progress and Time as playback changes
 * and listens for PlayStopPressed and ProgressChanged. While the user drags the seek bar, outside
 * Progress updates are ignored and drag positions are reported through ProgressChanged. This keeps
 * playback updates and user seeks from overwriting each other.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Core.Droid;
using System;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
    public class AudioPlayerView : RelativeLayout
    {
        #region properties

        [FromLayout]
        private ImageButton ibAction;
        [FromLayout]
        private ProgressBar pbDownload;
        [FromLayout]
        private SeekBar pbTime;
        [FromLayout]
        private TextView tvTime;

        /// <summary>
        /// Selects the time label color; like State, it redraws only when the value changes.
        /// </summary>
        public bool isRight {
            get {
                return _right;
            }
            set {
                if (value != this._right) {
                    this._right = value;
                    this.AdjustState();
                }
            }
        }

        PlayerState state;
        private bool _right;
        private bool _isManipulating;

        public PlayerState State {
            get {
                return this.state;
            }
            set {
                if (value != this.state) {
                    this.state = value;
                    this.AdjustState();
                }
            }
        }

        /// <summary>
        /// The range is 0 to 100, set by Initialize. Writes are dropped while the user holds the
        /// thumb, so the thumb stays where the finger is.
        /// </summary>
        public int Progress {
            get {
                return this.pbTime.Progress;
            }
            set {
                if (!this._isManipulating)
                    this.pbTime.Progress = value;
            }
        }

        public string Time {
            get {
                return this.tvTime.Text;
            }
            set {
                this.tvTime.Text = value;
            }
        }

        #endregion

        #region events

        public event EventHandler PlayStopPressed;

        public event EventHandler<int> ProgressChanged;

        #endregion


        #region ctors

        public AudioPlayerView(Context context) : base(context) {
            this.Initialize();
        }

        public AudioPlayerView(Context context, IAttributeSet attrs) : base(context, attrs) {
            this.Initialize();
        }

        public AudioPlayerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) {
            this.Initialize();
        }

        #endregion

        #region UI & events

        void Initialize() {
            // Runs before the handlers below are attached to the FromLayout fields.
            AutoLayout.AutoLayoutViewGroup(this, this.Context);

            this.ibAction.Click += new SingleClick(this.IbAction_Click).Click;
            this.pbTime.Max = 100;
            this.pbTime.ProgressChanged += this.PbTime_ProgressChanged;
            this.pbTime.StartTrackingTouch += this.seekerStartChaging;
            this.pbTime.StopTrackingTouch += this.seekerStoppedChaging;
        }

        private void seekerStoppedChaging(object sender, SeekBar.StopTrackingTouchEventArgs e) {
            this._isManipulating = false;
        }

        private void seekerStartChaging(object sender, SeekBar.StartTrackingTouchEventArgs e) {
            this._isManipulating = true;
        }

        /// <summary>
        /// Raises ProgressChanged only for user drags. Progress set in code also fires this event
        /// but is not passed on, so the owner does not seek in reaction to its own updates.
        /// </summary>
        private void PbTime_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e) {

            if (this._isManipulating) {
                this.ProgressChanged?.Invoke(this, e.Progress);
            }
        }

        private void IbAction_Click(object sender, EventArgs e) {
            this.PlayStopPressed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Maps the state to the button icon and the time label's visibility. Loading hides the
        /// button with Invisible, which keeps its space, and shows the spinner; every other state
        /// restores the button and removes the spinner. Loading leaves the time label as the
        /// previous state left it.
        /// </summary>
        private void AdjustState() {

            switch (this.state) {
                case PlayerState.Needed:
                    this.ibAction.SetImageResource(Resource.Drawable.ic_play_light);
                    this.tvTime.Visibility = ViewStates.Gone;
                    break;
                case PlayerState.Paused:
                    this.ibAction.SetImageResource(Resource.Drawable.ic_play_dark);
                    this.tvTime.Visibility = ViewStates.Visible;
                    break;
                case PlayerState.Playing:
                    this.ibAction.SetImageResource(Resource.Drawable.ic_pause_dark);
                    this.tvTime.Visibility = ViewStates.Visible;
                    break;
                case PlayerState.Loading:
                    this.ibAction.Visibility = ViewStates.Invisible;
                    this.pbDownload.Visibility = ViewStates.Visible;
                    break;
            }

            if (this.state != PlayerState.Loading) {
                this.ibAction.Visibility = ViewStates.Visible;
                this.pbDownload.Visibility = ViewStates.Gone;
            }

            // Applied on every redraw, so a state change keeps the color chosen by isRight.
            this.tvTime.SetTextColor(this._right ? Color.White : Color.Black);
        }


        #endregion
    }
}
