/*
 * Renders one ChatMessage as a chat bubble: a text message, a server alert, an audio player, or an
 * image, video or PDF thumbnail. It raises events for taps and menu choices instead of acting on
 * them itself. Setting Value stores the message, updates the time and day labels, then calls
 * ContentChanged, which picks the visible child views from the attachment type and ends with
 * MessageConfirmed and AdjustState. State, isRight and ShowDay react only when their value
 * actually changes, re-running AdjustState, SetSide or the day label. A long press opens a popup
 * menu whose items are pruned by sender, attachment and message id.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Util;
using Android.Runtime;
using Android.Content.Res;
using Android.Graphics;
using Ralnevex.UI;
using Android.Graphics.Drawables;
using Android.Text;
using Microsoft.AppCenter.Crashes;
using Android.Views.Animations;
using System.Threading.Tasks;
using Android.Media;
using Android.Database;

namespace PrineTra.Droid.Views
{
	public class ChatCell : RelativeLayout, ICustomView<ChatMessage>
	{
		/// <summary>
		/// These fields are bound by AutoLayout.AutoLayoutViewGroup in Initialize, which runs
		/// before any handler is attached to them.
		/// </summary>
		[FromLayout] private LinearLayout rlContent;
		[FromLayout] private RelativeLayout rlBallon;
		[FromLayout] private TextView tvMessage;
		[FromLayout] private ImageButton ibMedia;
		[FromLayout] private AudioPlayerView AudioPlayer;
		[FromLayout] private ProgressBar DownloadSpinner;
		[FromLayout] private ProgressBar pbConfirmed;
		[FromLayout] private TextView tvWhen;
		[FromLayout] private TextView tvDay;
		[FromLayout] private ReplyView replyView;
		[FromLayout] private TextView tvServerMessage;

		public event EventHandler<ChatMessage> onDelete;
		public event EventHandler<ChatMessage> onReply;
		public event EventHandler PlayStopPressed;
		public event EventHandler<int> AudioProgressChanged;
		public event EventHandler ThumbTapped;
		public event EventHandler<ChatMessageReply> ReplyTapped;

		ChatMessage message;
		/// <summary>
		/// Starts false and SetSide runs only on a change, so a new cell set to the left side keeps
		/// the look defined by its layout until it is switched to the right.
		/// </summary>
		bool right;
		public bool isRight
		{
			get => right;
			set
			{
				if (value != right)
				{
					right = value;
					SetSide();
				}
			}
		}

		/// <summary>
		/// The setter has no equality check, so assigning the same message again refreshes the
		/// whole cell. A failure inside ContentChanged is reported to crash tracking and to
		/// GeralAPI with the user's email or a placeholder, and the cell may then be left partly
		/// updated.
		/// </summary>
		public ChatMessage Value
		{
			get => message;
			set
			{
				message = value;
				tvWhen.Text = message?.MessageDate.ToString("HH:mm");
				// tvDay is hidden while showDay is off. The ShowDay setter calls SetDate itself
				// when it is switched on later.
				if (showDay)
				{
					SetDate();
				}
				try
				{
					ContentChanged();
				}
				catch (Exception ex)
				{
					Crashes.TrackError(ex);
					string user = "não logado";
					if (AccountAPI.Instance.LoggedUser != null)
						user = AccountAPI.Instance.LoggedUser.Email;
					string dt = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ssZ");
					GeralAPI.Instance.LogError(user, "", ex.StackTrace, ex.Message, dt);
				}
			}
		}

		private bool showDay;
		public bool ShowDay
		{
			get => showDay;
			set
			{
				if (value != showDay)
				{
					showDay = value;
					if (showDay == true)
					{
						tvDay.Visibility = ViewStates.Visible;
						SetDate();

					}
					else
					{
						tvDay.Visibility = ViewStates.Gone;
					}
				}
			}
		}

		PlayerState state;
		/// <summary>
		/// AdjustState reads message.Content, so a state change needs a message with content
		/// already assigned through Value.
		/// </summary>
		public PlayerState State
		{
			get => state;
			set
			{
				if (state != value)
				{
					state = value;
					AdjustState();
				}
			}
		}

		public AudioPlayerView Player => AudioPlayer;

		/// <summary>
		/// When true, a long press shows no menu.
		/// </summary>
		public bool IsReadOnly { get; set; }

		public ChatCell(Context context) : base(context)
		{
			Initialize();
		}

		public ChatCell(Context context, IAttributeSet attrs) :
			base(context, attrs)
		{
			Initialize();
		}

		public ChatCell(Context context, IAttributeSet attrs, int defStyle) :
			base(context, attrs, defStyle)
		{
			Initialize();
		}

		private void Initialize()
		{
			AutoLayout.AutoLayoutViewGroup(this, Context);
			AudioPlayer.PlayStopPressed += AudioPlayer_PlayStopPressed;
			AudioPlayer.ProgressChanged += AudioPlayer_ProgressChanged;
			ibMedia.Click += new Core.Droid.SingleClick(IbMedia_Click).Click;
			// The confirmation spinner starts hidden. MessageConfirmed later shows it while the
			// server has not yet confirmed the message.
			var pb = this.RootView.FindViewById<ProgressBar>(Resource.Id.pbConfirmed);
			pb.Visibility = ViewStates.Gone;

			this.RootView.LongClick += RootView_LongClick;

			// The same handler is attached to the media button and the text so that a long press
			// on them also opens the menu.
			ibMedia.LongClick += RootView_LongClick;
			tvMessage.LongClick += RootView_LongClick;

			replyView.CanClear = false;
			replyView.Click += new Core.Droid.SingleClick(ReplyView_Click).Click;
		} 

		private void AudioPlayer_ProgressChanged(object sender, int e)
		{
			AudioProgressChanged?.Invoke(this, e);
		}

		private void ReplyView_Click(object sender, EventArgs e)
		{
			ReplyTapped?.Invoke(this, replyView.Message);
		}

		/// <summary>
		/// Alerts never get a menu. Copy is dropped for attachments, Delete is dropped when the
		/// sender is not the current session user, and Reply is dropped when IdMessage is 0. The
		/// menu is anchored to the balloon.
		/// </summary>
		void RootView_LongClick(object sender, LongClickEventArgs e)
		{
			if (IsReadOnly)
				return;
			if (message?.Content?.Alert != null)
				return;

			var popup = new PopupMenu(Context, rlBallon);
			popup.Inflate(Resource.Menu.my_messages_menu);

			if(message?.Content?.Attachment != null)
			{
				popup.Menu.RemoveItem(Resource.Id.messageClose_Copy);
			}

			if (message.IdUserFrom != ChatAPI.Instance.CurrentSession.UserInfo.IdChatUser)
			{
				popup.Menu.RemoveItem(Resource.Id.messageClose_Delete);

			}

			if(message.IdMessage == 0)
			{
				popup.Menu.RemoveItem(Resource.Id.messageClose_Reply);
			}

			popup.MenuItemClick += new Core.Droid.SingleClick(CellMenuClicked).MenuItemClick;
			popup.Show();
		}

		/// <summary>
		/// The first loop darkens the background from 255 down to 223 in 33 steps. The second loop
		/// lightens it from 222 back to 254, with Math.Min capping it at 255. Each step waits 16
		/// ms, so 66 steps take about 1.06 s before the background is set to white. Because the
		/// method is async void, callers cannot await it, and two overlapping calls interleave
		/// their colours.
		/// </summary>
		public async void Blink()
		{
			for(int i = 0; i < 33; i++)
			{
				int col = 255 - i;
				SetBackgroundColor(Color.Rgb(col, col, col));
				await Task.Delay(16); // ~ 1s in total
			}
			for (int i = 0; i < 33; i++)
			{
				int col = Math.Min(255, 222 + i);
				SetBackgroundColor(Color.Rgb(col, col, col));
				await Task.Delay(16); // ~ 1s in total
			}
			SetBackgroundColor(Color.White);
		}

		/// <summary>
		/// Copy puts the message text in the clipboard as both label and content. Delete and Reply
		/// only raise events, and the subscriber does the actual work.
		/// </summary>
		void CellMenuClicked(object sender, PopupMenu.MenuItemClickEventArgs e)
		{
			switch (e.Item.ItemId)
			{
				case Resource.Id.messageClose_Copy:
					ClipboardManager clipboard = (ClipboardManager)Context.GetSystemService(Context.ClipboardService);
					ClipData clip = ClipData.NewPlainText(message.Content.Message, message.Content.Message);
					clipboard.PrimaryClip = clip;
					break;

				case Resource.Id.messageClose_Delete:
					onDelete?.Invoke(this, message);
					break;

				case Resource.Id.messageClose_Reply:
					onReply?.Invoke(this, message);
					break;
			}
		}

		private void IbMedia_Click(object sender, EventArgs e)
		{
			ThumbTapped?.Invoke(this, EventArgs.Empty);
		}

		private void AudioPlayer_PlayStopPressed(object sender, EventArgs e)
		{
			PlayStopPressed?.Invoke(this, EventArgs.Empty);
		}

		private void SetDate()
		{
			if (message == null)
				return;
			// The message date is compared with today's local date. Other days show only day and
			// month, so a message from 5 March shows 05/03 whatever its year.
			if (message.MessageDate.Date == DateTime.Now.Date)
			{
				tvDay.Text = "Hoje";
				return;
			}
			tvDay.Text = message?.MessageDate.ToString("dd/MM");
		}

		/// <summary>
		/// LayoutParams resolves to RelativeLayout.LayoutParams here, so relative children get a
		/// parent rule and linear children get gravity. The opposite rule is removed because
		/// keeping both would stretch the view across the parent. Any other params type is left
		/// unchanged.
		/// </summary>
		private void AlignToLeft(View vw)
		{
			if (vw.LayoutParameters is LayoutParams)
			{
				(vw.LayoutParameters as LayoutParams).AddRule(LayoutRules.AlignParentLeft);
				(vw.LayoutParameters as LayoutParams).RemoveRule(LayoutRules.AlignParentRight);
			}
			else if (vw.LayoutParameters is LinearLayout.LayoutParams)
			{
				(vw.LayoutParameters as LinearLayout.LayoutParams).Gravity = GravityFlags.Left;
			}
		}

		private void AlignToRight(View vw)
		{
			if (vw.LayoutParameters is LayoutParams)
			{
				(vw.LayoutParameters as LayoutParams).AddRule(LayoutRules.AlignParentRight);
				(vw.LayoutParameters as LayoutParams).RemoveRule(LayoutRules.AlignParentLeft);
			}
			else if (vw.LayoutParameters is LinearLayout.LayoutParams)
			{
				(vw.LayoutParameters as LinearLayout.LayoutParams).Gravity = GravityFlags.Right;
			}
		}

		/// <summary>
		/// Right-side bubbles get the msg_in background and white text with a 90 dp left margin.
		/// Left-side bubbles get msg_user and black text with a 90 dp right margin, so a bubble
		/// never spans the full width.
		/// </summary>
		private void SetSide()
		{
			var padWhen = AppStyle.DptoPx(10);
			var pad = AppStyle.DptoPx(90);
			if (right == true)
			{
				rlContent.SetBackgroundResource(Resource.Drawable.msg_in);
				AlignToRight(rlBallon);
				AlignToRight(tvWhen);
				AlignToRight(rlContent);
				(rlContent.LayoutParameters as LayoutParams).SetMargins(pad, 0, 0, 0);
				tvMessage.SetTextColor(Color.White);
				tvWhen.SetTextColor(Color.White);
			}
			else
			{
				rlContent.SetBackgroundResource(Resource.Drawable.msg_user);
				AlignToLeft(rlBallon);
				AlignToLeft(tvWhen);
				AlignToLeft(rlContent);
				(rlContent.LayoutParameters as LayoutParams).SetMargins(0, 0, pad, 0);
				tvMessage.SetTextColor(Color.Black);
				tvWhen.SetTextColor(Color.Black);
			}
			replyView.DarkTheme = right == false;
			// The reply preview gets black at alpha 60 on the right and white at alpha 60 on the
			// left.
			int col = right ? 0 : 255;
			replyView.SetBackgroundColor(Color.Argb(60, col, col, col));
			rlBallon.SetPadding(padWhen, padWhen, padWhen, padWhen);
			AudioPlayer.isRight = right;
		}

		public void ContentChanged()
		{
			if (message == null || message.Content == null)
				return;
			// The previous thumbnail bitmap is recycled before it is replaced, which releases its
			// memory when the cell is reused for another message.
			if (ibMedia.Background != null && ibMedia.Background is BitmapDrawable)
			{
				(ibMedia.Background as BitmapDrawable).Bitmap?.Recycle();
				ibMedia.Background = null;
			}
			// The size is reset to 200 dp on every call because the PDF branch shrinks the button
			// to 70 dp.
			ibMedia.LayoutParameters.Width = AppStyle.DptoPx(200);
			ibMedia.LayoutParameters.Height = AppStyle.DptoPx(200);

			if (message.Content.Alert != null)
			{
				rlContent.Visibility =  ViewStates.Gone ;
				tvServerMessage.Visibility = ViewStates.Visible;
				tvServerMessage.Text = message.Content.Alert;
				// The early return skips the reply preview, the confirmation spinner and
				// AdjustState for alerts.
				return;
			}
			else
			{
				rlContent.Visibility = ViewStates.Visible;
				tvServerMessage.Visibility = ViewStates.Gone;
			}
			if (message.Content.Attachment == null)
			{
				ibMedia.Visibility = ViewStates.Gone;
				AudioPlayer.Visibility = ViewStates.Gone;
				DownloadSpinner.Visibility = ViewStates.Gone;
				tvMessage.Visibility = ViewStates.Visible;
				tvMessage.Text = message.Content.Message;
				tvMessage.SetTextIsSelectable(true);
			}
			else if (string.IsNullOrEmpty(message.Content.Attachment.Type))
			{
				ibMedia.Visibility = ViewStates.Gone;
				AudioPlayer.Visibility = ViewStates.Gone;
				DownloadSpinner.Visibility = ViewStates.Gone;
				tvMessage.Visibility = ViewStates.Visible;
				tvMessage.Text = "*Anexo inválido :(";
			}
			else if (message.Content.Attachment.Type.ToLower().StartsWith("audio", StringComparison.CurrentCulture))
			{
				ibMedia.Visibility = ViewStates.Gone;
				AudioPlayer.Visibility = ViewStates.Visible;
				DownloadSpinner.Visibility = ViewStates.Gone;
				tvMessage.Visibility = ViewStates.Gone;
			}
			else if (message.Content.Attachment.Type.ToLower().StartsWith("image", StringComparison.CurrentCulture))
			{
				ibMedia.Visibility = ViewStates.Visible;
				AudioPlayer.Visibility = ViewStates.Gone;
				DownloadSpinner.Visibility = ViewStates.Gone;
				tvMessage.Visibility = ViewStates.Gone;

				ibMedia.SetImageBitmap(null);
				ibMedia.SetBackgroundColor(Color.Gray);
				var bt = AttachmentHelper.GetAttachmentThumb(message.Content.Attachment);
				Drawable drawable = new BitmapDrawable(this.Resources, bt);
				ibMedia.Background = drawable;
			}
			else if (message.Content.Attachment.Type.ToLower().StartsWith("video", StringComparison.CurrentCulture))
			{
				ibMedia.Visibility = ViewStates.Visible;
				AudioPlayer.Visibility = ViewStates.Gone;
				DownloadSpinner.Visibility = ViewStates.Gone;
				tvMessage.Visibility = ViewStates.Gone;
				var bt = AttachmentHelper.GetAttachmentThumb(message.Content.Attachment);
				Drawable drawable = new BitmapDrawable(this.Resources, bt);
				ibMedia.Background = drawable;
				// The play icon is drawn as the foreground over the video thumbnail background.
				ibMedia.SetImageResource(Resource.Drawable.ic_video_play);
			}
			else if (message.Content.Attachment.Type.ToLower().ToLower().Contains("pdf"))
			{
				ibMedia.Visibility = ViewStates.Visible;
				AudioPlayer.Visibility = ViewStates.Gone;
				DownloadSpinner.Visibility = ViewStates.Gone;
				tvMessage.Visibility = ViewStates.Gone;
				var bt = BitmapFactory.DecodeResource(Context.Resources, Resource.Drawable.anexo);
				ibMedia.Background = new BitmapDrawable(this.Resources, bt);
				ibMedia.LayoutParameters.Width = AppStyle.DptoPx(70);
				ibMedia.LayoutParameters.Height = AppStyle.DptoPx(70);
			
			}
			if(message.Content.Reply != null)
			{
				replyView.Message = message.Content.Reply;
				replyView.Visibility = ViewStates.Visible;
			}
			else
			{
				replyView.Visibility = ViewStates.Gone;
				replyView.Message = null;
			}
			// These run last so the confirmation spinner and the player state match the newly
			// assigned content.
			MessageConfirmed();
			AdjustState();
		}

		/// <summary>
		/// Public so callers can refresh the spinner once the server confirms, without rebuilding
		/// the whole cell.
		/// </summary>
		public void MessageConfirmed()
		{
			pbConfirmed.Visibility = message.ServerConfirmed ? ViewStates.Gone : ViewStates.Visible;
		}

		private void AdjustState()
		{
			// A message without an attachment becomes "text" and matches no case below, so nothing
			// changes.
			string type = message.Content.Attachment?.Type ?? "text";

			// Only the exact type application/pdf takes this path. Other types that ContentChanged
			// matched by "pdf" fall through to the generic switch.
			if (type.ToLower() == "application/pdf")
			{
				switch (state)
				{
					case PlayerState.Needed:
						ibMedia.SetImageResource(Resource.Drawable.doc_play);
						DownloadSpinner.Visibility = ViewStates.Gone;
						break;

					case PlayerState.Loading:
						DownloadSpinner.Visibility = ViewStates.Visible;
						ibMedia.SetImageBitmap(null);
						break;

					default:
						DownloadSpinner.Visibility = ViewStates.Gone;
						ibMedia.SetImageBitmap(null);
						break;
				}
				ibMedia.SetScaleType(ImageView.ScaleType.FitCenter);
				return;
			}

			// Only the major type is kept, so "video/mp4" becomes "video". A type that starts with
			// '/' stays whole because the index must be greater than 0.
			if (type.IndexOf('/') > 0)
			{
				type = type.Substring(0, type.IndexOf('/'));
			}
			switch (type)
			{
				case "audio":
					AudioPlayer.State = state;
					return;
				case "video":
					ibMedia.Visibility = ViewStates.Visible;
					switch (state)
					{
						case PlayerState.Needed:
							ibMedia.Visibility = ViewStates.Visible;
							ibMedia.SetImageResource(Resource.Drawable.ic_video_play);
							break;

						case PlayerState.Loading:
							// Invisible keeps the button's space so the spinner can show in its
							// place without the bubble resizing.
							ibMedia.Visibility = ViewStates.Invisible;
							DownloadSpinner.Visibility = ViewStates.Visible;
							break;

						case PlayerState.Paused:
						case PlayerState.Playing:
							ibMedia.Visibility = ViewStates.Visible;
							ibMedia.SetImageResource(Resource.Drawable.ic_video_pause);
							break;
					}
					if (state != PlayerState.Loading)
					{
						ibMedia.Visibility = ViewStates.Visible;
						DownloadSpinner.Visibility = ViewStates.Gone;
					}
					// Center scaling shows the play or pause icon at its own size over the
					// thumbnail.
					ibMedia.SetScaleType(ImageView.ScaleType.Center);
					break;
				case "image":
					ibMedia.Visibility = ViewStates.Visible;
					break;
			}
		}

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);
		}
	}
}
