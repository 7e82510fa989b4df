/*
 * Exposes methods of a Java engine implementation class to .NET and lets Java reach managed
 * overrides of them. Each public override packs its arguments into a stack-allocated JNI argument
 * array and calls the Java method through the shared static _members table, keyed by a
 * name-plus-signature string. The reverse path runs through a Get…Handler connector, which is
 * named in the method's Register attribute and builds a delegate once, caching it in a static
 * field. That delegate wraps an n_ method, which turns raw JNI handles back into managed wrappers
 * and calls the managed override.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android.Internal
{
    public partial class RtcEngineImpl : JalraLia.Xamarin.Android.RtcEngineInternal, JalraLia.Xamarin.Android.IAudioEffectManager
    {
        /// <summary>
        /// Every InvokeVirtual… call below resolves its Java method through this table, using the
        /// class path given here plus the __id string of the call.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/RtcEngineImpl", typeof (RtcEngineImpl));

        /// <summary>
        /// Java calls this native entry. DoNotTransfer makes each wrapper borrow the JNI reference,
        /// so the Java caller keeps ownership. The int from the managed method goes back to Java
        /// unchanged.
        /// </summary>
        static int n_UpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transcoding, IntPtr native_connection)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var transcoding = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveTranscoding> (native_transcoding, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateRtmpTranscodingEx (transcoding, connection);
        }

        [global::Android.Runtime.Register ("updateRtmpTranscodingEx", "(Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler")]
        public override unsafe int UpdateRtmpTranscodingEx (JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding, RtcConnection connection)
        {
            // The __id string must match the Java method name and JNI signature exactly, or the
            // method lookup fails when the call is made.
            const string __id = "updateRtmpTranscodingEx.(Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I";
            try {
                // There are two slots, one per Java parameter, in Java parameter order. The buffer
                // is on the stack and is valid only for the duration of this call.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
                // A null managed argument becomes IntPtr.Zero, which Java receives as null.
                __args [0] = new Java.Interop.JniArgumentValue ((transcoding == null) ? IntPtr.Zero : transcoding.Handle);
                __args [1] = new Java.Interop.JniArgumentValue ((connection == null) ? IntPtr.Zero : connection.Handle);
                // Virtual dispatch means the Java object's runtime class picks the implementation.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                // Once the raw handles have been read, nothing else references these wrappers.
                // KeepAlive stops them from being collected, and their Java references released,
                // before the Java call returns.
                GC.KeepAlive (transcoding);
                GC.KeepAlive (connection);
            }
        }

        /// <summary>
        /// This is the connector named in the Register attribute below. It creates the callback
        /// delegate on first use and stores it in a static field. Later requests get that same
        /// instance, and the stored reference keeps the delegate reachable while native code holds
        /// it.
        /// </summary>
        static Delegate GetUpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_Handler ()
        {
            if (cb_updateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_ == null)
                cb_updateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_UpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_));
            return cb_updateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_;
        }

        /// <summary>
        /// The Java caller keeps ownership of both handles, as in the other n_ entries. A null
        /// parameters handle is passed on to the managed method rather than rejected here.
        /// </summary>
        static int n_UpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var parameters = global::Java.Lang.Object.GetObject<ScreenCaptureParameters> (native_parameters, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateScreenCaptureParameters (parameters);
        }

        [global::Android.Runtime.Register ("updateScreenCaptureParameters", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetUpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
        public override unsafe int UpdateScreenCaptureParameters (ScreenCaptureParameters parameters)
        {
            const string __id = "updateScreenCaptureParameters.(Lio/agora/rtc2/ScreenCaptureParameters;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((parameters == null) ? IntPtr.Zero : parameters.Handle);
                // The int result from Java is returned as is, with no checking or mapping.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// This follows the same lazy, cache-once pattern as the other connectors, here for the
        /// android.opengl EGLContext overload.
        /// </summary>
        static Delegate GetUpdateSharedContext_Landroid_opengl_EGLContext_Handler ()
        {
            if (cb_updateSharedContext_Landroid_opengl_EGLContext_ == null)
                cb_updateSharedContext_Landroid_opengl_EGLContext_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_UpdateSharedContext_Landroid_opengl_EGLContext_));
            return cb_updateSharedContext_Landroid_opengl_EGLContext_;
        }

        static int n_UpdateSharedContext_Landroid_opengl_EGLContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sharedContext)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var sharedContext = global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLContext> (native_sharedContext, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateSharedContext (sharedContext);
        }

        /// <summary>
        /// Two Java methods share the name updateSharedContext. Only the JNI signature in the
        /// attribute and in __id tells them apart, so each managed overload must keep its own
        /// signature.
        /// </summary>
        [global::Android.Runtime.Register ("updateSharedContext", "(Landroid/opengl/EGLContext;)I", "GetUpdateSharedContext_Landroid_opengl_EGLContext_Handler")]
        public override unsafe int UpdateSharedContext (global::Android.Opengl.EGLContext sharedContext)
        {
            const string __id = "updateSharedContext.(Landroid/opengl/EGLContext;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                // The cast to Java.Lang.Object is how the JNI handle of the context is read here.
                __args [0] = new Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                GC.KeepAlive (sharedContext);
            }
        }

        static Delegate GetUpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_Handler ()
        {
            if (cb_updateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_ == null)
                cb_updateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_UpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_));
            return cb_updateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_;
        }

        /// <summary>
        /// The C# overload chosen in the call below follows the static type of sharedContext, so
        /// this entry always reaches the javax overload.
        /// </summary>
        static int n_UpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sharedContext)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var sharedContext = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLContext> (native_sharedContext, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UpdateSharedContext (sharedContext);
        }

        [global::Android.Runtime.Register ("updateSharedContext", "(Ljavax/microedition/khronos/egl/EGLContext;)I", "GetUpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_Handler")]
        public override unsafe int UpdateSharedContext (global::Javax.Microedition.Khronos.Egl.EGLContext sharedContext)
        {
            // This string differs from the other UpdateSharedContext only in the parameter type.
            // That difference is what selects the javax EGLContext Java method.
            const string __id = "updateSharedContext.(Ljavax/microedition/khronos/egl/EGLContext;)I";
            try {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
                __args [0] = new Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
                GC.KeepAlive (sharedContext);
            }
        }

        /// <summary>
        /// This method takes no parameters and returns an object reference, so it uses a different
        /// callback delegate shape from the int-returning methods above.
        /// </summary>
        static Delegate GetUploadLogFileHandler ()
        {
            if (cb_uploadLogFile == null)
                cb_uploadLogFile = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_UploadLogFile));
            return cb_uploadLogFile;
        }

        /// <summary>
        /// The managed string is copied into a new Java string, and its reference is handed back to
        /// the Java caller.
        /// </summary>
        static IntPtr n_UploadLogFile (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString (__this.UploadLogFile ());
        }

        [global::Android.Runtime.Register ("uploadLogFile", "()Ljava/lang/String;", "GetUploadLogFileHandler")]
        public override unsafe string UploadLogFile ()
        {
            const string __id = "uploadLogFile.()Ljava/lang/String;";
            // Null is passed as the argument array because the Java method takes no parameters.
            // __rm holds a JNI local reference to the returned Java string.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef hands that local reference to GetString, which copies the
            // characters into a managed string and releases the reference. The caller must not
            // delete it again.
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }
}
