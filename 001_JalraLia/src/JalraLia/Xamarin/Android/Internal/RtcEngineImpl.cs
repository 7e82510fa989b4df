/*
 * Binds a Java engine class to managed code in both directions. Each Java method here gets three
 * members that work together. A static handler getter builds and caches a delegate the first time
 * it is asked for one. A static n_ callback is what Java invokes through that delegate to reach a
 * managed override. A public member calls the Java method by name and JNI signature through
 * _members. Calls into Java pack arguments into a stack-allocated JniArgumentValue array in
 * signature order, pass IntPtr.Zero for null objects, and use finally blocks to keep wrappers
 * alive and delete local string references.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace JalraLia.Xamarin.Android.Internal
{
    public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager
    {
        public override unsafe long NtpWallTimeInMs {
            [Register("getNtpWallTimeInMs", "()J", "GetGetNtpWallTimeInMsHandler")] get {
                // The Java getter takes no parameters, so the argument pointer is null. The long
                // it returns is handed back with no conversion.
                return _members.InstanceMethods.InvokeVirtualInt64Method ("getNtpWallTimeInMs.()J", this, null);
            }
        }

        /// <summary>
        /// Builds the delegate around n_GetProfile only on the first request and returns the cached
        /// cb_getProfile after that. Every Java-side registration of getProfile therefore reuses
        /// one delegate. JNINativeWrapper.CreateDelegate wraps the target so that managed
        /// exceptions are handled at the boundary instead of unwinding through Java frames.
        /// </summary>
        static Delegate GetGetProfileHandler ()
        {
            if (cb_getProfile == null)
                cb_getProfile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProfile);
            return cb_getProfile;
        }

        /// <summary>
        /// Java calls this when getProfile is invoked on an object backed by a managed subclass. It
        /// finds the managed wrapper for native__this and reads its Profile, which may be
        /// overridden. It then returns a new Java string local reference, which becomes the Java
        /// caller's to manage.
        /// </summary>
        static IntPtr n_GetProfile (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this owned by the JNI caller, because the handle
            // arrives as a borrowed argument of the call rather than as a reference this method
            // created.
            return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Profile);
        }

        /// <summary>
        /// Declared virtual rather than override. Managed subclasses that override Profile are
        /// reached from Java through GetGetProfileHandler, which the Register attribute names as
        /// the connector.
        /// </summary>
        public virtual unsafe string Profile {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='getProfile' and count(parameter)=0]"
            [Register ("getProfile", "()Ljava/lang/String;", "GetGetProfileHandler")]
            get {
                // TransferLocalRef gives the returned local reference to GetString. GetString
                // converts it to a managed string and deletes the reference, so no Java string
                // reference is left behind per call.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProfile.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy caching as the other handler getters. The cast selects a delegate type that
        /// takes one object reference and returns an int, matching the parameter list of the
        /// callback it wraps.
        /// </summary>
        static Delegate GetSetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_Handler ()
        {
            if (cb_SetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_ == null)
                cb_SetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_);
            return cb_SetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_;
        }

        /// <summary>
        /// Resolves both the receiver and the options handle to managed wrappers before calling the
        /// managed method, so an override receives typed objects. A zero native_options handle
        /// gives a null options argument.
        /// </summary>
        static int n_SetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions> (native_options, JniHandleOwnership.DoNotTransfer);
            // The int result goes back to Java exactly as the managed method returned it; no
            // result codes are translated on this path.
            int __result = __this.SetAdvancedAudioOptions (options);
            return __result;
        }

        /// <summary>
        /// The Java name and JNI signature in this attribute must agree with the string passed to
        /// InvokeVirtualInt32Method below. The attribute routes Java calls to the connector, while
        /// the invocation string is what locates the Java method. If the two disagree, one
        /// direction of the binding breaks.
        /// </summary>
        [Register ("SetAdvancedAudioOptions", "(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I", "GetSetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_Handler")]
        public override unsafe int SetAdvancedAudioOptions (global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions options)
        {
            try {
                // The argument array lives on the stack only for the duration of the call, so
                // nothing has to be freed. It has one slot per Java parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null options becomes IntPtr.Zero, which Java receives as null. Otherwise the
                // cast to Java.Lang.Object exposes Handle, the JNI reference the wrapper holds.
                __args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("SetAdvancedAudioOptions.(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I", this, __args);
            } finally {
                // KeepAlive keeps the wrapper reachable until the Java call returns. Without it,
                // the GC could collect options once Handle has been read, and finalization could
                // release the Java reference while Java is still using it.
                GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// The cast selects a void-returning delegate type to match n_AddHandler, unlike the
        /// int-returning handlers around it.
        /// </summary>
        static Delegate GetAddHandler_Lio_agora_rtc2_IAgoraEventHandler_Handler ()
        {
            if (cb_addHandler_Lio_agora_rtc2_IAgoraEventHandler_ == null)
                cb_addHandler_Lio_agora_rtc2_IAgoraEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddHandler_Lio_agora_rtc2_IAgoraEventHandler_);
            return cb_addHandler_Lio_agora_rtc2_IAgoraEventHandler_;
        }

        /// <summary>
        /// Runs when Java invokes addHandler on a managed subclass. It wraps the incoming reference
        /// as IAgoraEventHandler, so a null handle reaches the managed method as null.
        /// </summary>
        static void n_AddHandler_Lio_agora_rtc2_IAgoraEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IAgoraEventHandler handler = global::Java.Lang.Object.GetObject<IAgoraEventHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
            __this.AddHandler (handler);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='addHandler' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.IAgoraEventHandler']]"
        [Register ("addHandler", "(Lio/agora/rtc2/IAgoraEventHandler;)V", "GetAddHandler_Lio_agora_rtc2_IAgoraEventHandler_Handler")]
        public virtual unsafe void AddHandler (IAgoraEventHandler handler)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Precondition: any non-null handler must be a Java.Lang.Object instance, because
                // the explicit cast throws InvalidCastException for any other implementation of
                // the interface.
                __args [0] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addHandler.(Lio/agora/rtc2/IAgoraEventHandler;)V", this, __args);
            } finally {
                GC.KeepAlive (handler);
            }
        }

        /// <summary>
        /// Each overload of addVideoWatermark has its own cached delegate and field, because Java
        /// resolves overloads by JNI signature and each signature needs a separate registration.
        /// </summary>
        static Delegate GetAddVideoWatermark_Lio_agora_rtc2_video_AgoraImage_Handler ()
        {
            if (cb_addVideoWatermark_Lio_agora_rtc2_video_AgoraImage_ == null)
                cb_addVideoWatermark_Lio_agora_rtc2_video_AgoraImage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddVideoWatermark_Lio_agora_rtc2_video_AgoraImage_);
            return cb_addVideoWatermark_Lio_agora_rtc2_video_AgoraImage_;
        }

        /// <summary>
        /// Callback for the overload that takes a single image. The image handle is resolved as
        /// AgoraImage the same way object arguments are resolved in the other callbacks.
        /// </summary>
        static int n_AddVideoWatermark_Lio_agora_rtc2_video_AgoraImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_watermark)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::JalraLia.Xamarin.Android.Video.AgoraImage watermark = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.AgoraImage> (native_watermark, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AddVideoWatermark (watermark);
            return __result;
        }

        /// <summary>
        /// Two overloads share the Java name addVideoWatermark. They are told apart only by the
        /// signature after the dot in the invocation string; here that is a single image argument
        /// returning int.
        /// </summary>
        [Register ("addVideoWatermark", "(Lio/agora/rtc2/video/AgoraImage;)I", "GetAddVideoWatermark_Lio_agora_rtc2_video_AgoraImage_Handler")]
        public override unsafe int AddVideoWatermark (global::JalraLia.Xamarin.Android.Video.AgoraImage watermark)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (watermark == null ? IntPtr.Zero : ((global::Java.Lang.Object) watermark).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("addVideoWatermark.(Lio/agora/rtc2/video/AgoraImage;)I", this, __args);
            } finally {
                GC.KeepAlive (watermark);
            }
        }

        static Delegate GetAddVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Handler ()
        {
            if (cb_addVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_ == null)
                cb_addVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_AddVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_);
            return cb_addVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_;
        }

        /// <summary>
        /// The URL arrives as a borrowed Java string. GetString with DoNotTransfer copies it into a
        /// managed string and leaves deleting the reference to the JNI frame that owns it.
        /// </summary>
        static int n_AddVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_watermarkUrl, IntPtr native_options)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string watermarkUrl = JNIEnv.GetString (native_watermarkUrl, JniHandleOwnership.DoNotTransfer);
            global::JalraLia.Xamarin.Android.Video.WatermarkOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.WatermarkOptions> (native_options, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AddVideoWatermark (watermarkUrl, options);
            return __result;
        }

        /// <summary>
        /// Unlike the options object, the URL has no wrapper to keep alive. NewString creates a
        /// fresh Java local reference that this method owns and must delete itself.
        /// </summary>
        [Register ("addVideoWatermark", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I", "GetAddVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Handler")]
        public override unsafe int AddVideoWatermark (string watermarkUrl, global::JalraLia.Xamarin.Android.Video.WatermarkOptions options)
        {
            // NewString runs before the try, so if it throws there is nothing to clean up. Once it
            // succeeds, the finally block frees the reference on every exit path, including a Java
            // exception.
            var native_watermarkUrl = JNIEnv.NewString (watermarkUrl);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_watermarkUrl);
                __args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("addVideoWatermark.(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I", this, __args);
            } finally {
                // Deleting here matters when the method is called in a loop on a thread with no
                // Java frame to pop. There, undeleted references would accumulate in the local
                // reference table.
                JNIEnv.DeleteLocalRef (native_watermarkUrl);
                GC.KeepAlive (options);
            }
        }

        static Delegate GetAddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_addVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_ == null)
                cb_addVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_AddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_);
            return cb_addVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_;
        }

        /// <summary>
        /// Converts three arguments in JNI signature order: URL string, options, then connection. A
        /// zero options or connection handle becomes null, while the string is copied into a
        /// managed string.
        /// </summary>
        static int n_AddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_watermarkUrl, IntPtr native_options, IntPtr native_connection)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string watermarkUrl = JNIEnv.GetString (native_watermarkUrl, JniHandleOwnership.DoNotTransfer);
            global::JalraLia.Xamarin.Android.Video.WatermarkOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.WatermarkOptions> (native_options, JniHandleOwnership.DoNotTransfer);
            RtcConnection connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AddVideoWatermarkEx (watermarkUrl, options, connection);
            return __result;
        }

        /// <summary>
        /// Adds a connection as the third parameter. For a call with a URL, options and a
        /// connection, __args[0] gets the new string reference, and __args[1] and __args[2] get the
        /// two wrappers' handles, or zero where an argument is null.
        /// </summary>
        [Register ("addVideoWatermarkEx", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;Lio/agora/rtc2/RtcConnection;)I", "GetAddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_Handler")]
        public override unsafe int AddVideoWatermarkEx (string watermarkUrl, global::JalraLia.Xamarin.Android.Video.WatermarkOptions options, RtcConnection connection)
        {
            var native_watermarkUrl = JNIEnv.NewString (watermarkUrl);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_watermarkUrl);
                __args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                __args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("addVideoWatermarkEx.(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;Lio/agora/rtc2/RtcConnection;)I", this, __args);
            } finally {
                // The order of these cleanup steps doesn't matter. The string is freed and both
                // wrappers stay reachable up to this point whichever step runs first.
                JNIEnv.DeleteLocalRef (native_watermarkUrl);
                GC.KeepAlive (options);
                GC.KeepAlive (connection);
            }
        }

        /// <summary>
        /// Same caching pattern. Here the cast picks a delegate type with one extra int parameter
        /// and an int return, to match n_AdjustAudioMixingPlayoutVolume_I.
        /// </summary>
        static Delegate GetAdjustAudioMixingPlayoutVolume_IHandler ()
        {
            if (cb_adjustAudioMixingPlayoutVolume_I == null)
                cb_adjustAudioMixingPlayoutVolume_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_AdjustAudioMixingPlayoutVolume_I);
            return cb_adjustAudioMixingPlayoutVolume_I;
        }

        /// <summary>
        /// Java ints map straight onto managed ints, so only the receiver needs to be looked up
        /// before the call.
        /// </summary>
        static int n_AdjustAudioMixingPlayoutVolume_I (IntPtr jnienv, IntPtr native__this, int volume)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustAudioMixingPlayoutVolume (volume);
            return __result;
        }

        [Register ("adjustAudioMixingPlayoutVolume", "(I)I", "GetAdjustAudioMixingPlayoutVolume_IHandler")]
        public override unsafe int AdjustAudioMixingPlayoutVolume (int volume)
        {
            // Only an int is passed, so no Java references are created or borrowed and no
            // try/finally is needed. The volume is forwarded unchanged, with no range check on the
            // managed side.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (volume);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustAudioMixingPlayoutVolume.(I)I", this, __args);
        }

        static Delegate GetAdjustAudioMixingPublishVolume_IHandler ()
        {
            if (cb_adjustAudioMixingPublishVolume_I == null)
                cb_adjustAudioMixingPublishVolume_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_AdjustAudioMixingPublishVolume_I);
            return cb_adjustAudioMixingPublishVolume_I;
        }

        static int n_AdjustAudioMixingPublishVolume_I (IntPtr jnienv, IntPtr native__this, int volume)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustAudioMixingPublishVolume (volume);
            return __result;
        }

        [Register ("adjustAudioMixingPublishVolume", "(I)I", "GetAdjustAudioMixingPublishVolume_IHandler")]
        public override unsafe int AdjustAudioMixingPublishVolume (int volume)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (volume);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustAudioMixingPublishVolume.(I)I", this, __args);
        }

        static Delegate GetAdjustAudioMixingVolume_IHandler ()
        {
            if (cb_adjustAudioMixingVolume_I == null)
                cb_adjustAudioMixingVolume_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_AdjustAudioMixingVolume_I);
            return cb_adjustAudioMixingVolume_I;
        }

        static int n_AdjustAudioMixingVolume_I (IntPtr jnienv, IntPtr native__this, int volume)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustAudioMixingVolume (volume);
            return __result;
        }

        [Register ("adjustAudioMixingVolume", "(I)I", "GetAdjustAudioMixingVolume_IHandler")]
        public override unsafe int AdjustAudioMixingVolume (int volume)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (volume);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustAudioMixingVolume.(I)I", this, __args);
        }

        /// <summary>
        /// Two int parameters, so both the delegate type and the callback take one more int than
        /// the single-volume handlers.
        /// </summary>
        static Delegate GetAdjustCustomAudioPlayoutVolume_IIHandler ()
        {
            if (cb_adjustCustomAudioPlayoutVolume_II == null)
                cb_adjustCustomAudioPlayoutVolume_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_AdjustCustomAudioPlayoutVolume_II);
            return cb_adjustCustomAudioPlayoutVolume_II;
        }

        static int n_AdjustCustomAudioPlayoutVolume_II (IntPtr jnienv, IntPtr native__this, int trackId, int volume)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustCustomAudioPlayoutVolume (trackId, volume);
            return __result;
        }

        [Register ("adjustCustomAudioPlayoutVolume", "(II)I", "GetAdjustCustomAudioPlayoutVolume_IIHandler")]
        public override unsafe int AdjustCustomAudioPlayoutVolume (int trackId, int volume)
        {
            // Slot order follows the signature (II)I: trackId goes in slot 0 and volume in slot 1.
            // Swapping them would still compile but would send each value to the other Java
            // parameter.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (trackId);
            __args [1] = new JniArgumentValue (volume);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustCustomAudioPlayoutVolume.(II)I", this, __args);
        }

        static Delegate GetAdjustCustomAudioPublishVolume_IIHandler ()
        {
            if (cb_adjustCustomAudioPublishVolume_II == null)
                cb_adjustCustomAudioPublishVolume_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_AdjustCustomAudioPublishVolume_II);
            return cb_adjustCustomAudioPublishVolume_II;
        }

        static int n_AdjustCustomAudioPublishVolume_II (IntPtr jnienv, IntPtr native__this, int trackId, int volume)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustCustomAudioPublishVolume (trackId, volume);
            return __result;
        }

        [Register ("adjustCustomAudioPublishVolume", "(II)I", "GetAdjustCustomAudioPublishVolume_IIHandler")]
        public override unsafe int AdjustCustomAudioPublishVolume (int trackId, int volume)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (trackId);
            __args [1] = new JniArgumentValue (volume);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustCustomAudioPublishVolume.(II)I", this, __args);
        }

        static Delegate GetAdjustPlaybackSignalVolume_IHandler ()
        {
            if (cb_adjustPlaybackSignalVolume_I == null)
                cb_adjustPlaybackSignalVolume_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_AdjustPlaybackSignalVolume_I);
            return cb_adjustPlaybackSignalVolume_I;
        }

        static int n_AdjustPlaybackSignalVolume_I (IntPtr jnienv, IntPtr native__this, int volume)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustPlaybackSignalVolume (volume);
            return __result;
        }

        [Register ("adjustPlaybackSignalVolume", "(I)I", "GetAdjustPlaybackSignalVolume_IHandler")]
        public override unsafe int AdjustPlaybackSignalVolume (int volume)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (volume);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustPlaybackSignalVolume.(I)I", this, __args);
        }

        static Delegate GetAdjustRecordingSignalVolume_IHandler ()
        {
            if (cb_adjustRecordingSignalVolume_I == null)
                cb_adjustRecordingSignalVolume_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_AdjustRecordingSignalVolume_I);
            return cb_adjustRecordingSignalVolume_I;
        }

        static int n_AdjustRecordingSignalVolume_I (IntPtr jnienv, IntPtr native__this, int volume)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustRecordingSignalVolume (volume);
            return __result;
        }

        [Register ("adjustRecordingSignalVolume", "(I)I", "GetAdjustRecordingSignalVolume_IHandler")]
        public override unsafe int AdjustRecordingSignalVolume (int volume)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (volume);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustRecordingSignalVolume.(I)I", this, __args);
        }

        static Delegate GetAdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_adjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_ == null)
                cb_adjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_AdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_);
            return cb_adjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_;
        }

        /// <summary>
        /// The int volume needs no conversion; only the connection handle is resolved to a wrapper,
        /// and it becomes null when Java passes null.
        /// </summary>
        static int n_AdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int volume, IntPtr native_connection)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            RtcConnection connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustRecordingSignalVolumeEx (volume, connection);
            return __result;
        }

        /// <summary>
        /// Mixed signature: the int fills slot 0 directly while the connection handle fills slot 1.
        /// That is why only the connection needs KeepAlive in the finally block.
        /// </summary>
        [Register ("adjustRecordingSignalVolumeEx", "(ILio/agora/rtc2/RtcConnection;)I", "GetAdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_Handler")]
        public override unsafe int AdjustRecordingSignalVolumeEx (int volume, RtcConnection connection)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (volume);
                __args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustRecordingSignalVolumeEx.(ILio/agora/rtc2/RtcConnection;)I", this, __args);
            } finally {
                GC.KeepAlive (connection);
            }
        }

        static Delegate GetAdjustUserPlaybackSignalVolume_IIHandler ()
        {
            if (cb_adjustUserPlaybackSignalVolume_II == null)
                cb_adjustUserPlaybackSignalVolume_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_AdjustUserPlaybackSignalVolume_II);
            return cb_adjustUserPlaybackSignalVolume_II;
        }

        static int n_AdjustUserPlaybackSignalVolume_II (IntPtr jnienv, IntPtr native__this, int uid, int volume)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustUserPlaybackSignalVolume (uid, volume);
            return __result;
        }

        [Register ("adjustUserPlaybackSignalVolume", "(II)I", "GetAdjustUserPlaybackSignalVolume_IIHandler")]
        public override unsafe int AdjustUserPlaybackSignalVolume (int uid, int volume)
        {
            // Both values are Java ints. For example, uid 1001 with volume 50 puts 1001 in slot 0
            // and 50 in slot 1, the order given by (II)I.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (volume);
            return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustUserPlaybackSignalVolume.(II)I", this, __args);
        }

        static Delegate GetAdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_adjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_ == null)
                cb_adjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_AdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_);
            return cb_adjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_;
        }

        static int n_AdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, int volume, IntPtr native_connection)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            RtcConnection connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            int __result = __this.AdjustUserPlaybackSignalVolumeEx (uid, volume, connection);
            return __result;
        }

        /// <summary>
        /// Same as AdjustUserPlaybackSignalVolume plus a connection in the third slot. The
        /// try/finally exists only to keep that connection wrapper alive across the call.
        /// </summary>
        [Register ("adjustUserPlaybackSignalVolumeEx", "(IILio/agora/rtc2/RtcConnection;)I", "GetAdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_Handler")]
        public override unsafe int AdjustUserPlaybackSignalVolumeEx (int uid, int volume, RtcConnection connection)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (uid);
                __args [1] = new JniArgumentValue (volume);
                __args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method ("adjustUserPlaybackSignalVolumeEx.(IILio/agora/rtc2/RtcConnection;)I", this, __args);
            } finally {
                GC.KeepAlive (connection);
            }
        }

        /// <summary>
        /// Caches the delegate for the connection-only clear call. Its delegate type matches the
        /// other single-object, int-returning handlers, such as the one for
        /// SetAdvancedAudioOptions.
        /// </summary>
        static Delegate GetClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_clearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_ == null)
                cb_clearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_);
            return cb_clearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_;
        }

        /// <summary>
        /// Java calls this when clearVideoWatermarkEx runs on a managed subclass. It unwraps the
        /// connection, a zero handle giving null, dispatches to the managed ClearVideoWatermarkEx
        /// and returns its int to Java unchanged.
        /// </summary>
        static int n_ClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
        {
            global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            RtcConnection connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            int __result = __this.ClearVideoWatermarkEx (connection);
            return __result;
        }
    }
}
