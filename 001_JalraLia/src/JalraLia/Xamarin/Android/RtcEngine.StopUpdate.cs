/*
 * Connects Java-side calls on the RtcEngine peer class to the managed RtcEngine methods for
 * stopping, switching, snapshotting, unregistering, unloading, updating and log uploading. Each
 * operation has two static methods. A getter lazily builds a JNI-callable delegate and caches it
 * in its own static cb_ field, and that delegate wraps an n_ callback. When Java calls in, the
 * callback turns the raw JNI handles for the receiver and any object arguments into managed
 * wrappers without taking ownership of those references. It then calls the managed instance method
 * and returns its int, or for log upload its string as a Java string, to Java. The _members field
 * at the end pairs the managed type with its JNI class name.
 */
using System;

namespace JalraLia.Xamarin.Android
{
    public abstract partial class RtcEngine : global::Java.Lang.Object
    {
        /// <summary>
        /// Builds the delegate for StopAudioMixing on the first call and returns the same instance
        /// on every later call. Keeping it in the static cb_stopAudioMixing field keeps the
        /// delegate reachable while the field holds it, which matters because native code may call
        /// through it long after this method returns.
        /// </summary>
        static System.Delegate GetStopAudioMixingHandler()
        {
            // The null check is the only guard and no lock is taken. Two threads arriving together
            // may each build a delegate; both wrap the same callback, and whichever assignment
            // lands last is kept.
            if (cb_stopAudioMixing == null)
                cb_stopAudioMixing = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopAudioMixing);
            return cb_stopAudioMixing;
        }

        /// <summary>
        /// Runs when Java invokes the operation. jnienv is the JNI environment pointer of the
        /// calling thread, and native__this is the JNI reference to the Java object the call was
        /// made on; there are no further arguments.
        /// </summary>
        static int n_StopAudioMixing(IntPtr jnienv, IntPtr native__this)
        {
            // GetObject finds or creates the managed RtcEngine wrapper for native__this.
            // DoNotTransfer leaves the JNI reference owned by the caller, so this method neither
            // deletes it nor relies on it after returning.
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The call runs on the wrapper that GetObject returned, so the StopAudioMixing of that
            // object's runtime type handles it. Its int result goes back to Java unchanged, with
            // no check or translation here.
            return __this.StopAudioMixing();
        }

