using System;
using System.Linq;
using Android.Runtime;

namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// These callbacks report the results of the matching IH265Transcoder calls. Each callback's
    /// int result follows the documented convention: 0 for success, below 0 for failure.
    /// </summary>
    [Register("io/agora/rtc2/IH265TranscoderObserver", "", "JalraLia.Xamarin.Android.IH265TranscoderObserverInvoker")]
    public interface IH265TranscoderObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
		/// In order to use the H.265 transcoder video acceleration service, the user needs to enable the service before joining the channel.
		/// </summary>
		[Register("onEnableTranscode", "(I)V", "GetOnEnableTranscode_IHandler:JalraLia.Xamarin.Android.IH265TranscoderObserverInvoker, JalraLia.Xamarin.Android")]
		void OnEnableTranscode(int result);

        /// <summary>
        /// If a user needs to check the status of the current channel, they can use the queryChannel method to check whether the channel is occupied.
        /// </summary>
        /// <param name="result">Retrun code of APi. 0: Success, &lt; 0: Failure. </param>
        /// <param name="originChannel">Original channel name</param>
        /// <param name="transcodeChannel">Transcoded channel name, empty string if no transcode occupy</param>
        [Register("onQueryChannel", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnQueryChannel_ILjava_lang_String_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.IH265TranscoderObserverInvoker, JalraLia.Xamarin.Android")]
        void OnQueryChannel(int result, String originChannel, String transcodeChannel);

        /// <summary>
        /// Channels in the mixed stream list that are actually sent to the cloud for mixing flow will trigger this callback. 
        /// After receiving this callback, users can start transmitting H265 data to the channel. 
        /// Note: In order to avoid causing obstacle for subsequent storage access, it is recommended to wait for 3 frames of video before pulling streams from the mixed flow channel.
        /// </summary>
        [Register("onTriggerTranscode", "(I)V", "GetOnTriggerTranscode_IHandler:JalraLia.Xamarin.Android.IH265TranscoderObserverInvoker, JalraLia.Xamarin.Android")]
        void OnTriggerTranscode(int result);
    }
}
