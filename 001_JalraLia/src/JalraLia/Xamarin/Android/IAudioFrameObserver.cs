/*
 * Declares the Java audio-frame observer contract as a managed interface, so a managed class can
 * receive raw audio frames and supply the audio parameters used for them. The getters report
 * AudioParams for the playback, record, mixed and ear-monitoring streams, plus an int for the
 * observed frame position. Each frame callback gets a ByteBuffer of samples with its format fields
 * and returns a boolean to Java. Every member's Register attribute binds it to its Java name, its
 * JNI signature and a handler in IAudioFrameObserverInvoker.
 */
using System;
using Android.Runtime;
using Java.Nio;

namespace JalraLia.Xamarin.Android
{
    using Base;
    using Audio;

    /// <summary>
    /// Java instances that arrive without a managed peer are wrapped in IAudioFrameObserverInvoker,
    /// named here as the third Register argument.
    /// </summary>
    [Register("io/agora/rtc2/IAudioFrameObserver", "", "JalraLia.Xamarin.Android.IAudioFrameObserverInvoker")]
    public interface IAudioFrameObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The four parameter getters share one shape: a no-argument Java method whose signature
        /// returns an AudioParams object.
        /// </summary>
        AudioParams PlaybackAudioParams { [Register("getPlaybackAudioParams", "()Lio/agora/rtc2/audio/AudioParams;", "GetGetPlaybackAudioParamsHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")] get; }
        AudioParams RecordAudioParams { [Register("getRecordAudioParams", "()Lio/agora/rtc2/audio/AudioParams;", "GetGetRecordAudioParamsHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")] get; }
        AudioParams MixedAudioParams { [Register("getMixedAudioParams", "()Lio/agora/rtc2/audio/AudioParams;", "GetGetMixedAudioParamsHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")] get; }
        AudioParams EarMonitoringAudioParams { [Register("getEarMonitoringAudioParams", "()Lio/agora/rtc2/audio/AudioParams;", "GetGetEarMonitoringAudioParamsHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")] get; }
        /// <summary>
        /// "()I" is a no-argument Java method returning int.
        /// </summary>
        int ObservedAudioFramePosition { [Register("getObservedAudioFramePosition", "()I", "GetGetObservedAudioFramePositionHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")] get; }
        [Register("onPlaybackAudioFrame", "(Ljava/lang/String;IIIIILjava/nio/ByteBuffer;JI)Z", "GetOnPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JIHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")]
        bool OnPlaybackAudioFrame(string channelId, int type, int samplesPerChannel, int bytesPerSample,
                                   int channels, int samplesPerSec, ByteBuffer buffer, long renderTimeMs, int avsync_type);
        [Register("onRecordAudioFrame", "(Ljava/lang/String;IIIIILjava/nio/ByteBuffer;JI)Z", "GetOnRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JIHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")]
        bool OnRecordAudioFrame(string channelId, int type, int samplesPerChannel, int bytesPerSample, int channels,
                                  int samplesPerSec, ByteBuffer buffer, long renderTimeMs, int avsync_type);
        [Register("onMixedAudioFrame", "(Ljava/lang/String;IIIIILjava/nio/ByteBuffer;JI)Z", "GetOnMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JIHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")]
        bool OnMixedAudioFrame(string channelId, int type, int samplesPerChannel, int bytesPerSample, int channels,
                                 int samplesPerSec, ByteBuffer buffer, long renderTimeMs, int avsync_type);
        /// <summary>
        /// Unlike the other frame callbacks, this one has no channel id, so its signature starts
        /// directly with the five int fields.
        /// </summary>
        [Register("onEarMonitoringAudioFrame", "(IIIIILjava/nio/ByteBuffer;JI)Z", "GetOnEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JIHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")]
        bool OnEarMonitoringAudioFrame(int type, int samplesPerChannel, int bytesPerSample, int channels,
                                         int samplesPerSec, ByteBuffer buffer, long renderTimeMs, int avsync_type);
        [Register("onPlaybackAudioFrameBeforeMixing", "(Ljava/lang/String;IIIIIILjava/nio/ByteBuffer;JI)Z", "GetOnPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JIHandler:JalraLia.Xamarin.Android.IAudioFrameObserverInvoker, JalraLia.Xamarin.Android")]
        bool OnPlaybackAudioFrameBeforeMixing(string channelId, int userId, int type, int samplesPerChannel,
                                               int bytesPerSample, int channels, int samplesPerSec, ByteBuffer buffer,
                                               long renderTimeMs, int avsync_type);
    }
}
