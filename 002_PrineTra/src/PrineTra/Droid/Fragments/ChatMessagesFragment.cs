/*
 * Shows a chat conversation in a list, and plays, downloads and opens the attachments in its
 * messages. ViewDidCreated builds the adapter over the base screen's Messages and hooks the events
 * of the adapter and of each created cell to handlers here, so cells drive playback, replies,
 * deletes and media viewing. Audio playback shares the mediaPlayer, playerTimer, CellPlaying and
 * AudioPlaying fields: PlayerToggled starts a player, PlayerTick pushes progress to the playing
 * cell every 100 ms, and AudioEnded or DisposePlayer tear it down. Attachments not yet on disk are
 * requested through PrepareAttachment, and their cells wait in LoadingCells until DownloadFinished
 * updates them. While audio plays, proximity sensor readings switch the output between speaker and
 * earpiece.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Hardware;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PrineTra.Droid.Activities;
using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Fragments
{
    [Ralnevex.UI.FromLayout(Resource.Layout.fragment_chat)]
    public class ChatMessagesFragment : ChatMessagesScreen, ISensorEventListener
    {
        /// <summary>
        /// Raised after an image, video or PDF viewer is started from a cell, so a listener can
        /// tell that leaving the chat screen was the user's choice.
        /// </summary>
        public event EventHandler OnLeftRoomOnPurpose;

        [Ralnevex.UI.FromLayout]
        private ListView lvMessages;

        /// <summary>
        /// Cells waiting for an attachment download, keyed by message. CellDisplayed and
        /// PrepareAttachment fill it and DownloadFinished reads it. A later cell for the same
        /// message replaces the earlier one.
        /// </summary>
        private Dictionary<ChatMessage, ChatCell> LoadingCells;
        /// <summary>
        /// Last playback position per message id, so audio can resume where it stopped.
        /// AddAtualizaTempo is the only writer and keeps at most one entry per id.
        /// </summary>
        private List<CellTime> CelulaTempo;
        private Android.Media.MediaPlayer mediaPlayer;
        private ChatAdapter adapter;
        /// <summary>
        /// Fires PlayerTick every 100 ms while a player runs. It is created in the Prepared handler
        /// and stopped by DisposeTimer.
        /// </summary>
        private Timer playerTimer;
        /// <summary>
        /// Cell currently showing the Playing state. It may be a different cell object that
        /// CellDisplayed bound to AudioPlaying when that message was shown again.
        /// </summary>
        private ChatCell CellPlaying;
        /// <summary>
        /// Message whose audio is playing. It is compared by reference with a cell's value to
        /// decide whether a toggle starts new audio or just stops.
        /// </summary>
        private ChatMessage AudioPlaying;
        private bool _isReadOnly;
        private bool loaded;
        /// <summary>
        /// Set again once the first visible row is no longer the top, so each return to the top
        /// requests older messages only once.
        /// </summary>
        private bool canLoadMore;
        private SensorManager mSensorManager;
        private Sensor mSensor;
        AudioManager audioManager;

        /// <summary>
        /// A new value is forwarded to the adapter, so ViewDidCreated must have run first; setting
        /// the same value does nothing.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                if (_isReadOnly != value)
                {
                    _isReadOnly = value;
                    adapter.IsReadOnly = value;
                }
            }
        }

        /// <summary>
        /// Runs once the layout's views are bound. The adapter is created over Messages and its
        /// events are hooked before it is assigned to the list. The audio mode is set to InCall
        /// here, and OnDestroyView sets it back to Normal.
        /// </summary>
        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            LoadingCells = new Dictionary<ChatMessage, ChatCell>();
            CelulaTempo = new List<CellTime>();
            adapter = new ChatAdapter(Activity, Messages);
            adapter.DidCreateCell += CellCreated;
            adapter.WillShowView += CellDisplayed;
            adapter.ReplyTo += Adapter_ReplyTo;
            adapter.onDelete += Adapter_OnDelete;
            adapter.onReplyChoosed += Adapter_OnReplyChoosed;
            lvMessages.Adapter = adapter;

            lvMessages.Scroll += lvScrolled;

            audioManager = (AudioManager)Android.App.Application.Context.GetSystemService(Context.AudioService);
            audioManager.Mode = Mode.InCall;
        }

        public void OnAccuracyChanged(Android.Hardware.Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {
            
        }

        /// <summary>
        /// Reports whether sound goes to a headset. Before Android 6.0 (M) it reads the manager's
        /// wired and Bluetooth flags; from M on it scans the current output devices for Bluetooth
        /// A2DP, SCO, wired headphones or a wired headset. It returns false when audioManager is
        /// null, as after OnDestroyView.
        /// </summary>
        private bool isHeadsetOn()
        {
            var audioManager = this.audioManager;
            if (audioManager != null)
            {
                if (Build.VERSION.SdkInt < BuildVersionCodes.M)
                {
                    return audioManager.WiredHeadsetOn || audioManager.BluetoothScoOn || audioManager.BluetoothA2dpOn;
                }
                else
                {
                    var outputDevices = audioManager.GetDevices(GetDevicesTargets.Outputs);
                    foreach (AudioDeviceInfo device in outputDevices)
                    {
                        if (device.Type == AudioDeviceType.BluetoothA2dp
                          || device.Type == AudioDeviceType.BluetoothSco
                          || device.Type == AudioDeviceType.WiredHeadphones
                          || device.Type == AudioDeviceType.WiredHeadset)
                            return true;
                    }
                }
            }
            return false;
        }

        public void OnSensorChanged(SensorEvent e)
        {
            // Only proximity readings are handled, and the routing is left as it is while a
            // headset is attached.
            if (e.Sensor.Type != SensorType.Proximity)
            {
                return;
            }

            
            if (isHeadsetOn())
            {
                return;
            }
            // Sensors whose maximum range is 1 count any reading above 0 as far; otherwise the
            // cutoff is 5. Example: with range 5, a reading of 5 is near; with range 1, a reading
            // of 1 is far.
            float maxDistance = mSensor.MaximumRange;

            int threshold = 5;
            if((int)maxDistance == 1)
            {
                threshold = 0;
            }
            if (e.Values[0] > threshold)
            {
                //deactivated(home) state
                audioManager.SpeakerphoneOn = true;
                // Far from the face: speakerphone on, and the voice-call stream set to half its
                // maximum, e.g. a maximum of 7 gives 3 by integer division.
                int maximumRingVolume = audioManager.GetStreamMaxVolume(Android.Media.Stream.VoiceCall);
                audioManager.SetStreamVolume(Android.Media.Stream.VoiceCall, (maximumRingVolume / 2), VolumeNotificationFlags.PlaySound);
            }
            else
            {
                //activated(near ear) state
                audioManager.Mode = Mode.InCommunication;
                audioManager.SpeakerphoneOn=false;
                int maximumRingVolume = audioManager.GetStreamMaxVolume(Android.Media.Stream.Music);
                audioManager.SetStreamVolume(Android.Media.Stream.Music, (maximumRingVolume / 2), VolumeNotificationFlags.PlaySound);
            }
        }
        /// <summary>
        /// Looks up the default proximity sensor through a SensorManager of its own, which the
        /// using block disposes; mSensorManager is not touched.
        /// </summary>
        public static bool IsSupportedSensorProximity
        {
            get
            {
                using (var sensorManager = Android.App.Application.Context.GetSystemService(Context.SensorService) as SensorManager)
                    return sensorManager != null && sensorManager.GetDefaultSensor(SensorType.Proximity) != null;
            }
        }

        /// <summary>
        /// Finds the replied-to message by id. The adapter marks it as BlinkMessage and the list
        /// scrolls to it. An id not in the loaded list gives -1, and then nothing happens.
        /// </summary>
        private void Adapter_OnReplyChoosed(object sender, ChatMessageReply e)
        {
            var index = this.Messages.FindIndex(obj => obj.IdMessage == e.IdMessage);
            if (index >= 0)
            {
                adapter.BlinkMessage = this.Messages[index];
                lvMessages.SmoothScrollToPosition(index);
            }
            
        }

        private void Adapter_OnDelete(object sender, ChatMessage e)
        {
            DeleteMessage(e);
        }

        private void Adapter_ReplyTo(object sender, ChatMessage e)
        {
            Reply(e);
        }

        /// <summary>
        /// Reaching the top row while canLoadMore is set clears the flag and asks for older
        /// messages. The growth in Messages.Count across RequestOlder keeps the same row in view.
        /// Example: 20 messages become 50, so row 30 is selected. If nothing was added by the time
        /// RequestOlder returns, the difference is 0 and no selection is made.
        /// </summary>
        private void lvScrolled(object sender, AbsListView.ScrollEventArgs e)
        {
            if (e.FirstVisibleItem == 0 && canLoadMore)
            {
                canLoadMore = false;
                int count = Messages?.Count ?? 0;
                RequestOlder();
                count = (Messages?.Count ?? 0) - count;
                if (count > 0)
                {
                    lvMessages.SetSelection(count);
                }
            }
            else if (e.FirstVisibleItem != 0 && !canLoadMore)
            {
                canLoadMore = true;
            }
        }

        /// <summary>
        /// Hooks a new cell's play/stop, seek and thumbnail events to the handlers below.
        /// </summary>
        private void CellCreated(object sender, ChatCell e)
        {
            e.PlayStopPressed += PlayerToggled;
            e.AudioProgressChanged += AudioProgressChanged;
            e.ThumbTapped += DisplayMedia;
        }

        /// <summary>
        /// Sets a cell's player state each time the adapter shows it, and the first matching case
        /// wins. A message that is AudioPlaying shows as playing. One whose attachment is
        /// downloading shows as loading. A missing file starts a download for images and shows
        /// Needed otherwise. Everything else shows as paused. The state changes run on the UI
        /// thread, but the checks before them do not.
        /// </summary>
        private void CellDisplayed(object sender, ChatCell res)
        {
            var message = res.Value;
            // Messages from the signed-in user go on the right; with no session the id is compared
            // against null.
            res.isRight = message.From.IdChatUser == ChatAPI.Instance.CurrentSession?.UserInfo?.IdChatUser;
            if (res.Value.Content.Attachment != null)
            {
                if (AudioPlaying == message)
                {
                    Activity.RunOnUiThread(() =>
                    {
                        res.State = PlayerState.Playing;
                        this.CellPlaying = res;
                    });
                    return;
                }
                
                if (DownloadingAttachment(message))
                {
                    Activity.RunOnUiThread(() =>
                    {
                        res.State = PlayerState.Loading;
                        LoadingCells[message] = res;
                    });
                    return;
                }

                if (!AttachmentHelper.AttachmentFileExists(message.Content.Attachment))
                {
                    Activity.RunOnUiThread(() =>
                    {
                        if (message.Content.Attachment.Type.StartsWith("image"))
                        {
                            PrepareAttachment(res);
                        }
                        else
                        {
                            res.State = PlayerState.Needed;
                        }
                    });
                    return;
                }

                // For a local audio file, a temporary MediaPlayer reads the duration for the
                // cell's time label and is released at once. A failure is only logged, and the
                // cell still ends up Paused.
                if (message.Content.Attachment.Type.StartsWith("audio"))
                {
                    try
                    {
                        var avAudioPlayer = Android.Media.MediaPlayer.Create(Activity.ApplicationContext, Android.Net.Uri.Parse(AttachmentHelper.GetAttachmentLocalFile(message.Content.Attachment)));
                        res.Player.Time = GetAudioTime(avAudioPlayer.Duration);
                        avAudioPlayer.Release();
                    }
                    catch (Exception e)
                    {
                        Android.Util.Log.Debug("PrineTra", e.ToString());
                    }
                }
                Activity.RunOnUiThread(() => res.State = PlayerState.Paused);
            }
        }

        /// <summary>
        /// Seeking applies only to the cell whose message is playing. The value is a percentage:
        /// for 90000 ms of audio at 50, the player seeks to 45000 ms.
        /// </summary>
        private void AudioProgressChanged(object sender, int e)
        {
            var cc = (sender as ChatCell);
            if (AudioPlaying == cc.Value && mediaPlayer != null)
            {
                AddAtualizaTempo(cc.Value.IdMessage, e);
                mediaPlayer.SeekTo((int)(mediaPlayer.Duration * (e / 100f)));
            }
        }

        /// <summary>
        /// A missing file only starts a download. Otherwise any running player is disposed, and the
        /// previously playing cell goes back to Paused showing its full duration. A tap on a cell
        /// other than the playing one prepares a new player. A tap on the playing cell just clears
        /// AudioPlaying, which leaves it stopped.
        /// </summary>
        private void PlayerToggled(object sender, EventArgs e)
        {
            var cc = (sender as ChatCell);
            if (!PrepareAttachment(cc))
            {
                return;
            }

            if (mediaPlayer != null)
            {
                DisposePlayer();
            }

            
            if (CellPlaying != null && CellPlaying.Value.Content.Attachment != null)
            {
                // A separate prepared player supplies the old cell's duration, and CellPlaying is
                // cleared inside the UI-thread callback.
                var avAudioPlayer = new Android.Media.MediaPlayer();
                avAudioPlayer.SetAudioAttributes(new Android.Media.AudioAttributes.Builder().SetContentType(Android.Media.AudioContentType.Music).Build());
                avAudioPlayer.SetDataSource(Activity.ApplicationContext, Android.Net.Uri.Parse(AttachmentHelper.GetAttachmentLocalFile(CellPlaying.Value.Content.Attachment)));
                avAudioPlayer.Prepare();
                Activity.RunOnUiThread(() =>
                {
                    CellPlaying.Player.Time = GetAudioTime(avAudioPlayer.Duration);
                    CellPlaying.State = PlayerState.Paused;
                    CellPlaying = null;
                });
            }

            if (AudioPlaying != cc.Value)
            {
                // MediaPlayer.Create returns null when the file cannot be opened, and that is what
                // sends the corrupt-file alert. Otherwise the created player is replaced by one
                // with music attributes that is prepared asynchronously.
                mediaPlayer = Android.Media.MediaPlayer.Create(Activity.ApplicationContext, Android.Net.Uri.Parse(AttachmentHelper.GetAttachmentLocalFile(cc.Value.Content.Attachment)));
                Android.Util.Log.Debug("PrineTra", "Tentar tocar: " + AttachmentHelper.GetAttachmentLocalFile(cc.Value.Content.Attachment));
                if (mediaPlayer != null)
                {
                    mediaPlayer.Reset();
                    mediaPlayer.Release();
                    mediaPlayer = null;
                    mediaPlayer = new Android.Media.MediaPlayer();
                    mediaPlayer.SetAudioAttributes(new Android.Media.AudioAttributes.Builder().SetContentType(Android.Media.AudioContentType.Music).Build());
                    mediaPlayer.SetDataSource(Activity.ApplicationContext, Android.Net.Uri.Parse(AttachmentHelper.GetAttachmentLocalFile(cc.Value.Content.Attachment)));
                    mediaPlayer.PrepareAsync();
                    mediaPlayer.Completion += AudioEnded;
                    mediaPlayer.Error += (s, evento) =>
                    {
                        mediaPlayer.Reset();
                    };
                    // When preparation ends, playback resumes from the saved position, or from 0
                    // on a first play, which is also recorded. Then the 100 ms timer starts, the
                    // cell is marked Playing, and the proximity listener is registered at UI rate.
                    mediaPlayer.Prepared += (s, eventArgs) =>
                    {
                        int tempo = 0;
                        if (CelulaTempo.Any(o => o.MessageId == cc.Value.IdMessage))
                        {
                            tempo = CelulaTempo.First(o => o.MessageId == cc.Value.IdMessage).Tempo;
                        }
                        else
                        {
                            AddAtualizaTempo(cc.Value.IdMessage, 0);
                        }

                        mediaPlayer.SeekTo(tempo);
                        mediaPlayer.Start();
                        playerTimer = new Timer(PlayerTick, null, 100, 100);
                        Activity.RunOnUiThread(() =>
                        {
                            cc.State = PlayerState.Playing;
                            CellPlaying = cc;
                        });
                        AudioPlaying = cc.Value;

                        mSensorManager = Android.App.Application.Context.GetSystemService(Context.SensorService) as SensorManager;
                        if (mSensorManager != null)
                        {
                            mSensor = mSensorManager.GetDefaultSensor(Android.Hardware.SensorType.Proximity);
                            mSensorManager.RegisterListener(this, mSensor, SensorDelay.Ui);
                        }
                    };
                }
                else
                {
                    Alert("Erro", "O arquivo de audio está corrompido.", null);
                    AudioPlaying = null;
                }
            }
            else
            {
                AudioPlaying = null;
            }
        }

        /// <summary>
        /// On a natural end, the cell goes back to Paused with its full duration, and its progress
        /// and saved position are reset to 0, so the next play starts from the beginning. Disposing
        /// the player also unregisters the proximity listener.
        /// </summary>
        private void AudioEnded(object sender, EventArgs e)
        {
            if (CellPlaying != null)
            {
                Activity.RunOnUiThread(() =>
                {
                    CellPlaying.State = PlayerState.Paused;
                    CellPlaying.Player.Time = GetAudioTime(mediaPlayer.Duration);
                    CellPlaying.Player.Progress = 0;
                    AddAtualizaTempo(CellPlaying.Value.IdMessage, 0);
                    CellPlaying = null;
                });
            }
            DisposeTimer();
            DisposePlayer();
            AudioPlaying = null;
        }

        /// <summary>
        /// Updates the saved position for a message or adds one. PlayerTick and the Prepared
        /// handler pass milliseconds.
        /// </summary>
        public void AddAtualizaTempo(int messageId, int valor)
        {
            if (CelulaTempo.Any(a => a.MessageId == messageId))
            {
                CelulaTempo.First(a => a.MessageId == messageId).Tempo = valor;
                return;
            }

            CelulaTempo.Add(new CellTime
            {
                MessageId = messageId,
                Tempo = valor
            });
        }

        /// <summary>
        /// Runs on a timer thread and stops the timer once the player is gone or not playing, or
        /// the fragment is detached. Progress is position over duration as a percentage: 30000 of
        /// 120000 ms gives 25. If reading the player throws, the position falls back to 0. Saving
        /// and display happen on the UI thread.
        /// </summary>
        private void PlayerTick(object state)
        {
            if (mediaPlayer == null || !mediaPlayer.IsPlaying || Activity == null)
            {
                DisposeTimer();
                return;
            }

            int pg = 0;
            int tempoAudioOnline = 0;
            if (mediaPlayer != null)
            {
                try
                {
                    tempoAudioOnline = mediaPlayer.CurrentPosition;
                    pg = (int)((float)mediaPlayer.CurrentPosition / (float)mediaPlayer.Duration * 100f);

                }
                catch
                {
                    tempoAudioOnline = 0;
                }
            }
            Activity.RunOnUiThread(() =>
            {
                if (CellPlaying != null && CellPlaying.Player != null)
                {
                    AddAtualizaTempo(CellPlaying.Value.IdMessage, tempoAudioOnline);
                    CellPlaying.Player.Progress = pg;
                    CellPlaying.Player.Time = GetAudioTime(tempoAudioOnline);

                }
            });
        }

        /// <summary>
        /// Opens a tapped attachment once it is on disk. Images open in ImagePreviewActivity with
        /// the path as the IMAGEURL extra. Videos and PDFs go through an ACTION_VIEW intent that
        /// carries a FileProvider content URI and grants read permission. Other types do nothing,
        /// and each viewer started raises OnLeftRoomOnPurpose.
        /// </summary>
        private void DisplayMedia(object sender, EventArgs e)
        {
            var cc = sender as ChatCell;
            if (!PrepareAttachment(cc))
            {
                return;
            }

            if (cc.Value.Content.Attachment.Type.StartsWith("image"))
            {
                var path = AttachmentHelper.GetAttachmentLocalFile(cc.Value.Content.Attachment);

                Intent imView = new Intent(this.Activity, typeof(ImagePreviewActivity));
                imView.PutExtra("IMAGEURL", path);
                StartActivity(imView);
                OnLeftRoomOnPurpose?.Invoke(this, EventArgs.Empty);
            }
            else if (cc.Value.Content.Attachment.Type.StartsWith("video"))
            {
                var path = AttachmentHelper.GetAttachmentLocalFile(cc.Value.Content.Attachment);
                // GetUriForFile throws if no provider with this authority is declared.
                var providerFileName = "br.com.prinetra.prinetra.fileprovider";
                Android.Net.Uri files = AndroidX.Core.Content.FileProvider.GetUriForFile(this.Activity, providerFileName, new Java.IO.File(path));

                Intent intent = new Intent(Intent.ActionView);
                intent.SetDataAndType(files, "video/*");
                intent.SetFlags(ActivityFlags.GrantReadUriPermission);
                StartActivity(intent);
                OnLeftRoomOnPurpose?.Invoke(this, EventArgs.Empty);
            }
            else if (cc.Value.Content.Attachment.Type.EndsWith("pdf"))
            {
                var path = AttachmentHelper.GetAttachmentLocalFile(cc.Value.Content.Attachment);
                var providerFileName = "br.com.prinetra.prinetra.fileprovider";
                Android.Net.Uri files = AndroidX.Core.Content.FileProvider.GetUriForFile(this.Activity, providerFileName, new Java.IO.File(path));

                Intent intent = new Intent(Intent.ActionView);
                intent.SetDataAndType(files, "application/pdf");
                intent.SetFlags(ActivityFlags.GrantReadUriPermission);
                StartActivity(intent);
                OnLeftRoomOnPurpose?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void MessageConfirmed(ChatMessage message)
        {
            adapter.ConfirmeMessage(message);
        }

        /// <summary>
        /// Only cells registered in LoadingCells are updated. The cell redraws and shows Paused on
        /// success or Needed on failure, and for audio its duration is read. Errors go to App
        /// Center crash tracking and to the console. The entry stays in LoadingCells afterwards.
        /// </summary>
        protected override void DownloadFinished(ChatMessage message, bool success)
        {
            if (LoadingCells.ContainsKey(message))
            {
                Activity.RunOnUiThread(() =>
                {
                    var cc = LoadingCells[message];
                    cc.ContentChanged();
                    cc.State = success ? PlayerState.Paused : PlayerState.Needed;
                    try
                    {
                        if (message.Content.Attachment.Type.StartsWith("audio") && LoadingCells[message].Player != null)
                        {
                            var avAudioPlayer = Android.Media.MediaPlayer.Create(Activity.ApplicationContext, Android.Net.Uri.Parse(AttachmentHelper.GetAttachmentLocalFile(cc.Value.Content.Attachment)));
                            if (avAudioPlayer != null)
                            {
                                cc.Player.Time = GetAudioTime(avAudioPlayer.Duration);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                        System.Console.Write(ex.Message);
                    }
                });
            }
        }

        /// <summary>
        /// New messages go to the adapter, then the list moves to the end. ScrollToBottom is not
        /// awaited, so this returns before the scroll.
        /// </summary>
        protected override void MessagesAdded(params ChatMessage[] messages)
        {
            adapter.ProcessNewsMessages(messages);
            ScrollToBottom();
        }

        /// <summary>
        /// Shows the loading indicator for half a second before selecting the last row.
        /// </summary>
        public async Task ScrollToBottom()
        {
            ShowLoading();
            await Task.Delay(500);
            HideLoading();
            lvMessages.SetSelection(Messages.Count - 1);
        }

        /// <summary>
        /// After amount older messages arrive, the list reloads without jumping to the end and
        /// selects row amount - 1. A zero amount leaves the list unchanged.
        /// </summary>
        protected override void OldersLoaded(int amount)
        {
            if (amount > 0)
            {
                Reload(false);
                lvMessages.SetSelection(amount - 1);
            }
        }

        /// <summary>
        /// Copies Messages into the adapter as an array; by default it also selects the last row.
        /// </summary>
        protected override void Reload(bool scrollToBottom = true)
        {
            adapter.SetMessages(Messages.ToArray());
            if (scrollToBottom)
            {
                lvMessages.SetSelection(Messages.Count - 1);
            }
        }

        /// <summary>
        /// Returns true only when the cell's attachment is already on disk. A missing file starts a
        /// download with the conversation token, marks the cell Loading and records it in
        /// LoadingCells for DownloadFinished. A message without content or attachment returns false
        /// and does nothing.
        /// </summary>
        private bool PrepareAttachment(ChatCell cell)
        {
            if (cell.Value.Content?.Attachment != null)
            {
                if (!AttachmentHelper.AttachmentFileExists(cell.Value.Content.Attachment))
                {
                    this.DownloadAttachment(cell.Value, this.ConversationToken);
                    Activity.RunOnUiThread(() =>
                    {
                        cell.State = PlayerState.Loading;
                    });
                    LoadingCells[cell.Value] = cell;
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Releases the player, the sensor listener and the timer, then resets audio routing:
        /// speaker off, mode Normal, and music volume at its maximum. Errors are ignored and the
        /// field is cleared, so isHeadsetOn returns false afterwards.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            DisposePlayer();
            DisposeTimer();

            if (audioManager != null)
            {
                try
                {
                    audioManager.SpeakerphoneOn = false;
                    audioManager.Mode = Mode.Normal;
                    audioManager.SetStreamVolume(Android.Media.Stream.Music,
                                           audioManager.GetStreamMaxVolume(Android.Media.Stream.Music),
                                           VolumeNotificationFlags.PlaySound);
                    audioManager.Dispose();
                }
                catch
                {
                    // do nothing here
                }
                finally
                {
                    audioManager = null;
                }
            }
            
        }

        /// <summary>
        /// Stops and releases the shared player, then unregisters and disposes the proximity
        /// listener and sensor. Each step has its own try, so a failure in one does not skip the
        /// others, and each field ends up null. AudioEnded is detached before the reset.
        /// </summary>
        private void DisposePlayer()
        {
            try
            {
                if(mediaPlayer != null)
                {
                    if (mediaPlayer.IsPlaying) mediaPlayer.Stop();
                    mediaPlayer.Completion -= AudioEnded;
                    mediaPlayer.Reset();
                    mediaPlayer.Release();
                    mediaPlayer.Dispose();
                }
            }
            catch
            {
                // do nothing here
            }
            finally
            {
                mediaPlayer = null;
            }

            try
            {
                if (mSensorManager != null)
                {
                    mSensorManager.UnregisterListener(this);
                    mSensorManager.Dispose();
                }
            }
                
            catch
            {
                // do nothing here
            }
            finally
            {
                mSensorManager = null;
            }

            try
            {
                if (mSensor != null)
                {
                    mSensor.Dispose();
                }
            }
            catch
            {
                // do nothing here
            }
            finally
            {
                mSensor = null;
            }
        }

        /// <summary>
        /// Stops and disposes the progress timer, ignoring errors and clearing the field. With no
        /// timer it only clears the field.
        /// </summary>
        private void DisposeTimer()
        {
            try
            {
                if (playerTimer != null)
                {
                    // Changing it to Timeout.Infinite stops further ticks before the timer is disposed.
                    playerTimer.Change(Timeout.Infinite, Timeout.Infinite);
                    playerTimer.Dispose();
                }
            }
            catch
            {
                // do nothing here
            }
            finally
            {
                playerTimer = null;
            }
        }

        /// <summary>
        /// Formats milliseconds as mm:ss with partial seconds dropped: 125400 gives 125 seconds,
        /// shown as 02:05. Minutes are not capped at 59, so 3725000 gives 62:05.
        /// </summary>
        private string GetAudioTime(int duration)
        {
            duration /= 1000;
            return $"{(duration / 60).ToString("00")}:{(duration % 60).ToString("00")}";
        }

        /// <summary>
        /// Has the adapter redraw the list from its current data.
        /// </summary>
        public override void Refresh()
        {
            adapter.NotifyDataSetChanged();
        }
    }
}
