/*
 * Binds a Java interface that the player calls back to pull media data. OnReadData fills a Java
 * NIO ByteBuffer, and OnSeek moves the read position. An implementation is handed to the obsolete
 * IMediaPlayer.OpenWithCustomSource.
 */
using Android.Runtime;
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
    [Register("io/agora/mediaplayer/IMediaPlayerCustomDataProvider", "", "JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProviderInvoker")]
    public interface IMediaPlayerCustomDataProvider : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The buffer is the Java ByteBuffer itself, reached through the Java.Nio.ByteBuffer
        /// wrapper, together with an int size.
        /// </summary>
        [Register("onReadData", "(Ljava/nio/ByteBuffer;I)I", "GetOnReadData_Ljava_nio_ByteBuffer_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProviderInvoker, JalraLia.Xamarin.Android")]
        int OnReadData(Java.Nio.ByteBuffer buffer, int bufferSize);
        /// <summary>
        /// "(JI)J" means a long offset and an int whence, with a long result.
        /// </summary>
        [Register("onSeek", "(JI)J", "GetOnSeek_JIHandler:JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProviderInvoker, JalraLia.Xamarin.Android")]
        long OnSeek(long offset, int whence);
    }
}
