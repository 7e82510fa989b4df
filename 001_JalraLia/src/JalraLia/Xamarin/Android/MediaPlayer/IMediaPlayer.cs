/*
 * Declares the managed side of a Java media player interface for Xamarin.Android. Each getter and
 * method carries a Register attribute giving the Java method name, its JNI signature, and a
 * connector that names a handler method on IMediaPlayerInvoker. With these, calls on a managed
 * reference reach the Java object, and a managed class that implements the interface can be called
 * from Java. Observers declared beside it are handed over through the Register... methods so the
 * Java player can call back into managed code. Every method except GetStreamInfo returns an int,
 * and all state reads are getter-only properties.
 */
using System;
using Android.Runtime;
using JalraLia.Xamarin.Android.MediaPlayer;
using JalraLia.Xamarin.Android.MediaPlayer.Data;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
    /// <summary>
    /// The Java type name is given in slash form. The third argument names the invoker type, which
    /// wraps a Java object that implements this interface but has no managed class of its own.
    /// </summary>
    [Register("io/agora/mediaplayer/IMediaPlayer", "", "JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker")]
    public interface IMediaPlayer : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        int AgoraCDNLineCount
        {
            [Register("getAgoraCDNLineCount", "()I", "GetGetAgoraCDNLineCountHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        int CurrentAgoraCDNIndex
        {
            [Register("getCurrentAgoraCDNIndex", "()I", "GetGetCurrentAgoraCDNIndexHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        /// <summary>
        /// J in "()J" is a Java long, which maps to the 64-bit C# long. PlayPosition below uses the
        /// same form.
        /// </summary>
        long Duration
        {
            [Register("getDuration", "()J", "GetGetDurationHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        int MediaPlayerId
        {
            [Register("getMediaPlayerId", "()I", "GetGetMediaPlayerIdHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        /// <summary>
        /// Reading goes through this getter, which maps to getMute. The Java mute setter is bound
        /// as InvokeMute, because C# does not allow a method and a property to share the name Mute.
        /// </summary>
        bool Mute
        {
            [Register("getMute", "()Z", "GetGetMuteHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        long PlayPosition
        {
            [Register("getPlayPosition", "()J", "GetGetPlayPositionHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        /// <summary>
        /// "Ljava/lang/String;" is a Java String result, marshalled to a managed string.
        /// </summary>
        string PlaySrc
        {
            [Register("getPlaySrc", "()Ljava/lang/String;", "GetGetPlaySrcHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        int PlayoutVolume
        {
            [Register("getPlayoutVolume", "()I", "GetGetPlayoutVolumeHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        int PublishSignalVolume
        {
            [Register("getPublishSignalVolume", "()I", "GetGetPublishSignalVolumeHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        /// <summary>
        /// The $ in Constants$MediaPlayerState marks a Java nested type. It surfaces as the nested
        /// managed type Constants.MediaPlayerState.
        /// </summary>
        Constants.MediaPlayerState State
        {
            [Register("getState", "()Lio/agora/mediaplayer/Constants$MediaPlayerState;", "GetGetStateHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        int StreamCount
        {
            [Register("getStreamCount", "()I", "GetGetStreamCountHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
            get;
        }
        /// <summary>
        /// "(I)I" means one int argument and an int result. AdjustPublishSignalVolume and the other
        /// single-int setters below have the same shape.
        /// </summary>
        [Register("adjustPlayoutVolume", "(I)I", "GetAdjustPlayoutVolume_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int AdjustPlayoutVolume(int volume);
        [Register("adjustPublishSignalVolume", "(I)I", "GetAdjustPublishSignalVolume_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int AdjustPublishSignalVolume(int volume);
        /// <summary>
        /// Destroy is a call into the Java method destroy. It is a separate operation from Dispose,
        /// which comes through IDisposable.
        /// </summary>
        [Register("destroy", "()I", "GetDestroyHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int Destroy();
        [Register("enableAutoSwitchAgoraCDN", "(Z)I", "GetEnableAutoSwitchAgoraCDN_ZHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int EnableAutoSwitchAgoraCDN(bool enable);
        /// <summary>
        /// This is the only method whose result is a bound object rather than an int. The Java
        /// MediaStreamInfo is wrapped as the type from the Data namespace.
        /// </summary>
        [Register("getStreamInfo", "(I)Lio/agora/mediaplayer/data/MediaStreamInfo;", "GetGetStreamInfo_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        MediaStreamInfo GetStreamInfo(int index);
        [Register("mute", "(Z)I", "GetInvokeMute_ZHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int InvokeMute(bool muted);
        /// <summary>
        /// This overload and the string one below share the Java name open. The JNI signatures
        /// (Landroid/net/Uri; versus Ljava/lang/String;) and the connector names keep them apart.
        /// </summary>
        [Register("open", "(Landroid/net/Uri;J)I", "GetOpen_Landroid_net_Uri_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int Open(global::Android.Net.Uri uri, long startPos);
        [Register("open", "(Ljava/lang/String;J)I", "GetOpen_Ljava_lang_String_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int Open(string url, long startPos);
        [Register("openWithAgoraCDNSrc", "(Ljava/lang/String;J)I", "GetOpenWithAgoraCDNSrc_Ljava_lang_String_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int OpenWithAgoraCDNSrc(string src, long startPos);
        /// <summary>
        /// Obsolete makes the compiler warn wherever this overload is used. The provider is called
        /// back from Java to supply data.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("openWithCustomSource", "(JLio/agora/mediaplayer/IMediaPlayerCustomDataProvider;)I", "GetOpenWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int OpenWithCustomSource(long startPos, IMediaPlayerCustomDataProvider provider);
        [Register("openWithMediaSource", "(Lio/agora/mediaplayer/data/MediaPlayerSource;)I", "GetOpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int OpenWithMediaSource(MediaPlayerSource source);
        [Register("pause", "()I", "GetPauseHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int Pause();
        [Register("play", "()I", "GetPlayHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int Play();
        [Register("playPreloadedSrc", "(Ljava/lang/String;)I", "GetPlayPreloadedSrc_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int PlayPreloadedSrc(string src);
        [Register("preloadSrc", "(Ljava/lang/String;J)I", "GetPreloadSrc_Ljava_lang_String_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int PreloadSrc(string src, long startPos);
        /// <summary>
        /// In the signature, the observer object comes first and the int mode second.
        /// </summary>
        [Register("registerAudioFrameObserver", "(Lio/agora/mediaplayer/IMediaPlayerAudioFrameObserver;I)I", "GetRegisterAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int RegisterAudioFrameObserver(IMediaPlayerAudioFrameObserver audioFrameObserver, int mode);
        /// <summary>
        /// The observer type comes from the Audio namespace and binds to a Java interface in a
        /// different package. It is fully qualified because that namespace has no using directive
        /// here.
        /// </summary>
        [Register("registerMediaPlayerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;I)I", "GetRegisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int RegisterMediaPlayerAudioSpectrumObserver(JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver observer, int intervalInMS);
        /// <summary>
        /// This pairs with UnRegisterPlayerObserver. Passing the same managed object to both lets
        /// the Java side match the registration.
        /// </summary>
        [Register("registerPlayerObserver", "(Lio/agora/mediaplayer/IMediaPlayerObserver;)I", "GetRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int RegisterPlayerObserver(IMediaPlayerObserver playerObserver);
        [Register("registerVideoFrameObserver", "(Lio/agora/mediaplayer/IMediaPlayerVideoFrameObserver;)I", "GetRegisterVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int RegisterVideoFrameObserver(IMediaPlayerVideoFrameObserver videoFrameObserver);
        /// <summary>
        /// The token is a String and ts is a Java long (J).
        /// </summary>
        [Register("renewAgoraCDNSrcToken", "(Ljava/lang/String;J)I", "GetRenewAgoraCDNSrcToken_Ljava_lang_String_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int RenewAgoraCDNSrcToken(string token, long ts);
        [Register("resume", "()I", "GetResumeHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int Resume();
        [Register("seek", "(J)I", "GetSeek_JHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int Seek(long newPos);
        [Register("selectAudioTrack", "(I)I", "GetSelectAudioTrack_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SelectAudioTrack(int index);
        [Register("selectInternalSubtitle", "(I)I", "GetSelectInternalSubtitle_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SelectInternalSubtitle(int index);
        [Register("setAudioDualMonoMode", "(I)I", "GetSetAudioDualMonoMode_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetAudioDualMonoMode(int mode);
        [Register("setAudioPitch", "(I)I", "GetSetAudioPitch_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetAudioPitch(int pitch);
        [Register("setExternalSubtitle", "(Ljava/lang/String;)I", "GetSetExternalSubtitle_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetExternalSubtitle(string url);
        [Register("setLoopCount", "(I)I", "GetSetLoopCount_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetLoopCount(int loopCount);
        [Register("setPlaybackSpeed", "(I)I", "GetSetPlaybackSpeed_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetPlaybackSpeed(int speed);
        /// <summary>
        /// This takes an int value. SetPlayerOptionString below takes a string value under a
        /// separate Java name, so neither relies on overloading.
        /// </summary>
        [Register("setPlayerOption", "(Ljava/lang/String;I)I", "GetSetPlayerOption_Ljava_lang_String_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetPlayerOption(string key, int value);
        [Register("setPlayerOptionString", "(Ljava/lang/String;Ljava/lang/String;)I", "GetSetPlayerOptionString_Ljava_lang_String_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetPlayerOptionString(string key, string value);
        [Register("setRenderMode", "(I)I", "GetSetRenderMode_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetRenderMode(int mode);
        [Register("setSpatialAudioParams", "(Lio/agora/rtc2/SpatialAudioParams;)I", "GetSetSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetSpatialAudioParams(SpatialAudioParams @params);
        /// <summary>
        /// The managed Android View is passed to Java as android.view.View.
        /// </summary>
        [Register("setView", "(Landroid/view/View;)I", "GetSetView_Landroid_view_View_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SetView(global::Android.Views.View videoView);
        [Register("stop", "()I", "GetStopHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int Stop();
        [Register("switchAgoraCDNLineByIndex", "(I)I", "GetSwitchAgoraCDNLineByIndex_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SwitchAgoraCDNLineByIndex(int index);
        /// <summary>
        /// Z in the signature is a Java boolean, so syncPts maps to bool. SwitchSrc below has the
        /// same shape.
        /// </summary>
        [Register("switchAgoraCDNSrc", "(Ljava/lang/String;Z)I", "GetSwitchAgoraCDNSrc_Ljava_lang_String_ZHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SwitchAgoraCDNSrc(string src, bool syncPts);
        [Register("switchSrc", "(Ljava/lang/String;Z)I", "GetSwitchSrc_Ljava_lang_String_ZHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int SwitchSrc(string src, bool syncPts);
        [Register("takeScreenshot", "(Ljava/lang/String;)I", "GetTakeScreenshot_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int TakeScreenshot(string filename);
        /// <summary>
        /// The Java name uses unRegister with a capital R, while the spectrum counterpart uses
        /// unregister. Each Register string must match its Java name exactly.
        /// </summary>
        [Register("unRegisterPlayerObserver", "(Lio/agora/mediaplayer/IMediaPlayerObserver;)I", "GetUnRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int UnRegisterPlayerObserver(IMediaPlayerObserver playerObserver);
        [Register("unloadSrc", "(Ljava/lang/String;)I", "GetUnloadSrc_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int UnloadSrc(string src);
        [Register("unregisterMediaPlayerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetUnregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerInvoker, JalraLia.Xamarin.Android")]
        int UnregisterMediaPlayerAudioSpectrumObserver(JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver observer);
    }
}