        /// <summary>
        /// Same lazy, cached pattern as the StopAudioMixing getter, but for StopAudioRecording.
        /// Each operation has its own field, so its delegate is created independently on its first
        /// request.
        /// </summary>
        static System.Delegate GetStopAudioRecordingHandler()
        {
            if (cb_stopAudioRecording == null)
                cb_stopAudioRecording = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopAudioRecording);
            return cb_stopAudioRecording;
        }

        /// <summary>
        /// Recovers the receiver wrapper and forwards to StopAudioRecording, passing its int
        /// straight back to Java.
        /// </summary>
        static int n_StopAudioRecording(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.StopAudioRecording();
        }

        /// <summary>
        /// Caches the delegate for the StopCameraCapture overload that takes a source type. The
        /// marshal shape adds one object-handle parameter, because the argument arrives as a Java
        /// reference rather than a primitive.
        /// </summary>
        static System.Delegate GetStopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Handler()
        {
            if (cb_stopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_ == null)
                cb_stopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_StopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_);
            return cb_stopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_;
        }

        /// <summary>
        /// native_sourceType is a JNI reference to a Java object, not a number, so it must be
        /// wrapped before the managed method can use it.
        /// </summary>
        static int n_StopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_(IntPtr jnienv, IntPtr native__this, IntPtr native_sourceType)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The source type is resolved through GetObject like the receiver, producing the
            // managed VideoSourceType wrapper; DoNotTransfer again leaves the caller owning the
            // reference. This GetObject overload takes no jnienv argument.
            global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType>(native_sourceType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Forwards the wrapped source type, so StopCameraCapture receives a managed object and
            // never the raw handle.
            return __this.StopCameraCapture(sourceType);
        }

        /// <summary>
        /// Lazily builds the delegate for StopChannelMediaRelay and caches it in
        /// cb_stopChannelMediaRelay, with the no-argument, int-returning shape.
        /// </summary>
        static System.Delegate GetStopChannelMediaRelayHandler()
        {
            if (cb_stopChannelMediaRelay == null)
                cb_stopChannelMediaRelay = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopChannelMediaRelay);
            return cb_stopChannelMediaRelay;
        }

        static int n_StopChannelMediaRelay(IntPtr jnienv, IntPtr native__this)
        {
            // Wraps the receiver without taking ownership of its reference before the forwarded
            // call.
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.StopChannelMediaRelay();
        }

        /// <summary>
        /// Delegate for StopDirectCdnStreaming, created on first request and reused afterwards from
        /// cb_stopDirectCdnStreaming.
        /// </summary>
        static System.Delegate GetStopDirectCdnStreamingHandler()
        {
            if (cb_stopDirectCdnStreaming == null)
                cb_stopDirectCdnStreaming = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopDirectCdnStreaming);
            return cb_stopDirectCdnStreaming;
        }

        static int n_StopDirectCdnStreaming(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Forwards to StopDirectCdnStreaming on the wrapper found for native__this and returns
            // its int.
            return __this.StopDirectCdnStreaming();
        }

        /// <summary>
        /// Delegate for StopEchoTest, with the same no-argument marshal shape as the other stop
        /// calls.
        /// </summary>
        static System.Delegate GetStopEchoTestHandler()
        {
            if (cb_stopEchoTest == null)
                cb_stopEchoTest = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopEchoTest);
            return cb_stopEchoTest;
        }

        static int n_StopEchoTest(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Passes StopEchoTest's int result back to the Java caller as is.
            return __this.StopEchoTest();
        }

        /// <summary>
        /// Caches the delegate for StopEffect. Its marshal shape adds a plain int parameter instead
        /// of an object handle.
        /// </summary>
        static System.Delegate GetStopEffect_IHandler()
        {
            if (cb_stopEffect_I == null)
                cb_stopEffect_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPI_I)n_StopEffect_I);
            return cb_stopEffect_I;
        }

        /// <summary>
        /// soundId arrives as a JNI int, which maps directly to a C# int. Unlike object arguments,
        /// it needs no wrapping and carries no reference to manage.
        /// </summary>
        static int n_StopEffect_I(IntPtr jnienv, IntPtr native__this, int soundId)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The id is forwarded unchanged and nothing here checks its range, so any value Java
            // passes, including zero or negative, reaches StopEffect.
            return __this.StopEffect(soundId);
        }

        /// <summary>
        /// Delegate for StopLastmileProbeTest, built once and then served from its cb_ field.
        /// </summary>
        static System.Delegate GetStopLastmileProbeTestHandler()
        {
            if (cb_stopLastmileProbeTest == null)
                cb_stopLastmileProbeTest = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopLastmileProbeTest);
            return cb_stopLastmileProbeTest;
        }

        static int n_StopLastmileProbeTest(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Forwards to StopLastmileProbeTest and returns its int result.
            return __this.StopLastmileProbeTest();
        }

        /// <summary>
        /// Delegate for StopLocalVideoTranscoder, with the no-argument shape.
        /// </summary>
        static System.Delegate GetStopLocalVideoTranscoderHandler()
        {
            if (cb_stopLocalVideoTranscoder == null)
                cb_stopLocalVideoTranscoder = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopLocalVideoTranscoder);
            return cb_stopLocalVideoTranscoder;
        }

        static int n_StopLocalVideoTranscoder(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls StopLocalVideoTranscoder on the recovered wrapper.
            return __this.StopLocalVideoTranscoder();
        }

        /// <summary>
        /// Getter for the parameterless StopPreview. The overload that takes a source type has its
        /// own getter, field and callback further down, so the two are cached side by side.
        /// </summary>
        static System.Delegate GetStopPreviewHandler()
        {
            if (cb_stopPreview == null)
                cb_stopPreview = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopPreview);
            return cb_stopPreview;
        }

        static int n_StopPreview(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the parameterless StopPreview overload.
            return __this.StopPreview();
        }

        /// <summary>
        /// Getter for the StopPreview overload that takes a source type. Its field name carries the
        /// argument type, which keeps it apart from cb_stopPreview.
        /// </summary>
        static System.Delegate GetStopPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler()
        {
            if (cb_stopPreview_Lio_agora_rtc2_Constants_VideoSourceType_ == null)
                cb_stopPreview_Lio_agora_rtc2_Constants_VideoSourceType_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_StopPreview_Lio_agora_rtc2_Constants_VideoSourceType_);
            return cb_stopPreview_Lio_agora_rtc2_Constants_VideoSourceType_;
        }

        static int n_StopPreview_Lio_agora_rtc2_Constants_VideoSourceType_(IntPtr jnienv, IntPtr native__this, IntPtr native_sourceType)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the source-type reference without taking ownership of it, exactly as for
            // StopCameraCapture.
            global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType>(native_sourceType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Because the argument is a VideoSourceType, C# overload resolution picks
            // StopPreview(VideoSourceType) rather than the parameterless form.
            return __this.StopPreview(sourceType);
        }

        /// <summary>
        /// Delegate for StopRecordingDeviceTest, created lazily and reused.
        /// </summary>
        static System.Delegate GetStopRecordingDeviceTestHandler()
        {
            if (cb_stopRecordingDeviceTest == null)
                cb_stopRecordingDeviceTest = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopRecordingDeviceTest);
            return cb_stopRecordingDeviceTest;
        }

        static int n_StopRecordingDeviceTest(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Returns StopRecordingDeviceTest's int to Java.
            return __this.StopRecordingDeviceTest();
        }

        /// <summary>
        /// Delegate for StopRhythmPlayer, with the no-argument shape.
        /// </summary>
        static System.Delegate GetStopRhythmPlayerHandler()
        {
            if (cb_stopRhythmPlayer == null)
                cb_stopRhythmPlayer = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopRhythmPlayer);
            return cb_stopRhythmPlayer;
        }

        static int n_StopRhythmPlayer(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Forwards to StopRhythmPlayer on the wrapper for native__this.
            return __this.StopRhythmPlayer();
        }

        /// <summary>
        /// StopRtmpStream receives a Java string, so its delegate uses the shape with one
        /// object-handle parameter.
        /// </summary>
        static System.Delegate GetStopRtmpStream_Ljava_lang_String_Handler()
        {
            if (cb_stopRtmpStream_Ljava_lang_String_ == null)
                cb_stopRtmpStream_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_StopRtmpStream_Ljava_lang_String_);
            return cb_stopRtmpStream_Ljava_lang_String_;
        }

        /// <summary>
        /// native_url is a JNI reference to a java.lang.String and has to be converted before the
        /// managed method can use it.
        /// </summary>
        static int n_StopRtmpStream_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // JNIEnv.GetString turns the Java string into a .NET string. DoNotTransfer means the
            // JNI reference to the Java string is not released here.
            string url = global::Android.Runtime.JNIEnv.GetString(native_url, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The converted URL is passed on as is; nothing here checks its form.
            return __this.StopRtmpStream(url);
        }

        /// <summary>
        /// Delegate for StopScreenCapture, with the no-argument shape.
        /// </summary>
        static System.Delegate GetStopScreenCaptureHandler()
        {
            if (cb_stopScreenCapture == null)
                cb_stopScreenCapture = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_StopScreenCapture);
            return cb_stopScreenCapture;
        }

        static int n_StopScreenCapture(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Forwards to StopScreenCapture and returns its int.
            return __this.StopScreenCapture();
        }

        /// <summary>
        /// Delegate for SwitchCamera, which takes no arguments beyond the receiver.
        /// </summary>
        static System.Delegate GetSwitchCameraHandler()
        {
            if (cb_switchCamera == null)
                cb_switchCamera = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_SwitchCamera);
            return cb_switchCamera;
        }

        static int n_SwitchCamera(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls SwitchCamera on the recovered wrapper and hands its int back to Java.
            return __this.SwitchCamera();
        }

        /// <summary>
        /// TakeSnapshot takes an int and then a string. The cast's marshal shape must list those
        /// parameters in that order to match n_TakeSnapshot_ILjava_lang_String_.
        /// </summary>
        static System.Delegate GetTakeSnapshot_ILjava_lang_String_Handler()
        {
            if (cb_takeSnapshot_ILjava_lang_String_ == null)
                cb_takeSnapshot_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPIL_I)n_TakeSnapshot_ILjava_lang_String_);
            return cb_takeSnapshot_ILjava_lang_String_;
        }

        /// <summary>
        /// uid is a JNI int passed through directly, while native_filePath is a reference to a Java
        /// string that needs conversion.
        /// </summary>
        static int n_TakeSnapshot_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_filePath)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Converts the file path to a .NET string without releasing the caller's reference.
            string filePath = global::Android.Runtime.JNIEnv.GetString(native_filePath, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The order uid, filePath mirrors the callback's parameters. Because the two types
            // differ, swapping them would fail to compile rather than silently misroute.
            return __this.TakeSnapshot(uid, filePath);
        }

        /// <summary>
        /// The capital R in UnRegisterAudioSpectrumObserver matches the managed method this handler
        /// calls. It differs from UnregisterMediaMetadataObserver below, and each name is used as
        /// spelled.
        /// </summary>
        static System.Delegate GetUnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler()
        {
            if (cb_unRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ == null)
                cb_unRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_UnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_);
            return cb_unRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
        }

        /// <summary>
        /// native_observer is a JNI reference to the Java observer object that is being
        /// unregistered.
        /// </summary>
        static int n_UnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The observer is wrapped as the IAudioSpectrumObserver interface type, so the managed
            // method receives it through that interface.
            global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver>(native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UnRegisterAudioSpectrumObserver(observer);
        }

        /// <summary>
        /// Delegate for UnloadAllEffects, with the no-argument shape.
        /// </summary>
        static System.Delegate GetUnloadAllEffectsHandler()
        {
            if (cb_unloadAllEffects == null)
                cb_unloadAllEffects = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_I)n_UnloadAllEffects);
            return cb_unloadAllEffects;
        }

        static int n_UnloadAllEffects(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Forwards to UnloadAllEffects and returns its int.
            return __this.UnloadAllEffects();
        }

        /// <summary>
        /// Caches the delegate for UnloadEffect, which, like StopEffect, takes one int parameter.
        /// </summary>
        static System.Delegate GetUnloadEffect_IHandler()
        {
            if (cb_unloadEffect_I == null)
                cb_unloadEffect_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPI_I)n_UnloadEffect_I);
            return cb_unloadEffect_I;
        }

        /// <summary>
        /// soundId needs no conversion, because a JNI int maps directly onto a C# int.
        /// </summary>
        static int n_UnloadEffect_I(IntPtr jnienv, IntPtr native__this, int soundId)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The id reaches UnloadEffect unchanged.
            return __this.UnloadEffect(soundId);
        }

        /// <summary>
        /// UnregisterMediaMetadataObserver takes an object handle followed by an int, the reverse
        /// order of TakeSnapshot, and its marshal shape reflects that order.
        /// </summary>
        static System.Delegate GetUnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler()
        {
            if (cb_unregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I == null)
                cb_unregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPLI_I)n_UnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I);
            return cb_unregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I;
        }

        /// <summary>
        /// native_observer is a Java object reference, while type arrives as a plain int and is
        /// forwarded without conversion.
        /// </summary>
        static int n_UnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I(IntPtr jnienv, IntPtr native__this, IntPtr native_observer, int type)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the observer as IMetadataObserver, leaving the JNI reference owned by the
            // caller.
            global::JalraLia.Xamarin.Android.IMetadataObserver observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMetadataObserver>(native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Passes the observer and the int type through in the same order the callback received
            // them.
            return __this.UnregisterMediaMetadataObserver(observer, type);
        }

        /// <summary>
        /// Delegate for UpdateChannelMediaOptions, whose single argument is an object handle.
        /// </summary>
        static System.Delegate GetUpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_Handler()
        {
            if (cb_updateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_ == null)
                cb_updateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_UpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_);
            return cb_updateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_;
        }

        static int n_UpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_options)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the Java options object as a managed ChannelMediaOptions before it is
            // forwarded.
            global::JalraLia.Xamarin.Android.ChannelMediaOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ChannelMediaOptions>(native_options, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Returns UpdateChannelMediaOptions' int to Java.
            return __this.UpdateChannelMediaOptions(options);
        }

        /// <summary>
        /// The Obsolete attribute makes any C# reference to this getter draw a compiler warning.
        /// Its behavior matches the other getters: build once, cache, return.
        /// </summary>
        [global::System.Obsolete]
        static System.Delegate GetUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler()
        {
            if (cb_updateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ == null)
                cb_updateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_UpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_);
            return cb_updateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
        }

        /// <summary>
        /// Also marked Obsolete. It forwards to UpdateChannelMediaRelay with a relay configuration
        /// type from the Video namespace.
        /// </summary>
        [global::System.Obsolete]
        static int n_UpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the relay configuration reference without taking ownership of it.
            global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration>(native_channelMediaRelayConfiguration, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateChannelMediaRelay(channelMediaRelayConfiguration);
        }

        /// <summary>
        /// Delegate for UpdateDirectCdnStreamingMediaOptions, with the single object-handle shape.
        /// </summary>
        static System.Delegate GetUpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler()
        {
            if (cb_updateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ == null)
                cb_updateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_UpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_);
            return cb_updateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_;
        }

        static int n_UpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_options)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the Java options object as a managed DirectCdnStreamingMediaOptions before the
            // call.
            global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions>(native_options, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateDirectCdnStreamingMediaOptions(options);
        }

        /// <summary>
        /// Delegate for UpdateLocalTranscoderConfiguration, built once and reused.
        /// </summary>
        static System.Delegate GetUpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler()
        {
            if (cb_updateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_ == null)
                cb_updateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_UpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_);
            return cb_updateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_;
        }

        static int n_UpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the configuration reference as a managed LocalTranscoderConfiguration.
            global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration>(native_config, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateLocalTranscoderConfiguration(config);
        }

        /// <summary>
        /// Delegate for UpdateRtmpTranscoding, whose argument type comes from the Live namespace.
        /// </summary>
        static System.Delegate GetUpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_Handler()
        {
            if (cb_updateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_ == null)
                cb_updateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_UpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_);
            return cb_updateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_;
        }

        static int n_UpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_(IntPtr jnienv, IntPtr native__this, IntPtr native_transcoding)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the transcoding reference as a managed LiveTranscoding, leaving the reference
            // with the caller.
            global::JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding>(native_transcoding, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateRtmpTranscoding(transcoding);
        }

        /// <summary>
        /// Delegate for UpdateScreenCaptureParameters, with the single object-handle shape.
        /// </summary>
        static System.Delegate GetUpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_Handler()
        {
            if (cb_updateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_ == null)
                cb_updateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_I)n_UpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_);
            return cb_updateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_;
        }

        static int n_UpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_(IntPtr jnienv, IntPtr native__this, IntPtr native_screenCaptureParameters)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the capture parameters as a managed ScreenCaptureParameters object.
            global::JalraLia.Xamarin.Android.ScreenCaptureParameters screenCaptureParameters = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ScreenCaptureParameters>(native_screenCaptureParameters, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateScreenCaptureParameters(screenCaptureParameters);
        }

        /// <summary>
        /// UploadLogFile is the only operation here whose result is an object rather than an int,
        /// so the cast uses the marshal shape with an object-handle return.
        /// </summary>
        static System.Delegate GetUploadLogFileHandler()
        {
            if (cb_uploadLogFile == null)
                cb_uploadLogFile = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_L)n_UploadLogFile);
            return cb_uploadLogFile;
        }

        /// <summary>
        /// Returns an IntPtr because Java expects a reference to a java.lang.String, not a .NET
        /// string.
        /// </summary>
        static IntPtr n_UploadLogFile(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewString builds a Java string from the managed result and returns its JNI
            // reference, which Java receives as the method's return value.
            return global::Android.Runtime.JNIEnv.NewString(__this.UploadLogFile());
        }

        /// <summary>
        /// Holds the JNI class name and the managed RtcEngine type, which is what JniPeerMembers
        /// needs to look up the Java members of this class. Because the field is static readonly,
        /// it is created once, when the type is initialized.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/RtcEngine", typeof (global::JalraLia.Xamarin.Android.RtcEngine));
    }
}
