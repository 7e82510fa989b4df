/*
 * Shows exercise groups as side-by-side pages that scroll horizontally, each with a title and a
 * list of audio exercises, and plays a tapped exercise in a mini player. Start builds the pages
 * once the groups are loaded. Lv_ItemClick checks whether the audio may play and streams it
 * through a new MediaPlayer. Player_Prepared then starts playback and the once-a-second UpdateTick
 * loop, which moves the seek bar. On completion, back or destroy, the player is stopped and
 * released. The fields player, audioEnded, dragging and audioTocando are shared by all these
 * handlers to coordinate them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using System.Threading.Tasks;
using Android.Media;
using Core.Droid;
using Android.Graphics;
using Ralnevex.Settings;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using PrineTra.Droid.Views;
using Core.Droid.Views;

namespace PrineTra.Droid.Activities
{
	/// <summary>
	/// Event data that carries a single flag telling whether a downloaded file was saved.
	/// </summary>
	public class DownloadEventArgs : EventArgs
	{
		public bool FileSaved = false;
		public DownloadEventArgs(bool fileSaved)
		{
			this.FileSaved = fileSaved;
		}
	}

	[FromLayout(Resource.Layout.paciente_exercicios_audios)]
	[Activity(Label = "Exercícios - Áudios", Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
	public class PacienteExerciciosAudiosActivity : ExerciseScreen
	{
		/// <summary>
		/// The MediaPlayer for the current audio, or null when nothing is loaded; a new one is
		/// created on each allowed tap and released on completion, back and destroy.
		/// </summary>
		MediaPlayer player;
		AsyncImageLoader loader;
        /// <summary>
        /// Starts true and turns false only once a player is prepared; while true, UpdateTick stops
        /// rescheduling itself.
        /// </summary>
        bool audioEnded = true;
		/// <summary>
		/// True while the user holds the seek bar, so the tick loop does not pull the thumb away
		/// from the finger.
		/// </summary>
		bool dragging;
		/// <summary>
		/// Exercise of the last player created, used by Player_Completion to log it as heard.
		/// </summary>
		Exercice audioTocando;

		#region FromLayout

		[FromLayout]
		HorizontalScrollView scroll;
		[FromLayout]
		LinearLayout scrollContent;
		[FromLayout]
		LinearLayout miniPlayer;
		[FromLayout]
		ImageView miniPlayerThumb;
		[FromLayout]
		TextView miniPlayerTitle;
		[FromLayout]
		SeekBar miniPlayerTracker;
		[FromLayout]
		ImageButton miniPlayerActionButton;

		#endregion

		protected override void ViewDidCreated()
		{
			Start();
			loader = new AsyncImageLoader(this.miniPlayerThumb);
			// Hidden until the first audio is prepared.
			this.miniPlayer.Visibility = ViewStates.Gone;
			this.miniPlayerTracker.StartTrackingTouch += MiniPlayerTracker_StartTrackingTouch;
			this.miniPlayerTracker.StopTrackingTouch += MiniPlayerTracker_StopTrackingTouch;
			this.miniPlayerActionButton.Click += new SingleClick(MiniPlayerActionButton_Click).Click;
		}

        protected override void OnDestroy()
        {
			if (this.miniPlayerTracker != null)
			{
				this.miniPlayerTracker.StartTrackingTouch -= MiniPlayerTracker_StartTrackingTouch;
				this.miniPlayerTracker.StopTrackingTouch -= MiniPlayerTracker_StopTrackingTouch;
				this.miniPlayerActionButton.Click -= new SingleClick(MiniPlayerActionButton_Click).Click;
			}
			// Set first so that any pending UpdateTick exits after its delay instead of touching a
			// released player.
			audioEnded = true;
			if (player != null)
			{
				// The completion handler is detached before Release so that stopping here does not
				// run the completion logging path.
				player.Completion -= Player_Completion; ;
				if (player.IsPlaying)
				{
					player.Stop();
				}
				player.Release();
				player = null;
			}
            base.OnDestroy();
        }

        private void MiniPlayerActionButton_Click(object sender, EventArgs e)
		{
			if (this.player != null)
			{
				if (this.player.IsPlaying)
				{
					this.miniPlayerActionButton.SetImageResource(Resource.Drawable.play_white32px);
					this.player.Pause();
				}
				else
				{
					this.miniPlayerActionButton.SetImageResource(Resource.Drawable.pause32px);
					this.player.Start();
					// Restarts the progress loop, which ended on its own when the player was
					// paused.
					this.UpdateTick();
				}
			}
		}

		/// <summary>
		/// On release of the thumb, playback is paused and moved to the chosen position, and the
		/// user must press play to resume. Progress is in milliseconds because Max was set to
		/// Duration.
		/// </summary>
		private void MiniPlayerTracker_StopTrackingTouch(object sender, SeekBar.StopTrackingTouchEventArgs e)
		{
			dragging = false;
			if (this.player == null) return;
			this.miniPlayerActionButton.SetImageResource(Resource.Drawable.play_white32px);
			this.player.Pause();
			this.player.SeekTo(this.miniPlayerTracker.Progress);
		}

		private void MiniPlayerTracker_StartTrackingTouch(object sender, SeekBar.StartTrackingTouchEventArgs e)
		{
			dragging = true;
		}

		async void Start()
		{
			ShowLoading();
			List<ExerciseGroup> list = await LoadExercises();
			HideLoading();
			// Starting value for generated view ids; each title takes the next one, so every page
			// has a distinct id for the Below rule.
			int lastId = 1110;
			foreach (ExerciseGroup g in list)
			{
				RelativeLayout item = new RelativeLayout(this);
				scrollContent.AddView(item);
				// Layout parameters are set only after AddView, because the parent assigns default
				// ones then. For example, a 1000 px wide scroll gives 800 px pages, each with a 20
				// dp left margin.
				item.LayoutParameters.Width = (int)(this.scroll.Width * 0.80);
				item.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
				((LinearLayout.LayoutParams)item.LayoutParameters).SetMargins(AppStyle.DptoPx(20), 0, 0, 0);

				TextView titulo = new TextView(this) { Id = lastId++ };
				titulo.SetPadding(0, AppStyle.DptoPx(20), 0, AppStyle.DptoPx(20));
				item.AddView(titulo);
				titulo.Text = g.Name;
				titulo.SetTextSize(ComplexUnitType.Sp, 30);
				titulo.SetTextColor(Color.Black);
				titulo.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
				titulo.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;

				// The list is placed below its page's title through that title's generated id.
				var lv = new ListView(this);
				item.AddView(lv);

				((RelativeLayout.LayoutParams)lv.LayoutParameters).AddRule(LayoutRules.Below, titulo.Id);
				lv.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
				lv.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
				lv.Adapter = new CustomViewAdapter<ExerciceCellView, Exercice>(this, g.Exercises.ToArray());
				lv.ItemClick += Lv_ItemClick;
			}
		}

		private async void Lv_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
            ExerciceCellView cell = e.View as ExerciceCellView;
			if (cell != null)
			{
				this.miniPlayerTitle.Text = cell.Value.Name;
                this.loader.ImageUrl = cell.Value.ThumbUrl;
				// Any previous audio is stopped and released before a new one starts, so two
				// players never play at once.
				if (this.player != null)
				{
					if (this.player.IsPlaying)
					{
						this.player.Stop();
					}
					this.player.Release();
					this.player = null;
				}

                bool allow = true;
                // Only patients go through the server check; other users may always play.
                if (AccountAPI.Instance.LoggedUser.IsPacient)
                {
                    allow = await AudioPossoTocar(cell.Value.Id);
                }

                if (allow)
                {
                    audioTocando = cell.Value;
                    this.player = new MediaPlayer();
                    this.player.SetScreenOnWhilePlaying(true);
                    this.player.SetWakeMode(this, WakeLockFlags.Full);
                    AudioAttributes.Builder ab = new AudioAttributes.Builder();
                    ab.SetContentType(AudioContentType.Music);
                    ab.SetUsage(AudioUsageKind.Media);
                    this.player.SetAudioAttributes(ab.Build());
                    this.player.Prepared += Player_Prepared;

                    string url = cell.Value.AudioUrl;
                    // Replaces every "m4a" in the URL with "mp3", for example ".../a.m4a" becomes
                    // ".../a.mp3".
                    url = url.Replace("m4a", "mp3");

                    this.player.SetDataSource(url);
                    // PrepareAsync returns at once; playback begins in Player_Prepared, and the
                    // loading indicator stays up until then.
                    this.player.PrepareAsync();
                    this.player.Completion += Player_Completion;

                    ShowLoading();
                }
                else
                {
                    // When playback is refused, nothing is playing, so the tick loop is kept
                    // stopped.
                    audioEnded = true;
                    Alert("Atenção", "Para ouvir esse áudio você precisar escutar o anterior.", null);                    
                }
            }
		}

		private void Player_Prepared(object sender, EventArgs e)
		{
			HideLoading();
			player.Start();
			this.miniPlayer.Visibility = ViewStates.Visible;
			this.miniPlayerActionButton.SetImageResource(Resource.Drawable.pause32px);
			// Duration is in milliseconds, so seek bar positions map straight to SeekTo and
			// CurrentPosition.
			this.miniPlayerTracker.Max = player.Duration;
            // Must be cleared before UpdateTick, or the loop would return on its first tick.
            audioEnded = false;
            UpdateTick();
        }

        private async void Player_Completion(object sender, EventArgs e)
        {
            audioEnded = true;
            if (this.player != null)
            {
                this.player.Stop();
                this.player.Release();
                this.player = null;
            }

            if (audioTocando != null)
            {
                // The finished exercise is logged before the mini player is hidden.
                await AudioLogTocado(audioTocando.Id);
            }

			this.miniPlayer.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Self-rescheduling loop that runs once per second; it ends when audio has ended, the
		/// player is gone or paused, and it is restarted by Prepared or the play button.
		/// </summary>
		async void UpdateTick()
		{
			await Task.Delay(1000);
            if (audioEnded) return;
			if (player == null) return;
			if (!this.player.IsPlaying) return;
			if (!this.dragging)
			{
				this.miniPlayerTracker.Progress = player.CurrentPosition;
			}
			this.UpdateTick();
		}

        public override void OnBackPressed()
        {
            // Releases the player before leaving so that audio does not keep playing after the
            // screen closes.
            audioEnded = true;
            if (this.player != null)
            {
                this.player.Stop();
                this.player.Release();
                this.player = null;
            }
            base.OnBackPressed();
        }
    }
}
