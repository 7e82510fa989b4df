/*
 * Binds the Java callback interface through which the player reports back to managed code. A
 * managed class implements it and is registered with IMediaPlayer.RegisterPlayerObserver. Java
 * then reaches each method through the handler named in its connector on
 * IMediaPlayerObserverInvoker. Every callback returns void, which is the V at the end of each
 * signature. The arguments carry state and error codes, events, positions, buffer sizes, metadata
 * bytes, source changes and preload events, as bound enums, primitives, strings or Data types.
 */
using Android.Runtime;
using System;
using JalraLia.Xamarin.Android.MediaPlayer.Data;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
    [Register("io/agora/mediaplayer/IMediaPlayerObserver", "", "JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker")]
    public interface IMediaPlayerObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("onAgoraCDNTokenWillExpire", "()V", "GetOnAgoraCDNTokenWillExpireHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnAgoraCDNTokenWillExpire();
        [Register("onAudioVolumeIndication", "(I)V", "GetOnAudioVolumeIndication_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnAudioVolumeIndication(int volume);
        /// <summary>
        /// "[B" is a Java byte array, which arrives as a managed byte[] next to the metadata type
        /// enum.
        /// </summary>
        [Register("onMetaData", "(Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;[B)V", "GetOnMetaData_Lio_agora_mediaplayer_Constants_MediaPlayerMetadataType_arrayBHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnMetaData(Constants.MediaPlayerMetadataType type, byte[] data);
        [Register("onPlayBufferUpdated", "(J)V", "GetOnPlayBufferUpdated_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnPlayBufferUpdated(long playCachedBuffer);
        /// <summary>
        /// The signature mixes a nested event enum, a long elapsed time and a String message.
        /// </summary>
        [Register("onPlayerEvent", "(Lio/agora/mediaplayer/Constants$MediaPlayerEvent;JLjava/lang/String;)V", "GetOnPlayerEvent_Lio_agora_mediaplayer_Constants_MediaPlayerEvent_JLjava_lang_String_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnPlayerEvent(Constants.MediaPlayerEvent eventCode, long elapsedTime, string message);
        [Register("onPlayerInfoUpdated", "(Lio/agora/mediaplayer/data/PlayerUpdatedInfo;)V", "GetOnPlayerInfoUpdated_Lio_agora_mediaplayer_data_PlayerUpdatedInfo_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnPlayerInfoUpdated(PlayerUpdatedInfo info);
        /// <summary>
        /// Both arguments are SrcInfo objects from the Data namespace, passed in the order from,
        /// then to.
        /// </summary>
        [Register("onPlayerSrcInfoChanged", "(Lio/agora/mediaplayer/data/SrcInfo;Lio/agora/mediaplayer/data/SrcInfo;)V", "GetOnPlayerSrcInfoChanged_Lio_agora_mediaplayer_data_SrcInfo_Lio_agora_mediaplayer_data_SrcInfo_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnPlayerSrcInfoChanged(SrcInfo from, SrcInfo to);
        /// <summary>
        /// The arguments are two nested Constants types: a state and an error.
        /// </summary>
        [Register("onPlayerStateChanged", "(Lio/agora/mediaplayer/Constants$MediaPlayerState;Lio/agora/mediaplayer/Constants$MediaPlayerError;)V", "GetOnPlayerStateChanged_Lio_agora_mediaplayer_Constants_MediaPlayerState_Lio_agora_mediaplayer_Constants_MediaPlayerError_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnPlayerStateChanged(Constants.MediaPlayerState state, Constants.MediaPlayerError error);
        /// <summary>
        /// The position arrives as a Java long. The parameter keeps the name position_ms.
        /// </summary>
        [Register("onPositionChanged", "(J)V", "GetOnPositionChanged_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnPositionChanged(long position_ms);
        /// <summary>
        /// The source string comes first in the signature, followed by the preload event enum.
        /// </summary>
        [Register("onPreloadEvent", "(Ljava/lang/String;Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;)V", "GetOnPreloadEvent_Ljava_lang_String_Lio_agora_mediaplayer_Constants_MediaPlayerPreloadEvent_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserverInvoker, JalraLia.Xamarin.Android")]
        void OnPreloadEvent(string src, Constants.MediaPlayerPreloadEvent e);
    }
}
