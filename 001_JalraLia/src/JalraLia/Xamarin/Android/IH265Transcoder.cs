using System;
using Android.Runtime;
namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// The methods return a Java int, per "...)I". The shown code does not say what each value
    /// means.
    /// </summary>
    [Register("io/agora/rtc2/IH265Transcoder", "", "JalraLia.Xamarin.Android.IH265TranscoderInvoker")]
    public interface IH265Transcoder : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The observer is passed as a Java object reference. Calling UnregisterTranscoderObserver
        /// with the same object is the matching call that undoes this registration.
        /// </summary>
        [Register("registerTranscoderObserver", "(Lio/agora/rtc2/IH265TranscoderObserver;)I", "GetRegisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int RegisterTranscoderObserver(IH265TranscoderObserver observer);

        [Register("unregisterTranscoderObserver", "(Lio/agora/rtc2/IH265TranscoderObserver;)I", "GetUnregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int UnregisterTranscoderObserver(IH265TranscoderObserver observer);

        /// <summary>
        /// Enable, trigger and query all share the signature (String, String, int) returning int.
        /// Their parameters must stay in the order token, channel, uid.
        /// </summary>
        [Register("enableTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetEnableTranscode_Ljava_lang_String_Ljava_lang_String_IHandler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int EnableTranscode(string token, string channel, int uid);

        /// <summary>
        /// Per the observer docs, results for this call are reported through OnTriggerTranscode.
        /// </summary>
        [Register("triggerTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetTriggerTranscode_Ljava_lang_String_Ljava_lang_String_IHandler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int TriggerTranscode(string token, string channel, int uid);

        /// <summary>
        /// Per the observer docs, results for this call are reported through OnQueryChannel, along
        /// with the channel names.
        /// </summary>
        [Register("queryChannel", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetQueryChannel_Ljava_lang_String_Ljava_lang_String_IHandler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int QueryChannel(string token, string channel, int uid);
    }
}
