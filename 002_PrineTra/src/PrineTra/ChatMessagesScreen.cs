/*
 * Holds the message list behind a chat view and downloads encrypted attachments, leaving rendering
 * to subclasses. SetMessages, AddMessages and OldersLoaded change the shared list and then call
 * the matching abstract hook, while Reply, DeleteMessage and RequestOlder only raise events for
 * the owner to act on. DownloadAttachment tracks in-flight messages in a second list, resumes a
 * partial .tmp download with an HTTP Range request, decrypts the result into the attachment's
 * local file and reports through DownloadFinished. Clear nulls both lists, after which the
 * list-changing methods do nothing and DownloadingAttachment returns false.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;
using System.IO;
using Ralnevex.IO;
using FileAccess = System.IO.FileAccess;
using System.Net.Http.Headers;

namespace PrineTra
{
	public abstract class ChatMessagesScreen : BaseFragment
	{
		public event EventHandler onRequestOlder;
		public event EventHandler<ChatMessageReply> OnReply;
		public event EventHandler<ChatMessage> OnDeleteMessage;

		/// <summary>
		/// Messages whose attachment download is in progress; looked up with Contains, so it relies
		/// on ChatMessage equality, which is by reference unless the type overrides Equals.
		/// </summary>
		private List<ChatMessage> _downloading;
		private List<ChatMessage> _messages;

		public List<ChatMessage> Messages => _messages;
		public string ConversationToken { get; set; }

		public ChatMessagesScreen()
		{
			_messages = new List<ChatMessage>();
			_downloading = new List<ChatMessage>();
		}

		/// <summary>
		/// Nulling rather than emptying lets running downloads and later list updates detect that
		/// the screen is gone; Messages also returns null afterwards.
		/// </summary>
		public void Clear()
		{
			_downloading = null;
			_messages = null;
		}

		/// <summary>
		/// Replaces the contents in place, so a reference taken earlier from Messages stays valid;
		/// the flag is passed straight to Reload.
		/// </summary>
		public void SetMessages(ChatMessage[] messages, bool scrolltoBottom = true)
		{
			if (_messages != null)
			{
				_messages.Clear();
				_messages.AddRange(messages);

				this.Reload(scrolltoBottom);
			}
		}

		public virtual void AddMessages(params ChatMessage[] messages)
		{
			if (_messages != null)
			{
				_messages.AddRange(messages);

				this.MessagesAdded(messages);
			}
		}

		/// <summary>
		/// Prepends older messages and keeps their order: with [c, d] held, loading [a, b] gives
		/// [a, b, c, d], and the hook receives 2.
		/// </summary>
		public void OldersLoaded(params ChatMessage[] messages)
		{
			if (_messages != null)
			{
				_messages.InsertRange(0, messages);

				this.OldersLoaded(messages.Length);
			}
		}

		protected abstract void Reload(bool scrollToBottom = true);
		public abstract void Refresh();
		protected abstract void MessagesAdded(params ChatMessage[] messages);
		protected abstract void OldersLoaded(int amount);

		protected void RequestOlder()
		{
			var count = _messages.Count;
			this.onRequestOlder?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// A message counts as downloading from the moment its download is requested until it is
		/// removed when the download ends.
		/// </summary>
		protected bool DownloadingAttachment(ChatMessage message)
		{
            if (this._downloading == null)
                return false;

			return this._downloading.Contains(message);
		}

		/// <summary>
		/// Copies the fields a reply needs; a missing sender gives an empty name, while missing
		/// content leaves Message and Attachment null.
		/// </summary>
		protected void Reply(ChatMessage message)
		{
			var data = new ChatMessageReply()
			{
				IdMessage = message.IdMessage,
				From = message.From?.Name ?? "",
				IdUserFrom = message.IdUserFrom,
				Message = message.Content?.Message,
				Attachment = message.Content?.Attachment
			};

			this.OnReply?.Invoke(this, data);
		}

		protected void DeleteMessage(ChatMessage message)
		{
			this.OnDeleteMessage?.Invoke(this, message);
		}

		/// <summary>
		/// Async void, so results arrive only through DownloadFinished; a message with no
		/// attachment, or one already downloading, returns at once without a callback.
		/// </summary>
		protected async void DownloadAttachment(ChatMessage message, string conversationtoken)
		{
			if (message?.Content?.Attachment == null)
				return;

			if (this._downloading.Contains(message))
				return;

			this._downloading.Add(message);

			var response = await ChatAPI.Instance.AttachmentUrl(message.Content.Attachment.Id, "PrineTra");

			if (response.Success)
			{
				try
				{
					using (var client = new HttpClient())
					{
                        long len = 0;

                        // Encrypted bytes go to the .tmp file and the decrypted result goes to the
                        // plain path. A .tmp left by an earlier attempt sets the resume point:
                        // 4096 bytes on disk sends Range bytes=4096-, and no file sends bytes=0-.
                        var attPath = AttachmentHelper.GetAttachmentLocalFile(message.Content.Attachment) + ".tmp";
                        var attPathOut = AttachmentHelper.GetAttachmentLocalFile(message.Content.Attachment);
                        var myFileEncrypted = new Ralnevex.IO.FileInfo(attPath);

                        if (myFileEncrypted.Exists())
                            len = (long)myFileEncrypted.Size;


                        client.DefaultRequestHeaders.Range = new RangeHeaderValue(len, null);
                        // ResponseHeadersRead returns once the headers arrive, so the status can
                        // be checked and the body streamed to disk rather than buffered.
                        var encrypted = await client.GetAsync(response.Data, HttpCompletionOption.ResponseHeadersRead);
                        encrypted.EnsureSuccessStatusCode();

                        if (this._downloading == null)
                            return;

                        FileStream sourceFile;

                        // The existing .tmp file is appended to only when the server answers with
                        // partial content. Otherwise it is truncated and rewritten from zero.
                        if (encrypted.StatusCode == System.Net.HttpStatusCode.PartialContent)
                            sourceFile = new FileStream(attPath, FileMode.Append, FileAccess.Write);//let's start put to last point
                        else
                            sourceFile = new FileStream(attPath, FileMode.Create, FileAccess.ReadWrite);//erase all and start from zero

                        using (sourceFile)
                        {
                            // If the screen was cleared while awaiting, the method has already
                            // returned before the .tmp file was opened.
                            if (this._downloading != null)
                            {
                                using (Stream downloadStream = await encrypted.Content.ReadAsStreamAsync())
                                {
                                    await downloadStream.CopyToAsync(sourceFile);
                                }
                                sourceFile.Flush();
                            }
                        }

                        //  decrypt process

                        using (FileStream sourceStream = new FileStream(attPath,
                                                                FileMode.Open, FileAccess.Read))
                        {
                            using (FileStream outFile = new FileStream(attPathOut,
                                                                      FileMode.Create, FileAccess.Write))
                            {
                                CriptographyManager.Instance.DecryptAes(sourceStream, outFile, conversationtoken);
                            }
                        }
                    }
                    this.DownloadFinished(message, true);
				}
				catch (Exception er)
				{
					// Any network, IO or decrypt failure is reported to App Center and surfaced as
					// a failed download rather than thrown from this async void method; a partly
					// decrypted file is removed, so it is not taken for the attachment.
					Crashes.TrackError(er);
					FileManager.DeleteFile(AttachmentHelper.GetAttachmentLocalFile(message.Content.Attachment));
					this.DownloadFinished(message, false);
				}
				finally
				{
					if (_downloading != null)
						_downloading.Remove(message);
				}
			}
			else
			{
				if (_downloading != null)
					_downloading.Remove(message);
				this.DownloadFinished(message, false);
			}
		}

		protected abstract void DownloadFinished(ChatMessage message, bool success);

		public abstract void MessageConfirmed(ChatMessage message);
	}
}
