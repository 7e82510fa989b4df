/*
 * Binds a Java callback interface whose OnFrame receives each VideoFrame. Unlike the audio
 * observer it returns nothing, and it is registered through
 * IMediaPlayer.RegisterVideoFrameObserver.
 */
using System;
using Android.Runtime;
using JalraLia.Xamarin.Android.Base;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
    [Register("io/agora/mediaplayer/IMediaPlayerVideoFrameObserver", "", "JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserverInvoker")]
    public interface IMediaPlayerVideoFrameObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("onFrame", "(Lio/agora/base/VideoFrame;)V", "GetOnFrame_Lio_agora_base_VideoFrame_Handler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
        void OnFrame(VideoFrame frame);
    }
}
