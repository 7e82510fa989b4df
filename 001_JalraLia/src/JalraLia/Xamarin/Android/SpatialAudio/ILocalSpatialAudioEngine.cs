/*
 * Binds the Java class io/agora/spatialaudio/ILocalSpatialAudioEngine to an abstract managed type,
 * so managed code can call the Java object and Java can call managed overrides. Outbound calls,
 * such as the static Create and Destroy and the constructor, go through the shared _members table,
 * which looks up and caches Java class and method IDs by JNI name and signature. Inbound calls
 * work in two steps. A Get...Handler method lazily builds and caches a delegate to an n_ method,
 * and that n_ method turns the raw JNI handles back into managed wrappers and calls the matching
 * abstract member. Every bound method returns an int status from the Java side unchanged.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;
using Android.Views;
using Android.OS;
using Android.Graphics;
using Android.Content;

namespace JalraLia.Xamarin.Android.SpatialAudio
{
    /// <summary>
    /// The Register attribute ties this type to the Java class name used in every JNI lookup.
    /// DoNotGenerateAcw=true stops a Java callable wrapper from being generated for this type
    /// itself.
    /// </summary>
    [global::Android.Runtime.Register("io/agora/spatialaudio/ILocalSpatialAudioEngine", DoNotGenerateAcw=true)]
    public abstract class ILocalSpatialAudioEngine : global::JalraLia.Xamarin.Android.SpatialAudio.IBaseSpatialAudioEngine
    {
        /// <summary>
        /// This is the single per-type lookup table that all members below share. It resolves the
        /// Java class once and caches method IDs keyed by their name-and-signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/spatialaudio/ILocalSpatialAudioEngine", typeof (ILocalSpatialAudioEngine));
        
        /// <summary>
        /// `new` hides the base type's class_ref, so code that names this type gets this Java
        /// class's reference and not the base class's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        /// <summary>
        /// The binding runtime reads this override to find the member table for JNI dispatch on
        /// instances of this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
        /// <summary>
        /// Together with ThresholdType, this gives the binding runtime the Java class and managed
        /// type that this binding level corresponds to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// This constructor wraps an existing Java object. `transfer` says whether the wrapper
        /// takes over the given JNI reference or only borrows it.
        /// </summary>
        protected ILocalSpatialAudioEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        /// <summary>
        /// The attribute maps this constructor to the Java no-argument constructor, whose
        /// descriptor "()V" means no parameters and a void return.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe ILocalSpatialAudioEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            
            // If a Java peer is already attached to this instance, creating another would leak a
            // second Java object, so the constructor returns early.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
            
            try {
                // The constructor passes the runtime type rather than this class, so that a
                // managed subclass gets an instance of its own Java counterpart.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // The new local reference is handed over to the wrapper, which keeps its own
                // reference from then on. The local one is released, so no JNI local references
                // pile up.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only after SetHandle, so that any callbacks it makes
                // into managed code can already find this wrapper.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }
        
        /// <summary>
        /// Each field caches one inbound callback delegate, built on first request by its
        /// Get...Handler method. The static reference also keeps the delegate alive for the garbage
        /// collector while native code holds a pointer to it.
        /// </summary>
        static Delegate cb_clearRemotePositions;
        
        static Delegate cb_clearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_;
        
        static Delegate cb_initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_;
        
        static Delegate cb_release;
        
        static Delegate cb_removeRemotePosition_I;
        
        static Delegate cb_removeRemotePositionEx_ILio_agora_rtc2_RtcConnection_;
        
        static Delegate cb_setRemoteAudioAttenuation_IDZ;
        
        static Delegate cb_updateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_;
        
        static Delegate cb_updateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_;
        
        /// <summary>
        /// The third Register argument names the static Get...Handler method that the runtime calls
        /// to get the delegate for the inbound direction.
        /// </summary>
        [global::Android.Runtime.Register ("clearRemotePositions", "()I", "GetClearRemotePositionsHandler")]
        public abstract int ClearRemotePositions ();
        
        /// <summary>
        /// The descriptor "(Lio/agora/rtc2/RtcConnection;)I" means one object parameter of the
        /// named Java class and an int return. The "Ex" variants differ from the plain ones only by
        /// that extra connection argument.
        /// </summary>
        [global::Android.Runtime.Register ("clearRemotePositionsEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_Handler")]
        public abstract int ClearRemotePositionsEx (global::JalraLia.Xamarin.Android.RtcConnection connection);
        
        [global::Android.Runtime.Register ("initialize", "(Lio/agora/spatialaudio/LocalSpatialAudioConfig;)I", "GetInitialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_Handler")]
        public abstract int Initialize (global::JalraLia.Xamarin.Android.SpatialAudio.LocalSpatialAudioConfig config);
        
        /// <summary>
        /// Unlike the other bound members, Release is protected, so outside code cannot call it on
        /// the managed wrapper directly, although n_Release still lets Java reach it.
        /// </summary>
        [global::Android.Runtime.Register ("release", "()I", "GetReleaseHandler")]
        protected abstract int Release ();
        
        [global::Android.Runtime.Register ("removeRemotePosition", "(I)I", "GetRemoveRemotePosition_IHandler")]
        public abstract int RemoveRemotePosition (int uid);
        
        [global::Android.Runtime.Register ("removeRemotePositionEx", "(ILio/agora/rtc2/RtcConnection;)I", "GetRemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_Handler")]
        public abstract int RemoveRemotePositionEx (int uid, global::JalraLia.Xamarin.Android.RtcConnection connection);
        
        /// <summary>
        /// The descriptor "(IDZ)I" maps to int uid, double attenuation, boolean forceSet, returning
        /// int. The same letters appear in the delegate type name _JniMarshal_PPIDZ_I, where the
        /// leading PP stands for the JNIEnv pointer and the instance handle.
        /// </summary>
        [global::Android.Runtime.Register ("setRemoteAudioAttenuation", "(IDZ)I", "GetSetRemoteAudioAttenuation_IDZHandler")]
        public abstract int SetRemoteAudioAttenuation (int uid, double attenuation, bool forceSet);
        
        [global::Android.Runtime.Register ("updateRemotePosition", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I", "GetUpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler")]
        public abstract int UpdateRemotePosition (int uid, global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo posInfo);
        
        [global::Android.Runtime.Register ("updateRemotePositionEx", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_Handler")]
        public abstract int UpdateRemotePositionEx (int uid, global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo posInfo, global::JalraLia.Xamarin.Android.RtcConnection connection);
        
        /// <summary>
        /// The delegate is created only on the first call and the cached one is returned
        /// afterwards. JNINativeWrapper.CreateDelegate wraps the target so that managed exceptions
        /// are routed through the runtime's exception handling instead of crossing into Java raw.
        /// </summary>
        static Delegate GetClearRemotePositionsHandler ()
        {
            if (cb_clearRemotePositions == null)
                cb_clearRemotePositions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ClearRemotePositions);
            return cb_clearRemotePositions;
        }
        
        /// <summary>
        /// Java reaches this method when it calls clearRemotePositions on an object backed by a
        /// managed subclass. The method finds the managed wrapper for native__this and forwards to
        /// the override.
        /// </summary>
        static int n_ClearRemotePositions (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this is a reference owned by the JNI call
            // frame. Taking ownership would release it out from under the caller.
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ClearRemotePositions ();
            return __ret;
        }
        
        static Delegate GetClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_clearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_ == null)
                cb_clearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_);
            return cb_clearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_;
        }
        
        /// <summary>
        /// Each object argument is wrapped separately before the override is called. The connection
        /// wrapper only borrows the caller's reference, just as __this does.
        /// </summary>
        static int n_ClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.ClearRemotePositionsEx (connection);
            return __ret;
        }
        
        /// <summary>
        /// The static factory calls the Java static create() and wraps the returned object as this
        /// abstract type. The returned wrapper is normally a bound concrete subclass chosen by the
        /// runtime.
        /// </summary>
        [Register ("create", "()Lio/agora/spatialaudio/ILocalSpatialAudioEngine;", "")]
        public static unsafe global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine Create ()
        {
            const string __id = "create.()Lio/agora/spatialaudio/ILocalSpatialAudioEngine;";
            
            try {
                JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef lets the wrapper take over the local reference that
                // InvokeObjectMethod returned, so it isn't leaked.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        
        /// <summary>
        /// Destroy calls the Java static destroy() with no arguments and no result. It is not tied
        /// to any one wrapper instance.
        /// </summary>
        [Register ("destroy", "()V", "")]
        public static unsafe void Destroy ()
        {
            const string __id = "destroy.()V";
            
            try {
                _members.StaticMethods.InvokeVoidMethod (__id, null);
            } finally {
            }
        }
        
        /// <summary>
        /// This handler follows the same lazy-cache pattern as GetClearRemotePositionsHandler.
        /// _JniMarshal_PPL_I describes a call with one object argument returning int.
        /// </summary>
        static Delegate GetInitialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_Handler ()
        {
            if (cb_initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_ == null)
                cb_initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_);
            return cb_initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_;
        }
        
        /// <summary>
        /// The config handle is wrapped without taking ownership and passed unchanged to the
        /// managed Initialize override. The override's int result goes straight back to Java.
        /// </summary>
        static int n_Initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.LocalSpatialAudioConfig> (native_config, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Initialize (config);
            return __ret;
        }
        
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Release);
            return cb_release;
        }
        
        /// <summary>
        /// This callback lets the Java side invoke the protected Release override on the managed
        /// peer.
        /// </summary>
        static int n_Release (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.Release ();
            return __ret;
        }
        
        static Delegate GetRemoveRemotePosition_IHandler ()
        {
            if (cb_removeRemotePosition_I == null)
                cb_removeRemotePosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveRemotePosition_I);
            return cb_removeRemotePosition_I;
        }
        
        /// <summary>
        /// The int uid arrives as a plain value, so only the instance handle needs wrapping.
        /// </summary>
        static int n_RemoveRemotePosition_I (IntPtr jnienv, IntPtr native__this, int uid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.RemoveRemotePosition (uid);
            return __ret;
        }
        
        static Delegate GetRemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_removeRemotePositionEx_ILio_agora_rtc2_RtcConnection_ == null)
                cb_removeRemotePositionEx_ILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_RemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_);
            return cb_removeRemotePositionEx_ILio_agora_rtc2_RtcConnection_;
        }
        
        /// <summary>
        /// _JniMarshal_PPIL_I matches (int, object) → int, so the same delegate shape also serves
        /// UpdateRemotePosition.
        /// </summary>
        static int n_RemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_connection)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.RemoveRemotePositionEx (uid, connection);
            return __ret;
        }
        
        static Delegate GetSetRemoteAudioAttenuation_IDZHandler ()
        {
            if (cb_setRemoteAudioAttenuation_IDZ == null)
                cb_setRemoteAudioAttenuation_IDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDZ_I) n_SetRemoteAudioAttenuation_IDZ);
            return cb_setRemoteAudioAttenuation_IDZ;
        }
        
        /// <summary>
        /// The double and bool arrive already marshalled as value types, so only __this is looked
        /// up before the override is called.
        /// </summary>
        static int n_SetRemoteAudioAttenuation_IDZ (IntPtr jnienv, IntPtr native__this, int uid, double attenuation, bool forceSet)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetRemoteAudioAttenuation (uid, attenuation, forceSet);
            return __ret;
        }
        
        static Delegate GetUpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler ()
        {
            if (cb_updateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ == null)
                cb_updateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_UpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_);
            return cb_updateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_;
        }
        
        /// <summary>
        /// Both uid and the wrapped posInfo are forwarded unchanged. The override alone decides the
        /// int status returned to Java.
        /// </summary>
        static int n_UpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_posInfo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var posInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo> (native_posInfo, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.UpdateRemotePosition (uid, posInfo);
            return __ret;
        }
        
        static Delegate GetUpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_updateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_ == null)
                cb_updateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_UpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_);
            return cb_updateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_;
        }
        
        /// <summary>
        /// This is the widest callback, with the signature (int, object, object) → int, hence
        /// _JniMarshal_PPILL_I. Each handle is wrapped with DoNotTransfer before the override is
        /// called.
        /// </summary>
        static int n_UpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_posInfo, IntPtr native_connection)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var posInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo> (native_posInfo, JniHandleOwnership.DoNotTransfer);
            var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.UpdateRemotePositionEx (uid, posInfo, connection);
            return __ret;
        }
    }
}
