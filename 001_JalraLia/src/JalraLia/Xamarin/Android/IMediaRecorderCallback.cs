using Android.Runtime;
using JalraLia.Xamarin.Android;
using System;

namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// Both callbacks identify the recording by channelId and uid. RecorderInfo arrives as a bound
    /// Java object, while state and error arrive as plain ints.
    /// </summary>
    [Register("io/agora/rtc2/IMediaRecorderCallback", "", "JalraLia.Xamarin.Android.IMediaRecorderCallbackInvoker")]
    public interface IMediaRecorderCallback : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Occurs when the state of the local audio and video recording changes. 
        /// </summary>
        /// <param name="channelId">The channel name.</param>
        /// <param name="uid">The user ID of the recording user.</param>
        /// <param name="info">Information about the recorded local video. </param>
        [Register("onRecorderInfoUpdated", "(Ljava/lang/String;ILio/agora/rtc2/RecorderInfo;)V", "GetOnRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_Handler:JalraLia.Xamarin.Android.IMediaRecorderCallbackInvoker, JalraLia.Xamarin.Android")]
        void OnRecorderInfoUpdated(string channelId, int uid, JalraLia.Xamarin.Android.RecorderInfo info);

        /// <summary>
        /// Reports the recording status.
        /// </summary>
        /// <param name="channelId">The channel name.</param>
        /// <param name="uid">The user ID of the recording user.</param>
        /// <param name="state">The recording state. See RecorderState.</param>
        /// <param name="error">The reason for the state change. See RecorderErrorCode.</param>
        [Register("onRecorderStateChanged", "(Ljava/lang/String;III)V", "GetOnRecorderStateChanged_Ljava_lang_String_IIIHandler:JalraLia.Xamarin.Android.IMediaRecorderCallbackInvoker, JalraLia.Xamarin.Android")]
        void OnRecorderStateChanged(string channelId, int uid, int state, int error);
    }
}
