/*
 * Declares the Java metadata observer contract as a managed interface: it reports a maximum
 * metadata size, supplies a byte array when metadata can be sent, and receives byte arrays with
 * the sender uid and a timestamp.
 */
using System;
using Android.Runtime;
using Java.Nio;

namespace JalraLia.Xamarin.Android
{
    using Base;
    using Audio;

    [Register("io/agora/rtc2/IMetadataObserver", "", "JalraLia.Xamarin.Android.IMetadataObserverInvoker")]
    public interface IMetadataObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// "()I": a no-argument Java getter returning int.
        /// </summary>
        int MaxMetadataSize { [Register("getMaxMetadataSize", "()I", "GetGetMaxMetadataSizeHandler:JalraLia.Xamarin.Android.IMetadataObserverInvoker, JalraLia.Xamarin.Android")] get; }
        /// <summary>
        /// "(JI)[B": takes a long timestamp and an int source type and returns a Java byte array.
        /// </summary>
        [Register("onReadyToSendMetadata", "(JI)[B", "GetOnReadyToSendMetadata_JIHandler:JalraLia.Xamarin.Android.IMetadataObserverInvoker, JalraLia.Xamarin.Android")]
        byte[] OnReadyToSendMetadata(long timeStampMs, int sourceType);
        /// <summary>
        /// "([BIJ)V": the byte array comes first, then the int uid, then the long timestamp.
        /// </summary>
        [Register("onMetadataReceived", "([BIJ)V", "GetOnMetadataReceived_arrayBIJHandler:JalraLia.Xamarin.Android.IMetadataObserverInvoker, JalraLia.Xamarin.Android")]
        void OnMetadataReceived(byte[] buffer, int uid, long timeStampMs);
    }
}
