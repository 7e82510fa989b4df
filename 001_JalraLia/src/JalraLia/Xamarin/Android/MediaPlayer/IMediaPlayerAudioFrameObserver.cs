/*
 * Binds a Java callback interface whose OnFrame receives an AudioFrame and returns an AudioFrame
 * to the Java caller. A managed implementation is handed to
 * IMediaPlayer.RegisterAudioFrameObserver so the player can call it.
 */
using System;
using Android.Runtime;
using JalraLia.Xamarin.Android.Base;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
    [Register("io/agora/mediaplayer/IMediaPlayerAudioFrameObserver", "", "JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserverInvoker")]
    public interface IMediaPlayerAudioFrameObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("onFrame", "(Lio/agora/base/AudioFrame;)Lio/agora/base/AudioFrame;", "GetOnFrame_Lio_agora_base_AudioFrame_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserverInvoker, JalraLia.Xamarin.Android")]
        AudioFrame OnFrame(AudioFrame frame);
    }
}
