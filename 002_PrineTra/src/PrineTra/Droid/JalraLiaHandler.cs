using JalraLia.Xamarin.Android;
using static JalraLia.Xamarin.Android.Constants;
using PrineTra.Droid.Activities;
using System;

namespace PrineTra.Droid
{
    /// <summary>
    /// Forwards Agora engine events to whichever activity created this handler; only one of the two
    /// fields is ever set.
    /// </summary>
    public class JalraLiaHandler : IRtcEngineEventHandler
    {
        private VideoChatActivity _context;
        private AtendimentoImediatoChamadaActivity _context2;

        public JalraLiaHandler(VideoChatActivity activity) : base()
        {
            _context = activity;
        }

        public JalraLiaHandler(AtendimentoImediatoChamadaActivity activity) : base()
        {
            _context2 = activity;
        }

        // Inform UI of joining channel
        public override void OnJoinChannelSuccess(string p0, int p1, int p2)
        {
            if (_context != null)
            {
                _context.OnJoinChannelSuccess(p0, p1, p2);
            }

            if (_context2 != null)
            {
                _context2.OnJoinChannelSuccess(p0, p1, p2);
            }
        }

        // Inform UI of error that engine meets
        public override void OnError(int p0)
        {
            if (_context != null)
            {
                _context.OnError(p0);
            }

            if (_context2 != null)
            {
                _context2.OnError(p0);
            }
        }

        // Inform UI that agora receives first remote video
        [Obsolete]
        public override void OnFirstRemoteVideoDecoded(int p0, int p1, int p2, int p3)
        {
            if (_context != null)
            {
                _context.OnFirstRemoteVideoDecoded(p0, p1, p2, p3);
            }
        }

        // Inform UI that someone whose info has undefined in UI joined current channel
        public override void OnUserJoined(int p0, int p1)
        {
            if (_context != null)
            {
                _context.OnUserJoined(p0, p1);
            }

            if (_context2 != null)
            {
                _context2.OnUserJoined(p0, p1);
            }
        }

        public override void OnUserOffline(int p0, int p1)
        {
            if (_context != null)
            {
                _context.OnUserOffline(p0, p1);
            }

            if (_context2 != null)
            {
                _context2.OnUserOffline(p0, p1);
            }
        }

        [Obsolete]
        public override void OnUserMuteVideo(int p0, bool p1)
        {
            if (_context != null)
            {
                _context.OnUserMuteVideo(p0, p1);
            }
        }

        /// <summary>
        /// Only VideoChatActivity receives this event.
        /// </summary>
        public override void OnFirstLocalVideoFrame(VideoSourceType source, int width, int height, int elapsed)
        {
            if (_context != null)
            {
                _context.OnFirstLocalVideoFrame(source, width, height, elapsed);
            }
        }
        /// <summary>
        /// txQuality and rxQuality are forwarded as raw SDK quality codes without any mapping.
        /// </summary>
        public override void OnNetworkQuality(int uid, int txQuality, int rxQuality)
        {
            if (_context != null)
            {
                _context.OnNetworkQuality(uid, txQuality, rxQuality);
            }

            if (_context2 != null)
            {
                _context2.OnNetworkQuality(uid, txQuality, rxQuality);
            }
        }

        /// <summary>
        /// Occurs when the SDK cannot reconnect to the server 10 seconds after its connection to the server is lost.
        /// </summary>
        public override void OnConnectionLost()
        {
            if (_context != null)
            {
                _context.OnConnectionLost();
            }

            if (_context2 != null)
            {
                _context2.OnConnectionLost();
            }
        }

        /// <summary>
        /// Occurs when the network connection state changes.
        /// </summary>
        /// <param name="state">State type</param>
        /// <param name="reason">Reason type</param>
        public override void OnConnectionStateChanged(int state, int reason)
        {
            if (_context != null)
            {
                _context.OnConnectionStateChanged(state, reason);
            }

            if (_context2 != null)
            {
                _context2.OnConnectionStateChanged(state, reason);
            }
        }

        /// <summary>
        /// Since v2.9.0.
        /// </summary>
        /// <param name="isFallbackOrRecover">Whether the locally published stream has fallen back to audio only or has recovered from fallback. </param>
        public override void OnLocalPublishFallbackToAudioOnly(bool isFallbackOrRecover)
        {
            if (_context != null)
            {
                _context.OnLocalPublishFallbackToAudioOnly(isFallbackOrRecover);
            }

            if (_context2 != null)
            {
                _context2.OnLocalPublishFallbackToAudioOnly(isFallbackOrRecover);
            }
        }

        /// <summary>
        /// Since v2.9.0.
        /// </summary>
        /// <param name="uid">User ID of the remote user subscribing to the audio-only stream.</param>
        /// <param name="isFallbackOrRecover">Whether the remotely subscribed stream has fallen back to audio only or has recovered from fallback.</param>
        public override void OnRemoteSubscribeFallbackToAudioOnly(int uid, bool isFallbackOrRecover)
        {
            if (_context != null)
            {
                _context.OnRemoteSubscribeFallbackToAudioOnly(uid, isFallbackOrRecover);
            }

            if (_context2 != null)
            {
                _context2.OnRemoteSubscribeFallbackToAudioOnly(uid, isFallbackOrRecover);
            }
        }

        /// <summary>
        /// Reports which user is the loudest speaker and the volume of the detected speech.
        /// This callback reports the volume information of the users contributing to the volume indication, and the user with the most significant volume.
        /// </summary>
        /// <param name="speakers">The volume information (AudioVolumeInfo) of the speakers. By default, this callback reports the volume information of the two users who contribute the most to the volume indication (in descending order). See the definition of AudioVolumeInfo.When this callback returns 0, it indicates that no remote user has been detected in the channel.</param>
        /// <param name="totalVolume">The volume of the mixed audio after a mix of the audio streams from the remote users being played on the local client. Value range: [0,255]. Volume assessment is based on a linear model.</param>
        public override void OnAudioVolumeIndication(IRtcEngineEventHandler.AudioVolumeInfo[] speakers, int totalVolume)
        {
            if (_context != null)
            {
                _context.OnAudioVolumeIndication(speakers, totalVolume);
            }

            if (_context2 != null)
            {
                _context2.OnAudioVolumeIndication(speakers, totalVolume);
            }
        }
    }
}
