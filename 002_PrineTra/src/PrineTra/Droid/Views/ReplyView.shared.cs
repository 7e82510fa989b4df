/*
 * Shows a preview of the chat message being replied to: the sender's name, and either the message
 * text or a label for the attachment type. A clear button raises ClearReply. The Message,
 * DarkTheme and CanClear setters do work only when the value changes. Because darkTheme and
 * canClear both start as true, AdjustColors first runs only when DarkTheme is set to false.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;
using PrineTra.Droid;

namespace PrineTra.Droid.Views
{
	public class ReplyView : RelativeLayout
	{
		[FromLayout]
		ImageButton btClear;

		[FromLayout]
		TextView tvName;

		[FromLayout]
		TextView tvText;

		[FromLayout]
		View vwBorder;

		ChatMessageReply _message;
		public event EventHandler ClearReply;
		public ChatMessageReply Message
		{
			get { return _message; }
			set
			{
				if (_message != value)
				{
					_message = value;
					AdjustContent();
				}
			}
		}

		bool darkTheme = true;
		public bool DarkTheme
		{
			get { return darkTheme; }
			set
			{
				if (darkTheme != value)
				{
					darkTheme = value;
					AdjustColors();
				}
			}
		}

		bool canClear = true;
		public bool CanClear
		{
			get { return canClear; }
			set
			{
				if (canClear != value)
				{
					canClear = value;
					// A clearable preview shows one line of text, and a non-clearable preview
					// shows up to three.
					btClear.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
					//Atualiza o numero de linhas que pode aparecer no texto de resposta
					this.tvText.SetMaxLines(canClear ? 1 : 3);
				}
			}
		}

		public ReplyView(Context context) : base(context)
		{
			Initialize();
		}

		public ReplyView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public ReplyView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		void Initialize()
		{
			AutoLayout.AutoLayoutViewGroup(this, this.Context);
			//Permiti cancelar a seleção de resposta
			btClear.Click += new SingleClick(BtClear_Click).Click;
		}

		private void BtClear_Click(object sender, EventArgs e)
		{
			ClearReply?.Invoke(this, EventArgs.Empty);
		}

		void AdjustColors()
		{
			// The dark theme uses plano_promo_background for the border and name, with black text.
			// The light theme uses background_dark, with white text.
			var cor = new Android.Graphics.Color(this.Context.GetColor(darkTheme ? Resource.Color.plano_promo_background : Resource.Color.background_dark));

			this.vwBorder.SetBackgroundColor(cor);
			this.tvName.SetTextColor(cor);
			this.tvText.SetTextColor(darkTheme ? Android.Graphics.Color.Black : Android.Graphics.Color.White);
		}

		/// <summary>
		/// A null message leaves both the name and the text empty.
		/// </summary>
		void AdjustContent()
		{
			this.tvName.Text = _message?.From ?? "";

			if (_message?.Attachment != null)
			{
				string type = _message.Attachment.Type;
				// Only the part of the MIME type before the first '/' is compared. "image/png"
				// becomes "image" and shows "Imagem", while "application/pdf" becomes
				// "application" and falls to "Anexo"; "Documento" appears only for a bare "pdf"
				// type.
				int index = type.IndexOf('/');
				if (index > 0)
				{
					type = type.Substring(0, index);
				}
				switch (type)
				{
					case "video":
						tvText.Text = "Video";
						break;
					case "audio":
						tvText.Text = "Audio";
						break;
					case "image":
						tvText.Text = "Imagem";
						break;
					case "pdf":
						tvText.Text = "Documento";
						break;
					default:
						tvText.Text = "Anexo";
						break;
				}
			}
			else
			{
				this.tvText.Text = _message?.Message?.Trim() ?? "";
			}
		}
	}
}
