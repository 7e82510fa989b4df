/*
 * Declares the Java media extension observer as a managed interface. Its callbacks name the
 * extension by provider and extension name and cover a key/value event, start and stop notices,
 * and an error with an int code and a message. Each Register attribute ties a method to its Java
 * name, JNI signature and handler in IMediaExtensionObserverInvoker.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// Java instances without a managed peer are wrapped in IMediaExtensionObserverInvoker, named
    /// as the third argument.
    /// </summary>
    [Register("io/agora/rtc2/IMediaExtensionObserver", "", "JalraLia.Xamarin.Android.IMediaExtensionObserverInvoker")]
    public interface IMediaExtensionObserver : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The signature passes four Java strings in order, provider, extension, key, value, and
        /// returns void.
        /// </summary>
        [Register("onEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.IMediaExtensionObserverInvoker, JalraLia.Xamarin.Android")]
        void OnEvent(string provider, string extension, string key, string value);
        
        /// <summary>
        /// Occurs when the MediaExtension starts successfully.
        /// </summary>
        [Register("onStarted", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnStarted_Ljava_lang_String_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.IMediaExtensionObserverInvoker, JalraLia.Xamarin.Android")]
        void OnStarted(string provider, string extension);

        /// <summary>
        /// Occurs when the MediaExtension stops successfully.
        /// </summary>
        [Register("onStopped", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnStopped_Ljava_lang_String_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.IMediaExtensionObserverInvoker, JalraLia.Xamarin.Android")]
        void OnStopped(string provider, string extension);
        
        /// <summary>
        /// Occurs when error happens in MediaExtension.
        /// </summary>
        [Register("onError", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "GetOnError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler:JalraLia.Xamarin.Android.IMediaExtensionObserverInvoker, JalraLia.Xamarin.Android")]
        void OnError(string provider, string extension, int error, string message);
    }
}
