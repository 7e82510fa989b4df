/*
 * Binds a Java engine class so that managed subclasses can implement its abstract methods and
 * receive calls made from Java. Each abstract method's Register attribute names a static handler
 * getter. The getter lazily builds a marshalling delegate around a matching n_ method and caches
 * it in a static field. When Java calls the method, the n_ method turns the JNI handles into
 * managed objects and strings, forwards to the managed override, and converts any result back. The
 * shared static _members object supplies the class handle, managed type and constructor lookups
 * used throughout.
 */
using Android.Runtime;
using System;

namespace JalraLia.Xamarin.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']"
    [Register("io/agora/rtc2/RtcEngineInternal", DoNotGenerateAcw = true)]
    public abstract class RtcEngineInternal : RtcEngineEx
    {
        /// <summary>
        /// Peer-member lookup tied to the Java class named here and to this managed type;
        /// class_ref, JniPeerMembers, ThresholdClass, ThresholdType and the default constructor all
        /// read from this one static instance.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/agora/rtc2/RtcEngineInternal", typeof(RtcEngineInternal));

        /// <summary>
        /// Raw JNI class handle, taken from the peer type held by _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning this class's own _members means runtime lookups done through the base
            // object use this Java class rather than the one bound by RtcEngineEx.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Reports this class's Java handle as the threshold class used by the runtime's member
            // invocation.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            // Managed counterpart of ThresholdClass: the managed type registered with _members.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor used to wrap an existing Java object; transfer decides whether
        /// this wrapper takes ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected RtcEngineInternal(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/constructor[@name='RtcEngineInternal' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe RtcEngineInternal() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of a constructor with no parameters and a void return, which must
            // match the Register attribute above.
            const string signature = "()V";

            // A nonzero handle means a Java object is already attached to this wrapper, so the
            // constructor returns instead of creating a second Java instance for the same managed
            // object.
            if (Handle != IntPtr.Zero)
                return;

            // The runtime type is passed rather than this class so that, for a managed subclass,
            // the Java object is created for that subclass's peer type; the null argument means
            // the constructor takes no arguments.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            // TransferLocalRef hands the local reference returned above to this wrapper, which
            // then owns it, so reference must not be used again after this call.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction of the Java object for this peer; it depends on the handle
            // set on the previous line, so the three steps must stay in this order.
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        static Delegate? cb_enableTransportQualityIndication_Z;
        static Delegate? cb_makeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        static Delegate? cb_monitorAudioRouteChange_Z;
        static Delegate? cb_setApiCallMode_I;
        static Delegate? cb_setProfile_Ljava_lang_String_Z;
        static Delegate? cb_setTextureId_ILandroid_opengl_EGLContext_IIJ;
        static Delegate? cb_setTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ;
        static Delegate? cb_updateSharedContext_Landroid_opengl_EGLContext_;
        static Delegate? cb_updateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableTransportQualityIndication' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("enableTransportQualityIndication", "(Z)I", "GetEnableTransportQualityIndication_ZHandler")]
        public abstract int EnableTransportQualityIndication(bool enabled);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='makeQualityReportUrl' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
        [Register("makeQualityReportUrl", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "GetMakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public abstract string? MakeQualityReportUrl(string? channel, string? listenerUid, string? speakerUid, int format);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='monitorAudioRouteChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("monitorAudioRouteChange", "(Z)I", "GetMonitorAudioRouteChange_ZHandler")]
        public abstract int MonitorAudioRouteChange(bool isMonitoring);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='setApiCallMode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setApiCallMode", "(I)I", "GetSetApiCallMode_IHandler")]
        public abstract int SetApiCallMode(int syncCallTimeout);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='setProfile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [Register("setProfile", "(Ljava/lang/String;Z)I", "GetSetProfile_Ljava_lang_String_ZHandler")]
        public abstract int SetProfile(string? profile, bool merge);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='setTextureId' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='android.opengl.EGLContext'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
        [Register("setTextureId", "(ILandroid/opengl/EGLContext;IIJ)I", "GetSetTextureId_ILandroid_opengl_EGLContext_IIJHandler")]
        public abstract int SetTextureId(int id, global::Android.Opengl.EGLContext? eglContext, int width, int height, long ts);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='setTextureId' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='javax.microedition.khronos.egl.EGLContext'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='long']]"
        [Register("setTextureId", "(ILjavax/microedition/khronos/egl/EGLContext;IIJ)I", "GetSetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJHandler")]
        public abstract int SetTextureId(int id, global::Javax.Microedition.Khronos.Egl.EGLContext? eglContext, int width, int height, long ts);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='updateSharedContext' and count(parameter)=1 and parameter[1][@type='android.opengl.EGLContext']]"
        [Register("updateSharedContext", "(Landroid/opengl/EGLContext;)I", "GetUpdateSharedContext_Landroid_opengl_EGLContext_Handler")]
        public abstract int UpdateSharedContext(global::Android.Opengl.EGLContext? sharedContext);

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='updateSharedContext' and count(parameter)=1 and parameter[1][@type='javax.microedition.khronos.egl.EGLContext']]"
        [Register("updateSharedContext", "(Ljavax/microedition/khronos/egl/EGLContext;)I", "GetUpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_Handler")]
        public abstract int UpdateSharedContext(global::Javax.Microedition.Khronos.Egl.EGLContext? sharedContext);

        /// <summary>
        /// Builds the delegate on the first call by wrapping n_EnableTransportQualityIndication_Z
        /// with JNINativeWrapper.CreateDelegate, stores it, and from then on returns the stored
        /// delegate; every other Get…Handler method below works the same way.
        /// </summary>
        static Delegate GetEnableTransportQualityIndication_ZHandler()
        {
            if (cb_enableTransportQualityIndication_Z == null)
                cb_enableTransportQualityIndication_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_EnableTransportQualityIndication_Z));
            return cb_enableTransportQualityIndication_Z;
        }

        /// <summary>
        /// Entry point reached from Java: GetObject finds or creates the managed wrapper for the
        /// calling Java object without taking ownership of its reference, and the boolean and int
        /// result pass through unchanged.
        /// </summary>
        static int n_EnableTransportQualityIndication_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.EnableTransportQualityIndication(enabled);
        }

        /// <summary>
        /// The delegate type's name mirrors the n_ method's parameters: two pointers for the JNI
        /// environment and the instance, three object references, an int, and an object reference
        /// as the result.
        /// </summary>
        static Delegate GetMakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler()
        {
            if (cb_makeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_makeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLI_L(n_MakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I));
            return cb_makeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Converts three Java strings to managed strings, calls the override, and converts its
        /// string result back into a new Java string for the caller.
        /// </summary>
        static IntPtr n_MakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_channel, IntPtr native_listenerUid, IntPtr native_speakerUid, int format)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Each string is copied into a managed string, and DoNotTransfer leaves the caller's
            // reference untouched. A null Java reference yields null, which is why the managed
            // parameters are nullable.
            var channel = JNIEnv.GetString(native_channel, JniHandleOwnership.DoNotTransfer);
            var listenerUid = JNIEnv.GetString(native_listenerUid, JniHandleOwnership.DoNotTransfer);
            var speakerUid = JNIEnv.GetString(native_speakerUid, JniHandleOwnership.DoNotTransfer);
            // NewString creates the Java string handed back to the caller; a null result from the
            // override becomes a null reference.
            return JNIEnv.NewString(__this.MakeQualityReportUrl(channel, listenerUid, speakerUid, format));
        }

        static Delegate GetMonitorAudioRouteChange_ZHandler()
        {
            if (cb_monitorAudioRouteChange_Z == null)
                cb_monitorAudioRouteChange_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_MonitorAudioRouteChange_Z));
            return cb_monitorAudioRouteChange_Z;
        }

        /// <summary>
        /// Same forwarding pattern as n_EnableTransportQualityIndication_Z, for the audio route
        /// monitoring flag.
        /// </summary>
        static int n_MonitorAudioRouteChange_Z(IntPtr jnienv, IntPtr native__this, bool isMonitoring)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.MonitorAudioRouteChange(isMonitoring);
        }

        static Delegate GetSetApiCallMode_IHandler()
        {
            if (cb_setApiCallMode_I == null)
                cb_setApiCallMode_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SetApiCallMode_I));
            return cb_setApiCallMode_I;
        }

        /// <summary>
        /// The int argument and int result cross JNI without conversion.
        /// </summary>
        static int n_SetApiCallMode_I(IntPtr jnienv, IntPtr native__this, int syncCallTimeout)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SetApiCallMode(syncCallTimeout);
        }

        static Delegate GetSetProfile_Ljava_lang_String_ZHandler()
        {
            if (cb_setProfile_Ljava_lang_String_Z == null)
                cb_setProfile_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_I(n_SetProfile_Ljava_lang_String_Z));
            return cb_setProfile_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Only the profile needs conversion; a null Java string becomes a null profile, and merge
        /// passes through as a bool.
        /// </summary>
        static int n_SetProfile_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_profile, bool merge)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var profile = JNIEnv.GetString(native_profile, JniHandleOwnership.DoNotTransfer);
            return __this.SetProfile(profile, merge);
        }

        /// <summary>
        /// Both SetTextureId overloads use the same delegate type, because JNI passes either
        /// EGLContext as a plain object reference. They are kept apart by their separate cache
        /// fields, n_ methods and Register signatures.
        /// </summary>
        static Delegate GetSetTextureId_ILandroid_opengl_EGLContext_IIJHandler()
        {
            if (cb_setTextureId_ILandroid_opengl_EGLContext_IIJ == null)
                cb_setTextureId_ILandroid_opengl_EGLContext_IIJ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILIIJ_I(n_SetTextureId_ILandroid_opengl_EGLContext_IIJ));
            return cb_setTextureId_ILandroid_opengl_EGLContext_IIJ;
        }

        static int n_SetTextureId_ILandroid_opengl_EGLContext_IIJ(IntPtr jnienv, IntPtr native__this, int id, IntPtr native_eglContext, int width, int height, long ts)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the reference as the android.opengl EGLContext type without taking ownership;
            // a null reference gives a null context. Width, height and the long timestamp are
            // forwarded unchanged.
            var eglContext = global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLContext>(native_eglContext, JniHandleOwnership.DoNotTransfer);
            return __this.SetTextureId(id, eglContext, width, height, ts);
        }

        static Delegate GetSetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJHandler()
        {
            if (cb_setTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ == null)
                cb_setTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILIIJ_I(n_SetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ));
            return cb_setTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ;
        }

        /// <summary>
        /// Same as the android.opengl overload above, except that the context reference is wrapped
        /// as the javax.microedition.khronos.egl EGLContext type that this Register signature
        /// declares.
        /// </summary>
        static int n_SetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ(IntPtr jnienv, IntPtr native__this, int id, IntPtr native_eglContext, int width, int height, long ts)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var eglContext = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLContext>(native_eglContext, JniHandleOwnership.DoNotTransfer);
            return __this.SetTextureId(id, eglContext, width, height, ts);
        }

        /// <summary>
        /// Both UpdateSharedContext overloads take one object reference and return an int, so they
        /// share the _JniMarshal_PPL_I delegate type.
        /// </summary>
        static Delegate GetUpdateSharedContext_Landroid_opengl_EGLContext_Handler()
        {
            if (cb_updateSharedContext_Landroid_opengl_EGLContext_ == null)
                cb_updateSharedContext_Landroid_opengl_EGLContext_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_UpdateSharedContext_Landroid_opengl_EGLContext_));
            return cb_updateSharedContext_Landroid_opengl_EGLContext_;
        }

        static int n_UpdateSharedContext_Landroid_opengl_EGLContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_sharedContext)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null shared context reference from Java arrives at the override as null.
            var sharedContext = global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLContext>(native_sharedContext, JniHandleOwnership.DoNotTransfer);
            return __this.UpdateSharedContext(sharedContext);
        }

        static Delegate GetUpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_Handler()
        {
            if (cb_updateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_ == null)
                cb_updateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_UpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_));
            return cb_updateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_;
        }

        /// <summary>
        /// Counterpart of the android.opengl handler above, which wraps the reference as the
        /// javax.microedition.khronos.egl EGLContext type before forwarding.
        /// </summary>
        static int n_UpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_sharedContext)
        {
            var __this = global::Java.Lang.Object.GetObject<RtcEngineInternal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var sharedContext = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLContext>(native_sharedContext, JniHandleOwnership.DoNotTransfer);
            return __this.UpdateSharedContext(sharedContext);
        }
	}
}
