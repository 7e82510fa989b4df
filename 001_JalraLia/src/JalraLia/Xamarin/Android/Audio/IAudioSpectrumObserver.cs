using Android.Runtime;
using JalraLia.Xamarin.Android;
using System;

namespace JalraLia.Xamarin.Android.Audio
{
    /// <summary>
    /// This interface detects audio volume and frequency spectrum data.
    /// </summary>
    [Register("io/agora/rtc2/audio/IAudioSpectrumObserver", "", "JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserverInvoker")]
    public interface IAudioSpectrumObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Occurs when the local audio volume frequency and frequency spectrum data callback are enabled
        /// by calling enableAudioVolumeIndication.
        /// </summary>
        [Register("onLocalAudioSpectrum", "(Lio/agora/rtc2/audio/AudioSpectrumInfo;)Z", "GetOnLocalAudioSpectrum_Lio_agora_rtc2_audio_AudioSpectrumInfo_Handler:JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserverInvoker, JalraLia.Xamarin.Android")]
        bool OnLocalAudioSpectrum(AudioSpectrumInfo data);

        /// <summary>
        /// Occurs when the remote audio volume frequency and frequency spectrum data callback are enabled
        /// by calling enableAudioVolumeIndication.
        /// </summary>
        [Register("onRemoteAudioSpectrum", "([Lio/agora/rtc2/audio/UserAudioSpectrumInfo;I)Z", "GetOnRemoteAudioSpectrum_arrayLio_agora_rtc2_audio_UserAudioSpectrumInfo_IHandler:JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserverInvoker, JalraLia.Xamarin.Android")]
        bool OnRemoteAudioSpectrum(UserAudioSpectrumInfo[] userAudioSpectrumInfos, int spectrumNumber);
    }
}
