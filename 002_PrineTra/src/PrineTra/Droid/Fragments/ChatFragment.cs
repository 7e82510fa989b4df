/*
 * Runs the Android chat screen's input bar. It checks the session, finds the conversation for the
 * logged patient or professional, and connects a chat client with up to three attempts. It then
 * lets the user send text, hold-to-record audio, photos, videos and PDFs. The step field is the
 * shared state: text edits, touch gestures and picker results set it, ChangeActionIcon maps it to
 * the mic or send icon, and SendClicked switches on it to choose what to send. Attachments pass
 * through fixed files under a temp folder, which pickers and the camera write and SendClicked
 * reads, then deletes after a successful send.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using Ralnevex;
using Ralnevex.IO;
using FileAccess = System.IO.FileAccess;
using Ralnevex.Network;
using Ralnevex.UI;
using Core.Droid;
using Core.Droid.Helpers;
using PrineTra.Droid.Activities;
using PrineTra.Droid.Views;
using Xamarin.Essentials;
using Alert = Android.App.AlertDialog;
using Toast = Android.Widget.Toast;

namespace PrineTra.Droid.Fragments
{
	/// <summary>
	/// Fields marked FromLayout are bound from the screen_chat layout, so they are only usable from
	/// ViewDidCreated onward.
	/// </summary>
	[FromLayout(Resource.Layout.screen_chat)]
	public class ChatFragment : ChatScreen
	{
		/// <summary>
		/// Backing value for AllowAttachment, kept separately so it can be set before ibAttach
		/// exists and applied later in ViewDidCreated.
		/// </summary>
		private bool _allowAttachment = true;
		/// <summary>
		/// Live audio recorder, non-null only between StartRecording and SendAudio, or until
		/// MataTudo or an error path stops it.
		/// </summary>
		private MediaRecorder _recorder;

		public bool SaiuDaTelaDeProposito { get { return _saiuDaTelaDeProposito; } set { _saiuDaTelaDeProposito = value; } }
		public ProfissionalListaPacientes Patient { get { return _patient; } }
		public bool Conectado { get { return _conectado; } }
		/// <summary>
		/// Shows or hides the attach button; the null check covers a set made before the layout is
		/// bound, and ViewDidCreated applies the stored value then.
		/// </summary>
		public bool AllowAttachment
		{
			get
			{
				return _allowAttachment;
			}

			set
			{
				_allowAttachment = value;
				if (ibAttach != null)
				{
					ibAttach.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
				}
			}
		}
		/// <summary>
		/// The setter refreshes the icon only when the value actually changes; most of the class
		/// writes the step field directly and calls ChangeActionIcon itself where needed.
		/// </summary>
		private ChatStep Step {
			get {
				return step;
			}
			set {
				if (step != value) {
					step = value;
					ChangeActionIcon ();
				}
			}
		}

		[FromLayout]
		private RelativeLayout rlAtt;

		[FromLayout]
		private RelativeLayout rlMessage;

		[FromLayout]
		private EditText etMessage;

		[FromLayout]
		private ImageButton ibSend;

		[FromLayout]
		private ImageButton ibAttach;

		[FromLayout]
		private ImageButton btClearButton;

		[FromLayout]
		private ImageView ivAtt;

		[FromLayout]
		private RelativeLayout rlAudio;

		[FromLayout]
		private TextView tvAudio;

		[FromLayout]
		private ReplyView replyView;

		[FromLayout]
		private ImageView ivLock;

		[FromLayout]
		private Button btCancelRecord;

		[FromLayout]
		private RelativeLayout rlActions;

		[FromLayout]
		private TextView tvRecordCancelMessage;

		[FromLayout]
		private ImageView ivArrowLeft;

		[FromLayout]
		private ImageView ivArrowUp;

		/// <summary>
		/// Child fragment that shows the message list, found in Entrou and handed to StartChat;
		/// SendClicked scrolls it after each send.
		/// </summary>
		private ChatMessagesFragment _messagesFrag;
		/// <summary>
		/// Set when a recording must be discarded rather than sent: by a left drag, the cancel
		/// button or a failed start. StartRecording resets it.
		/// </summary>
		private bool _cancelRecord;

		/// <summary>
		/// Ticks every 100 ms while recording to update the elapsed time and to stop the recording
		/// automatically at the limit.
		/// </summary>
		private System.Threading.Timer _recordingTimer;
		private DateTime _recordStarted;

		/// <summary>
		/// True once the user has dragged up far enough to lock the recording, so lifting the
		/// finger no longer stops it.
		/// </summary>
		private bool _recordLocked;

		/// <summary>
		/// Heartbeat timer created after a successful connect; MataTudo disposes it.
		/// </summary>
		private System.Threading.Timer _timeoutTimer;

		private bool _conectado;
		private bool _saiuDaTelaDeProposito;
		private ProfissionalListaPacientes _patient;
		/// <summary>
		/// Count of consecutive failed connects in Start; reset to zero on success.
		/// </summary>
		private int _tentativasConectar;
		/// <summary>
		/// Re-entry guard for SendClicked; it is set before the first await, so a second tap or
		/// touch-up during a send returns at once.
		/// </summary>
		private bool _enviando;

		/// <summary>
		/// Attachment paths are relative to the document folder and sit in the temp directory
		/// created before pickers or the camera write to it. RecordVideo and TakePhoto build the
		/// same file names by hand, so those names must stay in step with these constants.
		/// </summary>
		private const string tempPdf = "temp/TempPdf.pdf";
		private const string tempPhoto = "temp/TempPhoto.jpg";
		
		private const string tempVideo = "temp/TempVideo.mp4";
		private const string tempVideoConvertido = "temp/TempVideoConvertido.mp4";

		/// <summary>
		/// Request codes only tell results apart in OnActivityResult, so each must stay distinct.
		/// </summary>
		private const int RESULT_CODE_PICK_PHOTO = 123;
		private const int RESULT_CODE_PICK_VIDEO = 456;
		private const int RESULT_CODE_TAKE_PHOTO = 234;
		private const int RESULT_CODE_RECORD_VIDEO = 345;
		private const int RESULT_CODE_RECORD_AUDIO = 987;
		private const int RESULT_CODE_PICK_PDF = 220;
		private ChatStep step;

		/// <summary>
		/// Errors are swallowed so teardown goes on even when the view was never bound. The text
		/// and touch handlers removed here are the ones Entrou adds.
		/// </summary>
		public void Destroy() {
			try {
				base.OnDestroy ();
				_messagesFrag?.Dispose();
				_timeoutTimer?.Dispose();

				replyView.ClearReply -= ReplyView_ClearReply;
				btCancelRecord.Click -= BtCancelRecord_Click;
				etMessage.TextChanged -= EtMessage_TextChanged;
				ibSend.Touch -= IbSend_Touch;
			} catch {
			}
		}

		/// <summary>
		/// Entrou runs on every resume until a connect succeeds; any failure is tracked and passed
		/// to ProcessError instead of leaving a half-loaded screen.
		/// </summary>
		public override async void OnResume ()
		{
			base.OnResume ();
			if (!_conectado) {
				try
				{
					await Entrou();
				}
				catch(Exception ex)
				{
					Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
					ProcessError(new Exception("ERRO:Deslogar:Houve um problema ao carregar seu Chat. Faça login novamente."));
				}
			}
		}

		protected override void ViewDidCreated() {
			base.ViewDidCreated ();

			#region Configurando botões

			// A read-only chat hides the whole action bar and skips wiring reply clearing and the
			// cancel-record button.
			bool s = Activity.Intent.GetBooleanExtra("READONLY", false);
			if (s) {
				rlActions.Visibility = ViewStates.Gone;
			} else {
				replyView.ClearReply += ReplyView_ClearReply;
				btCancelRecord.Click += new SingleClick(BtCancelRecord_Click).Click;
			}
			
			ibAttach.Click += new SingleClick (ShowAttOptions).Click;
			btClearButton.Click += new SingleClick (ClearClicked).Click;
			ibSend.Click += new SingleClick (SendClicked).Click;

			// The three buttons start disabled; Start enables them only after the chat client
			// connects, so nothing can be sent before then.
			ibAttach.Enabled = false;
			btClearButton.Enabled = false;
			ibSend.Enabled = false;

			ibAttach.Visibility = _allowAttachment ? ViewStates.Visible : ViewStates.Gone;
			
			#endregion
			
			#region Mensagem de paciente sem profissional

			// A patient whose professional has an absence date is warned once, with the date
			// formatted as day/month/year.
			if (AccountAPI.Instance.LoggedUser.IsPacient && PacienteAPI.Instance.MyInfo != null)
			{
				if (PacienteAPI.Instance.MyInfo.DataAusenciaProfissional != null)
				{
					Alert(
						"Atenção",
						$"Seu profissional estará ausente até {PacienteAPI.Instance.MyInfo.DataAusenciaProfissional.Value:dd/MM/yyyy}. " +
						"Caso você prefira, você pode trocar de profissional clicando no nome do mesmo."
					);
				}
			}

			#endregion
		}
		
		public override void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) {
			base.OnActivityResult (requestCode, resultCode, data);

			// A cancelled picker or camera returns early and leaves the current step and preview
			// untouched.
			if (resultCode != Result.Ok) {
				return;
			}
			// The temp directory is created before any branch writes into it.
			var extDocument = new Java.IO.File(FileManager.GetDocumentFilePath("temp"));

			if (!extDocument.Exists()) {
				extDocument.Mkdirs();
			}

			#region Seleciona foto

			// The picked image is shown, then read back from the view's bitmap and re-encoded as
			// JPEG at quality 70 into tempPhoto, which is the file SendClicked uploads.
			if (requestCode == RESULT_CODE_PICK_PHOTO) {
				rlAtt.Visibility = ViewStates.Visible;
				etMessage.Visibility = ViewStates.Gone;
				ivAtt.SetImageURI(data.Data);

				var img = (ivAtt.Drawable as BitmapDrawable).Bitmap;
				using (var stream = new FileStream(FileManager.GetDocumentFilePath(tempPhoto), FileMode.Create, FileAccess.Write)) {
					img.Compress(Bitmap.CompressFormat.Jpeg, 70, stream);
				}
                // The bitmap is disposed after compression because only the file on disk is needed
                // from here on.
                img.Dispose();

				step = ChatStep.ImageChoosed;
			}

			#endregion
			#region Tira foto

			else if (requestCode == RESULT_CODE_TAKE_PHOTO) {
				rlAtt.Visibility = ViewStates.Visible;
				etMessage.Visibility = ViewStates.Gone;

				if (!ImageManipulation.ProcessPhoto(FileManager.GetDocumentFilePath(tempPhoto))) {
					Alert("Atenção", "Seu dispositivo está sem memória para enviar essa foto.");
				}
				else {
                    try
                    {
                        ivAtt.SetImageURI(Android.Net.Uri.Parse(FileManager.GetDocumentFilePath(tempPhoto)));
                    }
                    catch (Java.Lang.OutOfMemoryError)
                    {
                        // An OutOfMemoryError while showing the preview closes the activity after
                        // the alert.
                        Alert("Atenção", "Seu dispositivo está sem memória disponível", Activity.Finish);
                    }
				}

				step = ChatStep.ImageChoosed;
			}

			#endregion
			#region Video gravado

			else if (requestCode == RESULT_CODE_RECORD_VIDEO) {
				rlAtt.Visibility = ViewStates.Visible;
				etMessage.Visibility = ViewStates.Gone;

				ivAtt.SetImageBitmap(ThumbnailUtils.CreateVideoThumbnail(FileManager.GetDocumentFilePath(tempVideo), ThumbnailKind.MiniKind));
					
				step = ChatStep.VideoChoosed;
			}

			#endregion
			#region Video escolhido

			else if (requestCode == RESULT_CODE_PICK_VIDEO) {
				// The picked content is copied into tempVideo first, so every later check and the
				// upload read the same local file.
				using (var inputStream = Activity.ContentResolver.OpenInputStream(data.Data))
				using (var outputStream = System.IO.File.Create(FileManager.GetDocumentFilePath(tempVideo)))
					inputStream.CopyTo(outputStream);

				// MediaPlayer.Create is used only as a probe: null means the file cannot be played
				// and is treated as not a video. A non-null player is released at once.
				MediaPlayer player = MediaPlayer.Create(Activity, Android.Net.Uri.Parse(FileManager.GetDocumentFilePath(tempVideo)));

				if (player != null) {
					player.Reset ();
					player.Release ();
					player = null;

                    var v = new MediaMetadataRetriever();
					v.SetDataSource(Activity, Android.Net.Uri.Parse(FileManager.GetDocumentFilePath(tempVideo)));
                    // Duration is read in milliseconds. For example 61000 is above 60 * 1000 and
                    // is rejected, while exactly 60000 passes.
                    long duration = long.Parse(v.ExtractMetadata(MetadataKey.Duration));
                    v.Release();

					if(duration > 60 * 1000) {
						Alert("Atenção", "O limite do video é de 1 minuto.");
						// This return also skips the final ChangeActionIcon, and the previous step
						// stays in place.
						return;
					}

					rlAtt.Visibility = ViewStates.Visible;
					etMessage.Visibility = ViewStates.Gone;

					ivAtt.SetImageBitmap(ThumbnailUtils.CreateVideoThumbnail(FileManager.GetDocumentFilePath(tempVideo), ThumbnailKind.MiniKind));
					step = ChatStep.VideoChoosed;
				} else {
					Alert(
						"Atenção",
						"O arquivo selecionado não é um vídeo.",
						() => {
							FileManager.DeleteFile(FileManager.GetDocumentFilePath(tempVideo));
							Clear();
						});
				}
			}

			#endregion
			#region Seleciona PDF

			else if (requestCode == RESULT_CODE_PICK_PDF) {
				rlAtt.Visibility = ViewStates.Visible;
				etMessage.Visibility = ViewStates.Gone;

				// A PDF has no preview, so a fixed icon stands in the attachment view while the
				// content is copied to tempPdf.
				ivAtt.SetImageResource(Resource.Drawable.icon_pdf_2);
				using (var inputStream = Activity.ContentResolver.OpenInputStream(data.Data))
				using (var outputStream = System.IO.File.Create(FileManager.GetDocumentFilePath(tempPdf)))
					inputStream.CopyTo(outputStream);

				step = ChatStep.PdfChoosed;
			}

			#endregion

			// Every branch that sets step writes the field directly, so the icon is refreshed once
			// here.
			ChangeActionIcon();
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) {
			// Forwarding to the Xamarin.Essentials Platform is what lets the awaited
			// Permissions.RequestAsync calls in this class complete.
			Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		/// <summary>
		/// Only the exact "Login inválido." message triggers a silent re-login with the credentials
		/// stored in the current session. Success restarts Entrou; failure ends the chat and closes
		/// the activity once the alert is dismissed.
		/// </summary>
		protected override async void Error (string e) {
			if (e == "Login inválido.") {
				var user = ChatAPI.Instance.CurrentSession.UserName;
				var senha = ChatAPI.Instance.CurrentSession.Password;
				var ret = await ChatAPI.Instance.ChatLogin(user, senha, WhiteLabelConfiguration.ProfissaoId, WhiteLabelConfiguration.AppName, WhiteLabelConfiguration.EmpresaId);
				if (ret.Success) {
					await Entrou ();
				} else {
					Alert ("Atenção", "Você foi desconectado. Faça seu login novamente.", async () => {
						await EndChat ();
						Activity.Finish ();
					});
				}
			} else {
				Alert ("Atenção", e);
			}
		}

		/// <summary>
		/// Checks the session, picks the conversation for the current user, then hands it to Start.
		/// If no conversation is found, the activity closes.
		/// </summary>
		public async Task Entrou () {
			Toast.MakeText (Activity, "Atenção, estamos conectando sua sala...", ToastLength.Long).Show ();
			bool isreadonly = Activity.Intent.GetBooleanExtra ("READONLY", false);
			ShowLoading ();
			ServiceResult<string> ret = await GeralAPI.Instance.IsMySessionValidComTipo(AccountAPI.Instance.LoggedUser.IsPacient);
			HideLoading ();
			if (ret.Success) {
				// Text and touch handlers are wired only after the session is valid, so audio
				// recording and step changes from typing cannot start earlier.
				etMessage.TextChanged += EtMessage_TextChanged;
				ibSend.Touch += IbSend_Touch;

				_messagesFrag = ChildFragmentManager.FindFragmentById (Resource.Id.fragmentMessages) as ChatMessagesFragment;
				ChatConversation conv = null;
				_messagesFrag.IsReadOnly = isreadonly;
				// The child fragment's leave event only sets the flag; it does not tear anything
				// down.
				_messagesFrag.OnLeftRoomOnPurpose += (a, d) => _saiuDaTelaDeProposito = true;

				if (AccountAPI.Instance.LoggedUser.IsPacient) {
					int proChatUserId = Activity.Intent.GetIntExtra ("ProChatUserId", 0);
					string apelido = Activity.Intent.GetStringExtra ("ProApelido");
					if (PacienteAPI.Instance.Doctor != null) {
						Activity.Title = PacienteAPI.Instance.Doctor.Apelido;
					}else{
						Activity.Title = apelido;
					}
					Microsoft.AppCenter.Analytics.Analytics.TrackEvent ("Paciente começou chat");
					// With no ProChatUserId extra (0), the patient's conversation is the one with
					// the current doctor's chat user.
					if (proChatUserId == 0) {
						conv = ChatAPI.Instance.CurrentSession?.Conversations?.FirstOrDefault (a => a.User.IdChatUser == PacienteAPI.Instance.Doctor.IdChatUser);
					} else {
						// With an explicit chat user, the conversation with the newest message
						// wins, else the first one. Example: A's last message at 10:00 and B's at
						// 11:00 gives B.
						var convs = ChatAPI.Instance.CurrentSession?.Conversations?.Where (x => x.User.IdChatUser == proChatUserId).ToList ();
						var withmessage = convs.Where (w => w.Messages.Any()).OrderByDescending (z => z.Messages.Max (a => a.MessageDate)).ToList ();
						if (withmessage.Any ()) {
							conv = withmessage.FirstOrDefault ();
						} else {
							conv = convs.FirstOrDefault ();
						}
					}
				} else {
					#region Carregar lista de pacientes caso não esteja carregada
					// A professional's patient list is loaded on demand so the PATIENT id from the
					// intent can be matched.
					if (PsicologoAPI.Instance.Patients == null) {
						ShowLoading ();
						await PsicologoAPI.Instance.GetPatients ();
						HideLoading ();
						
					}
					#endregion
					
					#region Buscar o pro chat user do paciente
					int idPat = Activity.Intent.GetIntExtra ("PATIENT", 0);
					_patient = PsicologoAPI.Instance.Patients?.FirstOrDefault (p => p.Id == idPat);
					#endregion
					
					#region Buscar conversa com pro chat user do paciente
					if (_patient != null) {
						Microsoft.AppCenter.Analytics.Analytics.TrackEvent ($"Profissional começou chat com paciente {_patient.Apelido}");
						Activity.Title = _patient.Apelido;
						int idUser = _patient.IdChatUser;
						conv = ChatAPI.Instance.CurrentSession.Conversations?.FirstOrDefault (p => p.User.IdChatUser == idUser);
					}
					#endregion
				}

				if (Activity.ActionBar != null) {
					Activity.ActionBar.SetDisplayHomeAsUpEnabled (true);
				}

				// Without a conversation there is nothing to show, so the activity closes instead
				// of starting the client.
				if (conv == null) {
					Activity.Finish ();
				} else {
					await Start(conv);
				}
			} else {
				Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"Falou que já estava logado.{ret.Data}");
				ProcessError(new Exception("ERRO:Deslogar:Sua sessão expirou. Solicitamos que faça seu login novamente."));
			}
		}

		/// <summary>
		/// Only for patients whose doctor has a non-empty video value. The flag is set before the
		/// new activity opens, as it is before every screen this class launches itself.
		/// </summary>
		private void CarregarVideoBemVindo()
		{
			if (AccountAPI.Instance.LoggedUser.IsPacient)
			{
				if (!string.IsNullOrEmpty(PacienteAPI.Instance.Doctor?.YouTubeVideo))
				{
					_saiuDaTelaDeProposito = true;
					Activity.StartActivity(typeof(VideoBoasVindas));
				}
			}
		}

		/// <summary>
		/// Connects a new client on the current session. Success starts the chat, enables the
		/// buttons and starts the heartbeat. Failure waits 3 s and calls itself again. Example:
		/// failures one and two retry, the third shows a toast and closes the activity.
		/// </summary>
		private async Task Start (ChatConversation conv)
		{
			ChatClient cli = new ChatClient (ChatAPI.Instance.CurrentSession);
			ShowLoading ();
			if (await cli.Connect ()) {
				_conectado = true;
				_tentativasConectar = 0;
				await StartChat (cli, conv, _messagesFrag);
				
				await ChatConnected ();
				HideLoading ();
				_conectado = true;

				ibAttach.Enabled = true;
				btClearButton.Enabled = true;
				ibSend.Enabled = true;
				
				// The heartbeat first fires after 300000 ms (5 minutes), then every 5 minutes, on
				// a thread-pool thread.
				_timeoutTimer = new System.Threading.Timer (TimerHeartBeatServidor, null, 300000, 300000);
								
				// The welcome-video check is hooked only after a connect, so it can run only once
				// the chat has started.
				FirstMessageLoaded += (object sender, EventArgs e) => {
					CarregarVideoBemVindo();
				};
			} else {
				_conectado = false;
				_tentativasConectar++;
				await Task.Delay(3000);
				HideLoading ();
				if (_tentativasConectar == 3) {
					Toast.MakeText (Activity, "Atenção, não foi possível entrar no chat. Tente novamente.", ToastLength.Long).Show ();
					Activity.Finish ();
				}else{
					await Start (conv);
				}
			}
		}

		/// <summary>
		/// Full teardown: it ends the chat, stops both timers, and stops any recording in progress.
		/// Each timer is stopped (changed to Timeout.Infinite) before disposal so no tick fires during
		/// teardown.
		/// </summary>
		public async Task MataTudo () {
			ShowLoading ();
			Android.Util.Log.Debug ("PrineTra", "Entrou no Mata Tudo");
			await EndChat ();
			_conectado = false;

			if (_recordingTimer != null) {
				_recordingTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
				await _recordingTimer.DisposeAsync();
				_recordingTimer = null;
			}
			if (_timeoutTimer != null) {
				_timeoutTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
				await _timeoutTimer.DisposeAsync();
				_timeoutTimer = null;
			}
			if (_recorder != null) {
				_recorder.Stop ();
				_recorder.Dispose ();
				_recorder = null;
			}
			HideLoading ();
		}

		/// <summary>
		/// Called from the heartbeat timer's thread, not the UI thread; it only pings the chat API.
		/// </summary>
		private async void TimerHeartBeatServidor (object sender) {
			await ChatAPI.Instance.Beat ();
		}

#region Eventos de botões
		/// <summary>
		/// Reached only when a locked recording shows the cancel button. SendAudio then stops the
		/// recorder and clears the bar instead of sending.
		/// </summary>
		private void BtCancelRecord_Click (object sender, EventArgs e) {
			_cancelRecord = true;
			SendAudio ();
		}

		private void ReplyView_ClearReply (object sender, EventArgs e) {
			replingTo = null;
			replyView.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Prompts for storage read permission only when it is not already granted, and returns the
		/// final status.
		/// </summary>
		private async Task<PermissionStatus> RequestPermissionAsync ()
		{
			var status = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
			if (status != PermissionStatus.Granted)
			{
				status = await Permissions.RequestAsync<Permissions.StorageRead>();
			}
			return status;
		}

		/// <summary>
		/// Handles every touch on the send button. From the idle step, Down starts recording and Up
		/// sends. Move tracks the drag during recording: left marks cancel, up by 50 dp or more
		/// locks the recording. Microphone permission is checked on each event.
		/// </summary>
		private async void IbSend_Touch (object sender, View.TouchEventArgs e) {
			var status = await Permissions.CheckStatusAsync<Permissions.Microphone>();
			
			if (status != PermissionStatus.Granted) {
				_saiuDaTelaDeProposito = true;
				status = await Permissions.RequestAsync<Permissions.Microphone>();;
			}

			if (status != PermissionStatus.Granted) {
				Alert ("Atenção", "Precisamos de permissão do microfone para poder gravar seu audio.");
				return;
			}
			// Recording starts only from the idle step; any failure releases the recorder, marks
			// the recording as cancelled and resets the bar.
			if (step == ChatStep.None && e.Event.Action == MotionEventActions.Down) {
				try {
					ivLock.Visibility = ViewStates.Visible;
					ivArrowUp.Visibility = ViewStates.Visible;
					ivLock.Alpha = 1;
					btCancelRecord.Visibility = ViewStates.Gone;
					StartRecording ();
					step = ChatStep.RecordingAudio;
				} catch (Exception k) {
					Microsoft.AppCenter.Crashes.Crashes.TrackError(k);
					_recorder?.Release ();
					_recorder?.Dispose ();
					_recorder = null;
					_cancelRecord = true;
					Clear ();
				}
			} else if (step == ChatStep.RecordingAudio && e.Event.Action == MotionEventActions.Up) {
				// After a lock, the finger lift that made the lock is swallowed and recording goes
				// on. The next tap's Up, with the flag now cleared, stops and sends.
				if (_recordLocked) {
					_recordLocked = false;
					return;
				}
				step = ChatStep.AudioRecorded;
				SendAudio ();
			} else if (step == ChatStep.RecordingAudio && e.Event.Action == MotionEventActions.Move) {
				// Coordinates are relative to the button: Y at or below its top with X left of it
				// means a left drag, which marks the recording for cancel.
				if(e.Event.GetY() >= 0 && e.Event.GetX() < 0) {
					_cancelRecord = true;
					tvAudio.Text = "Solte para cancelar";
				}
				else if(e.Event.GetY() < 0 && e.Event.GetX() >= 0)
				{
					if(_recordLocked)
						return;

					var px = AppStyle.DptoPx(50);

					// Locks once the upward drag reaches 50 dp. Example: if 50 dp is 150 px, Y =
					// -160 gives 160 / 150 ≥ 1.
					if(Math.Abs(e.Event.GetY()) / px >= 1)
					{
						_recordLocked = true;
						ivLock.Visibility = ViewStates.Gone;
						ivArrowUp.Visibility = ViewStates.Gone;
						tvRecordCancelMessage.Visibility = ViewStates.Gone;
						btCancelRecord.Visibility = ViewStates.Visible;
					}

				}else{
					// Moving back, or in any other direction, clears the cancel mark, so a left
					// drag can be undone before release.
					_cancelRecord = false;
				}
			} else if (step != ChatStep.None && e.Event.Action == MotionEventActions.Up) {
				SendClicked(null, null);
			}
		}
#endregion

		protected override void Disconnected () { }

		/// <summary>
		/// Clear(true) runs before each choice, so the current reply target survives picking an
		/// attachment. The flag is set because every option leaves for a chooser, the camera or a
		/// permission prompt.
		/// </summary>
		public void ShowAttOptions (object o, EventArgs e) {
			_saiuDaTelaDeProposito = true;

			var items = new string[] { 
				"Foto da galeria", 
				"Video da galeria (até 1 min.)", 
				"Tirar foto", 
				"Gravar um video (até 1 min.)", 
				"Arquivo PDF"
			};
			var dialog = new Alert.Builder(Activity).SetTitle("O que deseja enviar?").SetItems (items, delegate (object sender, DialogClickEventArgs ev) {
				Clear(true);
				switch (ev.Which)
				{
					case 0:
						var intent = new Intent();
						intent.SetType("*/*");
						string[] mimeTypes1 = { "image/*" };
						intent.PutExtra(Intent.ExtraMimeTypes, mimeTypes1);
						intent.SetAction(Intent.ActionGetContent);
						StartActivityForResult(Intent.CreateChooser(intent, "Selecione o arquivo"), RESULT_CODE_PICK_PHOTO);
						break;
					case 1:
						var video = new Intent();
						video.SetType("*/*");
						string[] mimeTypes0 = { "video/*" };
						video.PutExtra(Intent.ExtraMimeTypes, mimeTypes0);
						video.SetAction(Intent.ActionGetContent);
						StartActivityForResult(Intent.CreateChooser(video, "Selecione o arquivo (até 1 min.)"), RESULT_CODE_PICK_VIDEO);
						break;
					case 2:
						TakePhoto ();
						break;
					case 3:
						RecordVideo ();
						break;
					case 4:
						var intentDocument = new Intent();
						intentDocument.SetType("*/*");
						string[] mimeTypes = { "application/pdf" };
						intentDocument.PutExtra(Intent.ExtraMimeTypes, mimeTypes);
						intentDocument.SetAction(Intent.ActionGetContent);
						StartActivityForResult(Intent.CreateChooser(intentDocument, "Selecione o arquivo"), RESULT_CODE_PICK_PDF);
						break;
					case 5:
						Activity.Window.SetFlags (WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
						string ms = FileManager.GetDocumentFilePath (tempVideo);
						SendAttachment (ms, "video/mp4", false);
						Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
						break;
				}
			}).Create();
			dialog.Show();
		}
		
		/// <summary>
		/// Starts the camera in video mode writing into temp/TempVideo.mp4 through a FileProvider
		/// URI. The limit is 59 seconds at quality 0. The intent is sent only if some activity can
		/// handle it; otherwise nothing happens.
		/// </summary>
		private async void RecordVideo () {
			var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
			if (status != PermissionStatus.Granted) {
				status = await Permissions.RequestAsync<Permissions.Camera>();;
			}

			if (status != PermissionStatus.Granted) {
				Alert ("Atenção", "Precisamos de permissão da camera prosseguir.");
			}
			else {
				var extDocument = new Java.IO.File(FileManager.GetDocumentFilePath("temp"));
				if (!extDocument.Exists()) {
					extDocument.Mkdirs();
				}

				var storageDir = new Java.IO.File(extDocument, "TempVideo.mp4");

				var AUTHORITY = "br.com.prinetra.prinetra.fileprovider";

			    var photoURI = FileProvider.GetUriForFile(Activity, AUTHORITY, storageDir);

				var intentVideo = new Intent(MediaStore.ActionVideoCapture);

			    if (intentVideo.ResolveActivity(Activity.PackageManager) != null)
			    {
			        intentVideo.PutExtra(MediaStore.ExtraOutput, photoURI);
			        intentVideo.PutExtra(MediaStore.ExtraDurationLimit, 59);
			        intentVideo.PutExtra(MediaStore.ExtraVideoQuality, 0);
			        // The write grant lets the camera app write into this app's file through the
			        // content URI.
			        intentVideo.SetFlags(ActivityFlags.GrantWriteUriPermission);
			        StartActivityForResult(intentVideo, RESULT_CODE_RECORD_VIDEO);
			    }
			}
		}

		/// <summary>
		/// Deletes any old TempPhoto.jpg before opening the camera, so OnActivityResult only ever
		/// processes the new capture written through the FileProvider URI.
		/// </summary>
		private async void TakePhoto () {
			var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
			if (status != PermissionStatus.Granted) {
				status = await Permissions.RequestAsync<Permissions.Camera>();;
			}

			if (status != PermissionStatus.Granted) {
				Alert ("Atenção", "Precisamos de permissão da camera prosseguir.");
			}
			else {
				var extDocument = new Java.IO.File(FileManager.GetDocumentFilePath("temp"));
				if (!extDocument.Exists()) {
					extDocument.Mkdirs();
				}

				var storageDir = new Java.IO.File(extDocument, "TempPhoto.jpg");
				if (storageDir.Exists())
				    storageDir.Delete();

				var AUTHORITY = "br.com.prinetra.prinetra.fileprovider";

			    var photoURI = FileProvider.GetUriForFile(Activity,AUTHORITY,storageDir);

				Intent it = new Intent(MediaStore.ActionImageCapture);
			    it.PutExtra(MediaStore.ExtraOutput, photoURI);
			    it.SetFlags(ActivityFlags.GrantWriteUriPermission);
			    StartActivityForResult(it, RESULT_CODE_TAKE_PHOTO);
			}
		}

		/// <summary>
		/// Checks the session before each send, then sends whatever the current step holds.
		/// Attachment files are deleted and the bar is cleared only when SendAttachment returns
		/// true; otherwise the pending attachment stays for another try.
		/// </summary>
		public async void SendClicked (object o, EventArgs e) {
			if(!_enviando)
			{
				_enviando = true;
				ShowLoading();
				var r = await GeralAPI.Instance.IsMySessionValidComTipo(AccountAPI.Instance.LoggedUser.IsPacient);
				HideLoading();
				if (r.Success)
				{
					try
					{
						switch (Step)
						{
							case ChatStep.None:
							{
								break;
							}
							case ChatStep.Text:
							{
								await SendMessage(etMessage.Text);
								Clear();
								break;
							}
							case ChatStep.AudioRecorded:
							{
								// The recording is first opened with MediaPlayer as a validity
								// probe; an unplayable file is reported and deleted once the alert
								// is dismissed.
								var audio = FileManager.GetDocumentFilePath("audiotemp.m4a");
								var player = MediaPlayer.Create(Activity, Android.Net.Uri.Parse(audio));
								if (player != null) {
									Step = ChatStep.AudioRecorded;
									if (await SendAttachment(FileManager.GetDocumentFilePath("audiotemp.m4a"), "audio/m4a", false)) {
										FileManager.DeleteFile(FileManager.GetDocumentFilePath("audiotemp.m4a"));
										Clear();
									}
								} else {
									Alert(
										"Atenção",
										"Seu audio está corrompido.",
										() => {
											FileManager.DeleteFile(FileManager.GetDocumentFilePath("audiotemp.m4a"));
											Clear();
										});
								}

								player?.Reset();
								player?.Release();
								player = null;
                            
								break;
							}
							case ChatStep.ImageChoosed:
							{
								var image = FileManager.GetDocumentFilePath(tempPhoto);
								if (await SendAttachment(image, "image/jpg", false)) {
									Clear();
									FileManager.DeleteFile(FileManager.GetDocumentFilePath(tempPhoto));
								}
								break;
							}
							case ChatStep.PdfChoosed:
							{
								var pdf = FileManager.GetDocumentFilePath(tempPdf);
								if (await SendAttachment(pdf, "application/pdf", false)) {
									Clear();
									FileManager.DeleteFile(FileManager.GetDocumentFilePath(tempPdf));
								}
								break;
							}
							case ChatStep.VideoChoosed:
							{
								// The screen is kept on during the video upload and released
								// afterwards, whether the send succeeded or not.
								Activity.Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
								
								string ms = FileManager.GetDocumentFilePath(tempVideo);

								string convertido = FileManager.GetDocumentFilePath(tempVideoConvertido);
								
								var extDocument = new Java.IO.File(FileManager.GetDocumentFilePath("temp"));
								var origem = new Java.IO.File(extDocument, "TempVideo.mp4");
								var destino = new Java.IO.File(extDocument, "TempVideoConvertido.mp4");
							    // A converted copy is sent if it exists; otherwise the original
							    // is. Both files are deleted after success.
							    var finalpath = ms;
							    if (destino.Exists())
							    {
							        finalpath = convertido;
							    }
								ShowLoading ();
                                // This is the only send that passes true as the third argument.
                                bool ok = await SendAttachment(finalpath, "video/mp4", true);
								HideLoading ();
                                if (ok)
							    {
							        FileManager.DeleteFile(ms);
							        if (destino.Exists())
							        {
							            FileManager.DeleteFile(convertido);
							        }
							        Clear();
							    }
							   

								Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
								break;
							}
							case ChatStep.RecordingAudio:
							{
								break;
							}
						}
					}
					catch (Exception ex)
					{
						// Failures while sending are tracked and shown as a connection alert; the
						// pending content is kept.
						Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
						Alert ("Atenção", "Não foi possivel enviar a mensagem, erro na conexão.");
						Android.Util.Log.Debug ("PrineTra", ex.Message);
					}
				} else {
					_enviando = false;
					// With an invalid session, connectivity decides whether to report a network
					// problem or an expired session.
					if (!Connectivity.IsConnected (Activity)) {
						ProcessError(new Exception("ERRO:Erro:Detectamos uma falha na sua conexão. Favor tentar novamente!"));
					}else{
						ProcessError(new Exception("ERRO:Deslogar:Sua sessão expirou. Solicitamos que faça seu login novamente."));
					} 
				}
				_enviando = false;
				// Runs after every attempt, successful or not.
				await _messagesFrag.ScrollToBottom();
			}
		}

		public void ClearClicked (object o, EventArgs e) {
			Clear ();
		}

		/// <summary>
		/// Keeps the screen on, shows the recording panel, and starts the recorder writing AAC in
		/// an MPEG-4 container to audiotemp.m4a. MediaRecorder needs this order: source, format,
		/// encoder, output file, Prepare, then Start.
		/// </summary>
		private void StartRecording () {
			Activity.Window.SetFlags (WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
			tvAudio.SetTextColor (global::Android.Graphics.Color.Black);
			tvRecordCancelMessage.Visibility = ViewStates.Visible;
		    _cancelRecord = false;

			rlAudio.Visibility = ViewStates.Visible;
			_recordStarted = DateTime.Now;

			_recorder = new MediaRecorder ();
		    _recorder.SetAudioSource(AudioSource.Mic);
		    _recorder.SetOutputFormat(OutputFormat.Mpeg4);
		    _recorder.SetAudioEncoder(AudioEncoder.Aac);
		    _recorder.SetOutputFile(FileManager.GetDocumentFilePath("audiotemp.m4a"));
		    _recorder.Prepare();
		    _recorder.Start();

			// The display timer starts only after Start succeeds, so an exception above leaves no
			// timer running.
			_recordingTimer = new System.Threading.Timer (GravacaoAudioDisplayTimerTicker, null, 100, 100);

		}

		/// <summary>
		/// Stops recording and either sends or discards it. Returning when no recorder exists makes
		/// repeated calls harmless, for example a cancel tap followed by a touch-up.
		/// </summary>
		private void SendAudio () {
			if (_recorder == null)
				return;

			// The timer is stopped first so a tick cannot call SendAudio again while the recorder
			// is being stopped.
			if (_recordingTimer != null) {
				_recordingTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
				_recordingTimer.Dispose();
				_recordingTimer = null;
			}

			try {
				_recorder.Stop ();
				_recorder.Dispose ();
				_recorder = null;
				if (!_cancelRecord) {
					// Recordings of one second or less are discarded. Example: 0.8 s goes to
					// Clear, 1.5 s goes on to SendClicked.
					TimeSpan recordDuration = DateTime.Now - _recordStarted;
					if (recordDuration.TotalSeconds > 1)
						SendClicked (null, null);
					else
						Clear ();
				} else {
					Clear ();
				}
			}
			catch {
				// Stop can throw, for example on a very short recording; the recorder is then
				// released and the bar reset without sending.
				_recorder?.Release ();
				_recorder?.Dispose ();
				_recorder = null;
				Clear ();
			}
		}

		/// <summary>
		/// Runs on the timer thread every 100 ms. It does nothing while a cancel is marked, so the
		/// "Solte para cancelar" text stays visible.
		/// </summary>
		void GravacaoAudioDisplayTimerTicker (object sender) {
			if (_cancelRecord)
				return;

			TimeSpan duration = DateTime.Now - _recordStarted;

			Activity.RunOnUiThread (() => {
				// Limit in whole seconds: at 301 the recording is stopped and sent automatically.
				var maxTime = 301;
				if ((int)duration.TotalSeconds >= maxTime) {
					step = ChatStep.AudioRecorded;
					SendAudio ();
				} else {
					// Shows minutes and seconds as mm:ss. Example: 125 s gives "02:05".
					tvAudio.Text = "" + ((int)duration.TotalSeconds / 60).ToString ("00") + ":" +
					((int)duration.TotalSeconds % 60).ToString ("00");
				}
			});
		}

		/// <summary>
		/// Keeps the step in line with the text box: non-blank text moves None to Text, blank text
		/// moves any step back to None.
		/// </summary>
		private void EtMessage_TextChanged (object sender, global::Android.Text.TextChangedEventArgs e) {
			if (etMessage.Text.Length > 2000) {
				Alert ("Atenção", "A mensagem pode ter até 2000 caracteres.");
				// Assigning the cut text fires this handler again, now with 2000 characters, so
				// the step branches below still run.
				etMessage.Text = etMessage.Text.Substring (0, 2000);
			} else if (!string.IsNullOrWhiteSpace (etMessage.Text) && step == ChatStep.None) {
				step = ChatStep.Text;
				ChangeActionIcon ();
			} else if (string.IsNullOrWhiteSpace (etMessage.Text)) {
				step = ChatStep.None;
				ChangeActionIcon ();
			}
		}

		/// <summary>
		/// The mic icon appears while idle or recording; every other step shows the send icon.
		/// </summary>
		private void ChangeActionIcon () {
			switch (step) {
				case ChatStep.None:
				case ChatStep.RecordingAudio: {
					ibSend.SetImageResource (Resource.Drawable.icon_mic);
						break;
					}
				default: {
					ibSend.SetImageResource (Resource.Drawable.icon_send);
						break;
					}
			}
		}

		/// <summary>
		/// Returns the bar to its idle state. keepReply lets ShowAttOptions reset the bar without
		/// dropping the message being replied to.
		/// </summary>
		private void Clear (bool keepReply = false) {
			Activity.Window.ClearFlags (WindowManagerFlags.KeepScreenOn);
			ivLock.Visibility = ViewStates.Gone;
			ivArrowUp.Visibility = ViewStates.Gone;
			rlAudio.Visibility = ViewStates.Gone;
			rlAtt.Visibility = ViewStates.Gone;
			// Emptying the text also fires EtMessage_TextChanged, which sets the step to None as
			// well.
			etMessage.Text = string.Empty;
			step = ChatStep.None;
			etMessage.Visibility = ViewStates.Visible;
			ivAtt.SetImageBitmap (null);
			if (!keepReply) {
				replyView.Visibility = ViewStates.Gone;
				replingTo = null;
			}
			ChangeActionIcon ();
		}

		/// <summary>
		/// Stores the target in replingTo and shows it in replyView; ReplyView_ClearReply and Clear
		/// undo both.
		/// </summary>
		protected override void ReplyTo (ChatMessageReply message) {
			replingTo = message;
			replyView.Visibility = ViewStates.Visible;
			replyView.Message = message;
		}
	}
}
