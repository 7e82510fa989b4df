using System;
using Android.Runtime;
using Java.Nio;

namespace JalraLia.Xamarin.Android
{
    using Base;
    using Audio;
    
    /// <summary>
    /// this interface defines audio encoded streaming related callback methods.
    /// </summary>
    [Register("io/agora/rtc2/IAudioEncodedFrameObserver", "", "JalraLia.Xamarin.Android.IAudioEncodedFrameObserverInvoker")]
    public interface IAudioEncodedFrameObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
		/// Retrieve the encoded audio frame of the local user.
		/// This callback is triggered if getRecordAudioEncodedFrame is enabled and the local user sends an audio stream.
		/// </summary>
		[Register("onRecordAudioEncodedFrame", "(Ljava/nio/ByteBuffer;IIII)V", "GetOnRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIIIHandler:JalraLia.Xamarin.Android.IAudioEncodedFrameObserverInvoker, JalraLia.Xamarin.Android")]
		void OnRecordAudioEncodedFrame(ByteBuffer buffer, int samplesPerChannel, int channels, int samplesPerSec,
                                   int codecType);

        /// <summary>
        /// Retrieve the encoded audio frame of the app.
        /// This callback is triggered if getPlaybackAudioEncodedFrame is enabled and the app sends an audio stream.
        /// </summary>
        [Register("onPlaybackAudioEncodedFrame", "(Ljava/nio/ByteBuffer;IIII)V", "GetOnPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIIIHandler:JalraLia.Xamarin.Android.IAudioEncodedFrameObserverInvoker, JalraLia.Xamarin.Android")]
        void OnPlaybackAudioEncodedFrame(ByteBuffer buffer, int samplesPerChannel, int channels, int samplesPerSec,
                                   int codecType);

        /// <summary>
		/// Retrieve the encoded mixed audio frame.
		/// This callback is triggered if getMixedRecordingAndPlaybackEncodedFrame is enabled and the user sends an audio stream.
		/// </summary>
		[Register("onMixedAudioEncodedFrame", "(Ljava/nio/ByteBuffer;IIII)V", "GetOnMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIIIHandler:JalraLia.Xamarin.Android.IAudioEncodedFrameObserverInvoker, JalraLia.Xamarin.Android")]
		void OnMixedAudioEncodedFrame(ByteBuffer buffer, int samplesPerChannel, int channels, int samplesPerSec,
                                   int codecType);
    }
}
