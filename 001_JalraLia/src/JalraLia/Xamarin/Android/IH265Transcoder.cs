/*
 * Exposes a Java H.265 transcoder to managed code: observers can be registered or unregistered,
 * and transcoding can be enabled, triggered or queried for a token, channel name and uid, each
 * returning an int. IH265TranscoderInvoker wraps a Java implementation; each method resolves its
 * Java method ID once, packs arguments into a stack JValue array and calls through JNI. The static
 * n_ methods go the other way, unpacking JNI handles before calling a managed implementation, with
 * Get...Handler methods giving the runtime a delegate created once. Java strings made for a call
 * are deleted in a finally block.
 */
using System;
using Android.Runtime;
namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// Java instances without a managed peer are wrapped in IH265TranscoderInvoker, named as the
    /// third argument.
    /// </summary>
    [Register("io/agora/rtc2/IH265Transcoder", "", "JalraLia.Xamarin.Android.IH265TranscoderInvoker")]
    public interface IH265Transcoder : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Both observer methods take one object argument and return the Java int result unchanged
        /// to the caller.
        /// </summary>
        [Register("registerTranscoderObserver", "(Lio/agora/rtc2/IH265TranscoderObserver;)I", "GetRegisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int RegisterTranscoderObserver(IH265TranscoderObserver observer);

        [Register("unregisterTranscoderObserver", "(Lio/agora/rtc2/IH265TranscoderObserver;)I", "GetUnregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int UnregisterTranscoderObserver(IH265TranscoderObserver observer);

        /// <summary>
        /// The three channel methods share the signature (String, String, int) returning int, so
        /// their invoker code differs only in the Java method name and the cached ID field.
        /// </summary>
        [Register("enableTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetEnableTranscode_Ljava_lang_String_Ljava_lang_String_IHandler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int EnableTranscode(string token, string channel, int uid);

        [Register("triggerTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetTriggerTranscode_Ljava_lang_String_Ljava_lang_String_IHandler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int TriggerTranscode(string token, string channel, int uid);

        [Register("queryChannel", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetQueryChannel_Ljava_lang_String_Ljava_lang_String_IHandler:JalraLia.Xamarin.Android.IH265TranscoderInvoker, JalraLia.Xamarin.Android")]
        int QueryChannel(string token, string channel, int uid);
    }

    [global::Android.Runtime.Register ("io/agora/rtc2/IH265Transcoder", DoNotGenerateAcw=true)]
    internal partial class IH265TranscoderInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IH265Transcoder {
        /// <summary>
        /// Static table of JNI peer members for this type; java_class_ref reads the interface's
        /// class handle from it, which Validate uses for its instance check.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IH265Transcoder", typeof (IH265TranscoderInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete Java class, set in the constructor;
        /// every method ID lookup uses it, so it stays valid until Dispose zeroes it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for a handle; transfer decides whether ownership of that JNI
        /// reference passes to the returned object.
        /// </summary>
        public static new global::JalraLia.Xamarin.Android.IH265Transcoder? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Throws InvalidCastException when the Java object does not implement the interface;
            // since it runs in the base constructor's arguments, no invoker is built for a wrong
            // handle.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.IH265Transcoder"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the global class reference only when one is held and zeroes the field, so
            // repeated Dispose calls do not free it twice.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IH265TranscoderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class from GetObjectClass is a local reference valid only in the current JNI
            // frame; it is promoted to a global reference and the local one freed right away.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached callback delegate; it stays null until the runtime first asks for the handler.
        /// </summary>
        static Delegate? cb_registerTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
#pragma warning disable 0169
        static Delegate GetRegisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler ()
        {
            // The cast fixes the native call shape: env pointer, this pointer, one object handle,
            // int result, matching the Java signature of registerTranscoderObserver.
            if (cb_registerTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ == null)
                cb_registerTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_);
            return cb_registerTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
        }

        static int n_RegisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
        {
            // DoNotTransfer: the this handle belongs to the Java caller, so looking up the managed
            // peer takes no ownership.
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The observer handle is wrapped the same way, since Java keeps ownership of the
            // reference it passed in.
            var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265TranscoderObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.RegisterTranscoderObserver (observer!);
        }
#pragma warning restore 0169

        IntPtr id_registerTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
        public unsafe int RegisterTranscoderObserver (global::JalraLia.Xamarin.Android.IH265TranscoderObserver observer)
        {
            // The Java method ID is looked up against class_ref on the first call and cached per
            // instance; zero means not yet resolved.
            if (id_registerTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ == IntPtr.Zero)
                id_registerTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ = JNIEnv.GetMethodID (class_ref, "registerTranscoderObserver", "(Lio/agora/rtc2/IH265TranscoderObserver;)I");
            // One stack slot for the single argument; stackalloc memory goes away when the method
            // returns, so no cleanup is needed.
            JValue* __args = stackalloc JValue [1];
            // A null observer is sent to Java as a zero handle, which JNI reads as Java null;
            // otherwise the observer's own handle is sent.
            __args [0] = new JValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
            return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_registerTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_, __args);
        }

        /// <summary>
        /// Cached delegate for the unregister callback, built the same way as the register one.
        /// </summary>
        static Delegate? cb_unregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
#pragma warning disable 0169
        static Delegate GetUnregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler ()
        {
            // Same native shape as the register bridge: one object handle in, int out.
            if (cb_unregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ == null)
                cb_unregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UnregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_);
            return cb_unregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
        }

        static int n_UnregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
        {
            // Maps both the this handle and the observer handle to managed peers without taking
            // ownership of either.
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265TranscoderObserver> (native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UnregisterTranscoderObserver (observer!);
        }
#pragma warning restore 0169

        IntPtr id_unregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
        public unsafe int UnregisterTranscoderObserver (global::JalraLia.Xamarin.Android.IH265TranscoderObserver observer)
        {
            // Cached per instance and resolved on first use, separately from the register method's
            // ID.
            if (id_unregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ == IntPtr.Zero)
                id_unregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_ = JNIEnv.GetMethodID (class_ref, "unregisterTranscoderObserver", "(Lio/agora/rtc2/IH265TranscoderObserver;)I");
            JValue* __args = stackalloc JValue [1];
            // As in RegisterTranscoderObserver, null becomes a zero handle and is passed through
            // to Java.
            __args [0] = new JValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
            return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_unregisterTranscoderObserver_Lio_agora_rtc2_IH265TranscoderObserver_, __args);
        }

        /// <summary>
        /// Cached delegate for the enableTranscode callback.
        /// </summary>
        static Delegate? cb_enableTranscode_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetEnableTranscode_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            // _JniMarshal_PPLLI_I: env and this pointers, two object handles for the strings, an
            // int uid, and an int result.
            if (cb_enableTranscode_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_enableTranscode_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_EnableTranscode_Ljava_lang_String_Ljava_lang_String_I);
            return cb_enableTranscode_Ljava_lang_String_Ljava_lang_String_I;
        }

        static int n_EnableTranscode_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channel, int uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // GetString with DoNotTransfer copies the Java string into a managed one and leaves
            // the caller's reference alone.
            var token = JNIEnv.GetString (native_token, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var channel = JNIEnv.GetString (native_channel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed result is returned straight to Java as the int result.
            return __this.EnableTranscode (token!, channel!, uid);
        }
#pragma warning restore 0169

        IntPtr id_enableTranscode_Ljava_lang_String_Ljava_lang_String_I;
        public unsafe int EnableTranscode (string token, string channel, int uid)
        {
            // The method ID is looked up once per instance against class_ref and reused on every
            // later call.
            if (id_enableTranscode_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                id_enableTranscode_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "enableTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I");
            // Each managed string becomes a new Java string local reference; both must be freed
            // after the call, which the finally block does.
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channel = JNIEnv.NewString (channel);
            try {
                // Slots are filled in the Java parameter order, token, channel, uid, which must
                // match "(Ljava/lang/String;Ljava/lang/String;I)I".
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_token);
                __args [1] = new JValue (native_channel);
                __args [2] = new JValue (uid);
                // The int from the Java method is returned as is; the finally block still runs
                // first.
                return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_enableTranscode_Ljava_lang_String_Ljava_lang_String_I, __args);
            } finally {
                // Runs even if the Java call throws, so the two local references do not build up
                // in the current JNI frame.
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channel);
            }
        }

        /// <summary>
        /// Cached delegate for the triggerTranscode callback; same layout as the enableTranscode
        /// bridge.
        /// </summary>
        static Delegate? cb_triggerTranscode_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetTriggerTranscode_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            // Same native shape as enableTranscode: two string handles, an int uid and an int
            // result.
            if (cb_triggerTranscode_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_triggerTranscode_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_TriggerTranscode_Ljava_lang_String_Ljava_lang_String_I);
            return cb_triggerTranscode_Ljava_lang_String_Ljava_lang_String_I;
        }

        static int n_TriggerTranscode_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channel, int uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Both strings are copied without taking ownership of the Java caller's references.
            var token = JNIEnv.GetString (native_token, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var channel = JNIEnv.GetString (native_channel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.TriggerTranscode (token!, channel!, uid);
        }
#pragma warning restore 0169

        IntPtr id_triggerTranscode_Ljava_lang_String_Ljava_lang_String_I;
        public unsafe int TriggerTranscode (string token, string channel, int uid)
        {
            // Resolved on first use and cached per instance; zero means no lookup yet.
            if (id_triggerTranscode_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                id_triggerTranscode_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "triggerTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I");
            // Two new Java string local references, freed in the finally block below.
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channel = JNIEnv.NewString (channel);
            try {
                // Argument order token, channel, uid must match the Java signature.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_token);
                __args [1] = new JValue (native_channel);
                __args [2] = new JValue (uid);
                return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_triggerTranscode_Ljava_lang_String_Ljava_lang_String_I, __args);
            } finally {
                // Frees both strings whether the call returned or threw.
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channel);
            }
        }

        /// <summary>
        /// Cached delegate for the queryChannel callback.
        /// </summary>
        static Delegate? cb_queryChannel_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetQueryChannel_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            // Same native shape as the other two channel bridges.
            if (cb_queryChannel_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_queryChannel_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_QueryChannel_Ljava_lang_String_Ljava_lang_String_I);
            return cb_queryChannel_Ljava_lang_String_Ljava_lang_String_I;
        }

        static int n_QueryChannel_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channel, int uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The Java strings are copied into managed strings; the caller keeps its references.
            var token = JNIEnv.GetString (native_token, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var channel = JNIEnv.GetString (native_channel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.QueryChannel (token!, channel!, uid);
        }
#pragma warning restore 0169

        IntPtr id_queryChannel_Ljava_lang_String_Ljava_lang_String_I;
        public unsafe int QueryChannel (string token, string channel, int uid)
        {
            // Method ID resolved once per instance and reused afterwards.
            if (id_queryChannel_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                id_queryChannel_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "queryChannel", "(Ljava/lang/String;Ljava/lang/String;I)I");
            // The token and channel become Java local references that the finally block deletes
            // after the call.
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channel = JNIEnv.NewString (channel);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_token);
                __args [1] = new JValue (native_channel);
                __args [2] = new JValue (uid);
                // The int result from Java goes straight back to the caller.
                return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_queryChannel_Ljava_lang_String_Ljava_lang_String_I, __args);
            } finally {
                // Runs on success and on exception, so both string references are always released.
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channel);
            }
        }
    }
}
