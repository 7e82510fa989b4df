/*
 * Declares the Java callback contract for direct CDN streaming events as a managed interface: one
 * callback for state changes with an error and a message, one for statistics updates.
 */
using System;
using Android.Runtime; 

namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// Java instances without a managed peer are wrapped in IDirectCdnStreamingEventHandlerInvoker,
    /// named as the third argument.
    /// </summary>
    [Register("io/agora/rtc2/IDirectCdnStreamingEventHandler", "", "JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandlerInvoker")]
    public interface IDirectCdnStreamingEventHandler : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The signature passes state, error and message as three Java objects and returns void.
        /// </summary>
        [Register("onDirectCdnStreamingStateChanged", "(Lio/agora/rtc2/DirectCdnStreamingState;Lio/agora/rtc2/DirectCdnStreamingError;Ljava/lang/String;)V", "GetOnDirectCdnStreamingStateChanged_Lio_agora_rtc2_DirectCdnStreamingState_Lio_agora_rtc2_DirectCdnStreamingError_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnDirectCdnStreamingStateChanged(DirectCdnStreamingState state,
                                               DirectCdnStreamingError error, String message);

        /// <summary>
        /// Takes a single stats object and returns void.
        /// </summary>
        [Register("onDirectCdnStreamingStats", "(Lio/agora/rtc2/DirectCdnStreamingStats;)V", "GetOnDirectCdnStreamingStats_Lio_agora_rtc2_DirectCdnStreamingStats_Handler:JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnDirectCdnStreamingStats(DirectCdnStreamingStats stats);
    }
}
