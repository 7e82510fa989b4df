/*
 * Exposes a Java hardware video encoder object to .NET code through the IVideoEncoder interface by
 * forwarding each property and method over JNI. A call from .NET looks up the Java method by a
 * "name.signature" key in the shared static _members table, packs any arguments into a
 * stack-allocated array, invokes it on the wrapped Java instance and wraps any returned reference
 * as a managed object. Calls in the other direction run through cb_ fields, Get...Handler methods
 * and n_ methods: the Register attribute on each member names a handler, which builds and caches a
 * delegate to an n_ method that finds the managed peer and calls the virtual member. Any
 * per-encoder state lives in the Java object; the managed side keeps only the static member table
 * and the cached delegates.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;
using Java.Nio;
using Java.Util;

namespace  IO.Agora.Base.Internal.Video
{
    /**
 * Android hardware video encoder.
 */
    [global::Android.Runtime.Register ("io/agora/base/internal/video/HardwareVideoEncoder", DoNotGenerateAcw=true)]
    public unsafe class HardwareVideoEncoder : global::Java.Lang.Object, global::IO.Agora.Base.Internal.Video.IVideoEncoder {

        /// <summary>
        /// Returns the JNI class handle for the bound Java class, read from the same _members table
        /// every member lookup uses, so it stays valid for the life of that table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared member table to the Java.Lang.Object base, which uses it to resolve the
        /// instance and static methods that every wrapper below invokes.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeMapping API is trimming safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequresDynamicCode", Justification = "TypeMapping API is AOT safe.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports the bound Java class handle to the base Object machinery; it returns the same
        /// handle as class_ref.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeMapping API is trimming safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequresDynamicCode", Justification = "TypeMapping API is AOT safe.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type that _members was built with, typeof(HardwareVideoEncoder), as
        /// the counterpart of ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "TypeMapping API is trimming safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequresDynamicCode", Justification = "TypeMapping API is AOT safe.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes over
        /// the given JNI reference or only borrows it. No other constructor is shown, so managed
        /// instances of this exact type come only from wrapping Java objects.
        /// </summary>
        protected HardwareVideoEncoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Caches the delegate built by GetGetEncoderStyleHandler, so it is created once and reused
        /// on every later registration lookup.
        /// </summary>
        static Delegate? cb_getEncoderStyle;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first call and returns the cached one afterwards; the check and
		/// assignment are not locked, so two threads racing here may each build one, and the last
		/// write wins.
		/// </summary>
		static Delegate GetGetEncoderStyleHandler ()
		{
			if (cb_getEncoderStyle == null)
				cb_getEncoderStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEncoderStyle);
			return cb_getEncoderStyle;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides EncoderStyle: it resolves the
		/// managed peer of the Java this pointer and returns the property value as a JNI handle.
		/// </summary>
		static IntPtr n_GetEncoderStyle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference owned by the calling JNI
			// frame; the lookup must not take ownership of it or release it.
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle hands Java a new local reference to the returned object, which the
			// JNI frame releases when the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.EncoderStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the encoder style from the Java object; because the property is virtual and
		/// registered with a handler, a managed subclass can override it and Java calls will reach
		/// the override through n_GetEncoderStyle.
		/// </summary>
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoEncoderEncoderStyle EncoderStyle {
			[global::Android.Runtime.Register ("getEncoderStyle", "()Lio/agora/base/internal/video/VideoEncoder$EncoderStyle;", "GetGetEncoderStyleHandler")]
			get {
				const string __id = "getEncoderStyle.()Lio/agora/base/internal/video/VideoEncoder$EncoderStyle;";
		try {
			// The __id key combines the Java method name and its JNI signature, so overloads with
			// the same name resolve to distinct methods.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the managed wrapper, so the
			// wrapper owns it from here on instead of leaving it to the JNI frame.
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoEncoderEncoderStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
}
		finally {
		}
			}
		}

		/// <summary>
		/// Caches the delegate for the getImplementationName callback path; same lazy pattern as
		/// cb_getEncoderStyle.
		/// </summary>
		static Delegate? cb_getImplementationName;
#pragma warning disable 0169
		static Delegate GetGetImplementationNameHandler ()
		{
			if (cb_getImplementationName == null)
				cb_getImplementationName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImplementationName);
			return cb_getImplementationName;
		}

		/// <summary>
		/// Called from Java for a managed override of ImplementationName; the .NET string is copied
		/// into a new Java string and returned as a local reference.
		/// </summary>
		static IntPtr n_GetImplementationName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ImplementationName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the implementation name reported by the Java encoder, converted to a .NET
		/// string.
		/// </summary>
		public virtual unsafe string ImplementationName {
			[global::Android.Runtime.Register ("getImplementationName", "()Ljava/lang/String;", "GetGetImplementationNameHandler")]
			get {
				const string __id = "getImplementationName.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the Java string's characters into a .NET string and, with
			// TransferLocalRef, takes over the local reference it was given.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
}
		finally {
		}
			}
		}

		/// <summary>
		/// Caches the delegate for the isHardwareEncoder callback path.
		/// </summary>
		static Delegate? cb_isHardwareEncoder;
#pragma warning disable 0169
		static Delegate GetIsHardwareEncoderHandler ()
		{
			if (cb_isHardwareEncoder == null)
				cb_isHardwareEncoder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHardwareEncoder);
			return cb_isHardwareEncoder;
		}

		/// <summary>
		/// Java booleans cross JNI as a primitive, so the override's value is returned directly
		/// with no handle conversion.
		/// </summary>
		static bool n_IsHardwareEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHardwareEncoder;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java isHardwareEncoder method; the result is a primitive boolean, so no
		/// wrapper object or reference ownership is involved.
		/// </summary>
		public virtual unsafe bool IsHardwareEncoder {
			[global::Android.Runtime.Register ("isHardwareEncoder", "()Z", "GetIsHardwareEncoderHandler")]
			get {
				const string __id = "isHardwareEncoder.()Z";
		try {
			// InvokeVirtualBooleanMethod returns the Java boolean already converted to a .NET
			// bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
}
		finally {
		}
			}
		}

		/// <summary>
		/// Caches the delegate for the isQcomHardware callback path.
		/// </summary>
		static Delegate? cb_isQcomHardware;
#pragma warning disable 0169
		static Delegate GetIsQcomHardwareHandler ()
		{
			if (cb_isQcomHardware == null)
				cb_isQcomHardware = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsQcomHardware);
			return cb_isQcomHardware;
		}

		/// <summary>
		/// Resolves the managed peer and returns its IsQcomHardware value to Java as a primitive
		/// boolean.
		/// </summary>
		static bool n_IsQcomHardware (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsQcomHardware;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java isQcomHardware method and returns its boolean result unchanged.
		/// </summary>
		public virtual unsafe bool IsQcomHardware {
			[global::Android.Runtime.Register ("isQcomHardware", "()Z", "GetIsQcomHardwareHandler")]
			get {
				const string __id = "isQcomHardware.()Z";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
}
		finally {
		}
			}
		}

		/// <summary>
		/// Caches the delegate for the getResetCoolDownTimeMs callback path.
		/// </summary>
		static Delegate? cb_getResetCoolDownTimeMs;
#pragma warning disable 0169
		static Delegate GetGetResetCoolDownTimeMsHandler ()
		{
			if (cb_getResetCoolDownTimeMs == null)
				cb_getResetCoolDownTimeMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetResetCoolDownTimeMs);
			return cb_getResetCoolDownTimeMs;
		}

		/// <summary>
		/// Returns the managed override's value to Java as a 64-bit long, matching the J return
		/// type in the registered signature.
		/// </summary>
		static long n_GetResetCoolDownTimeMs (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResetCoolDownTimeMs;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a Java long (signature "()J") as a .NET long, so the full 64-bit range passes
		/// through unchanged.
		/// </summary>
		public virtual unsafe long ResetCoolDownTimeMs {
			[global::Android.Runtime.Register ("getResetCoolDownTimeMs", "()J", "GetGetResetCoolDownTimeMsHandler")]
			get {
				const string __id = "getResetCoolDownTimeMs.()J";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
}
		finally {
		}
			}
		}

		/// <summary>
		/// Caches the delegate for the getScalingSettings callback path.
		/// </summary>
		static Delegate? cb_getScalingSettings;
#pragma warning disable 0169
		static Delegate GetGetScalingSettingsHandler ()
		{
			if (cb_getScalingSettings == null)
				cb_getScalingSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScalingSettings);
			return cb_getScalingSettings;
		}

		static IntPtr n_GetScalingSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the override's ScalingSettings object back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ScalingSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java scaling settings object wrapped as VideoEncoderScalingSettings; the
		/// wrapper takes ownership of the returned local reference.
		/// </summary>
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoEncoderScalingSettings ScalingSettings {
			[global::Android.Runtime.Register ("getScalingSettings", "()Lio/agora/base/internal/video/VideoEncoder$ScalingSettings;", "GetGetScalingSettingsHandler")]
			get {
				const string __id = "getScalingSettings.()Lio/agora/base/internal/video/VideoEncoder$ScalingSettings;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoEncoderScalingSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
}
		finally {
		}
			}
		}

		/// <summary>
		/// Caches the delegate for the attachProxyThread callback path.
		/// </summary>
		static Delegate? cb_attachProxyThread;
#pragma warning disable 0169
		static Delegate GetAttachProxyThreadHandler ()
		{
			if (cb_attachProxyThread == null)
				cb_attachProxyThread = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AttachProxyThread);
			return cb_attachProxyThread;
		}

		/// <summary>
		/// Calls the managed AttachProxyThread override and returns its status object to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_AttachProxyThread (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AttachProxyThread ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java attachProxyThread method and wraps the returned VideoCodecStatus;
		/// unlike the property getters, the result is declared nullable and no null-forgiving
		/// operator is applied to it.
		/// </summary>
		[global::Android.Runtime.Register ("attachProxyThread", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetAttachProxyThreadHandler")]
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoCodecStatus? AttachProxyThread ()
		{
			const string __id = "attachProxyThread.()Lio/agora/base/internal/video/VideoCodecStatus;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoCodecStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
}
		finally {
		}
		}

		/// <summary>
		/// Caches the delegate for the createNativeVideoEncoder callback path.
		/// </summary>
		static Delegate? cb_createNativeVideoEncoder;
#pragma warning disable 0169
		static Delegate GetCreateNativeVideoEncoderHandler ()
		{
			if (cb_createNativeVideoEncoder == null)
				cb_createNativeVideoEncoder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_CreateNativeVideoEncoder);
			return cb_createNativeVideoEncoder;
		}

		/// <summary>
		/// Returns the managed override's 64-bit value to Java unchanged as a primitive long.
		/// </summary>
		static long n_CreateNativeVideoEncoder (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreateNativeVideoEncoder ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java createNativeVideoEncoder method and returns its long result as is;
		/// this wrapper gives the value no further meaning.
		/// </summary>
		[global::Android.Runtime.Register ("createNativeVideoEncoder", "()J", "GetCreateNativeVideoEncoderHandler")]
		public virtual unsafe long CreateNativeVideoEncoder ()
		{
			const string __id = "createNativeVideoEncoder.()J";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
}
		finally {
		}
		}

		/// <summary>
		/// Caches the delegate for the deliverEncodedImage callback path.
		/// </summary>
		static Delegate? cb_deliverEncodedImage;
#pragma warning disable 0169
		static Delegate GetDeliverEncodedImageHandler ()
		{
			if (cb_deliverEncodedImage == null)
				cb_deliverEncodedImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeliverEncodedImage);
			return cb_deliverEncodedImage;
		}

		/// <summary>
		/// Void entry point: resolves the managed peer and runs its DeliverEncodedImage override,
		/// returning nothing to Java.
		/// </summary>
		static void n_DeliverEncodedImage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeliverEncodedImage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can call it; it invokes the Java deliverEncodedImage
		/// method with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("deliverEncodedImage", "()V", "GetDeliverEncodedImageHandler")]
		protected virtual unsafe void DeliverEncodedImage ()
		{
			const string __id = "deliverEncodedImage.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
		}

		/// <summary>
		/// Caches the delegate for the detachProxyThread callback path.
		/// </summary>
		static Delegate? cb_detachProxyThread;
#pragma warning disable 0169
		static Delegate GetDetachProxyThreadHandler ()
		{
			if (cb_detachProxyThread == null)
				cb_detachProxyThread = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DetachProxyThread);
			return cb_detachProxyThread;
		}

		/// <summary>
		/// Calls the managed DetachProxyThread override and returns its status to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_DetachProxyThread (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DetachProxyThread ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java detachProxyThread method and wraps its VideoCodecStatus result,
		/// which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("detachProxyThread", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetDetachProxyThreadHandler")]
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoCodecStatus? DetachProxyThread ()
		{
			const string __id = "detachProxyThread.()Lio/agora/base/internal/video/VideoCodecStatus;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoCodecStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
}
		finally {
		}
		}

		/// <summary>
		/// Caches the delegate for the three-argument encode callback; the long field name spells
		/// out the Java parameter types so it stays distinct from any other encode overload.
		/// </summary>
		static Delegate? cb_encode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_;
#pragma warning disable 0169
		static Delegate GetEncode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_Handler ()
		{
			if (cb_encode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_ == null)
				cb_encode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Encode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_);
			return cb_encode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_;
		}

		/// <summary>
		/// Java calls this for a managed Encode override; each of the three argument handles is
		/// wrapped as its managed type before the override runs.
		/// </summary>
		static IntPtr n_Encode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_videoFrame, IntPtr native_encodeInfo, IntPtr native_codecSpecificInfo)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each argument is looked up with DoNotTransfer because Java still owns these
			// references; a null Java argument comes back as a null managed reference.
			global::JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (native_videoFrame, JniHandleOwnership.DoNotTransfer);
			global::IO.Agora.Base.Internal.Video.VideoEncoderEncodeInfo? encodeInfo = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoEncoderEncodeInfo> (native_encodeInfo, JniHandleOwnership.DoNotTransfer);
			global::IO.Agora.Base.Internal.Video.CodecSpecificInfo? codecSpecificInfo = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.CodecSpecificInfo> (native_codecSpecificInfo, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullable warnings, so a Java null still
			// reaches the override as null.
			return JNIEnv.ToLocalJniHandle (__this.Encode (videoFrame!, encodeInfo!, codecSpecificInfo!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a video frame, its encode info and codec-specific info to the Java encode method
		/// and returns the resulting VideoCodecStatus.
		/// </summary>
		[global::Android.Runtime.Register ("encode", "(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/VideoEncoder$EncodeInfo;Lio/agora/base/internal/video/CodecSpecificInfo;)Lio/agora/base/internal/video/VideoCodecStatus;", "GetEncode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_Handler")]
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoCodecStatus? Encode (global::JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame, global::IO.Agora.Base.Internal.Video.VideoEncoderEncodeInfo? encodeInfo, global::IO.Agora.Base.Internal.Video.CodecSpecificInfo? codecSpecificInfo)
		{
			const string __id = "encode.(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/VideoEncoder$EncodeInfo;Lio/agora/base/internal/video/CodecSpecificInfo;)Lio/agora/base/internal/video/VideoCodecStatus;";
		try {
			// Room for exactly three JNI arguments, in the order of the Java signature: frame,
			// encode info, codec-specific info.
			var __args = stackalloc JniArgumentValue [3];
			// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((videoFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFrame).Handle);
			__args [1] = new JniArgumentValue ((encodeInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encodeInfo).Handle);
			__args [2] = new JniArgumentValue ((codecSpecificInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codecSpecificInfo).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoCodecStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
}
		finally {
			// Keeps the three managed wrappers reachable until the Java call has returned;
			// otherwise the collector could finalize one mid-call and release the handle that was
			// already passed to Java.
			global::System.GC.KeepAlive (videoFrame);
			global::System.GC.KeepAlive (encodeInfo);
			global::System.GC.KeepAlive (codecSpecificInfo);
		}
		}

		/// <summary>
		/// Caches the delegate for the fillInputBuffer callback path.
		/// </summary>
		static Delegate? cb_fillInputBuffer_Ljava_nio_ByteBuffer_Lio_agora_base_VideoFrame_Buffer_;
#pragma warning disable 0169
		static Delegate GetFillInputBuffer_Ljava_nio_ByteBuffer_Lio_agora_base_VideoFrame_Buffer_Handler ()
		{
			if (cb_fillInputBuffer_Ljava_nio_ByteBuffer_Lio_agora_base_VideoFrame_Buffer_ == null)
				cb_fillInputBuffer_Ljava_nio_ByteBuffer_Lio_agora_base_VideoFrame_Buffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FillInputBuffer_Ljava_nio_ByteBuffer_Lio_agora_base_VideoFrame_Buffer_);
			return cb_fillInputBuffer_Ljava_nio_ByteBuffer_Lio_agora_base_VideoFrame_Buffer_;
		}

		/// <summary>
		/// Wraps the Java ByteBuffer and frame buffer without taking ownership, then runs the
		/// managed FillInputBuffer override.
		/// </summary>
		static void n_FillInputBuffer_Ljava_nio_ByteBuffer_Lio_agora_base_VideoFrame_Buffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, IntPtr native_videoFrameBuffer)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer? videoFrameBuffer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer> (native_videoFrameBuffer, JniHandleOwnership.DoNotTransfer);
			__this.FillInputBuffer (buffer!, videoFrameBuffer!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected forwarder to the Java fillInputBuffer method, which receives a ByteBuffer and
		/// a VideoFrame buffer and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("fillInputBuffer", "(Ljava/nio/ByteBuffer;Lio/agora/base/VideoFrame$Buffer;)V", "GetFillInputBuffer_Ljava_nio_ByteBuffer_Lio_agora_base_VideoFrame_Buffer_Handler")]
		protected virtual unsafe void FillInputBuffer (global::Java.Nio.ByteBuffer? buffer, global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer? videoFrameBuffer)
		{
			const string __id = "fillInputBuffer.(Ljava/nio/ByteBuffer;Lio/agora/base/VideoFrame$Buffer;)V";
		try {
			// Two JNI arguments, ByteBuffer first and frame buffer second, matching the Java
			// signature order.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
			__args [1] = new JniArgumentValue ((videoFrameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoFrameBuffer).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps both wrappers alive through the Java call, so their handles stay valid while
			// Java uses them.
			global::System.GC.KeepAlive (buffer);
			global::System.GC.KeepAlive (videoFrameBuffer);
		}
		}

		/// <summary>
		/// Caches the delegate for the initEncode callback path.
		/// </summary>
		static Delegate? cb_initEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_;
#pragma warning disable 0169
		static Delegate GetInitEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_Handler ()
		{
			if (cb_initEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_ == null)
				cb_initEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_InitEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_);
			return cb_initEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_;
		}

		/// <summary>
		/// Wraps the settings and callback handles as managed objects, calls the InitEncode
		/// override and returns its status as a local reference.
		/// </summary>
		static IntPtr n_InitEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings, IntPtr native__callback)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Base.Internal.Video.VideoEncoderSettings? settings = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoEncoderSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			global::IO.Agora.Base.Internal.Video.IVideoEncoderCallback? _callback = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IVideoEncoderCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InitEncode (settings!, _callback!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes encoder settings and a callback object to the Java initEncode method and wraps
		/// the returned VideoCodecStatus, which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("initEncode", "(Lio/agora/base/internal/video/VideoEncoder$Settings;Lio/agora/base/internal/video/VideoEncoder$Callback;)Lio/agora/base/internal/video/VideoCodecStatus;", "GetInitEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_Handler")]
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoCodecStatus? InitEncode (global::IO.Agora.Base.Internal.Video.VideoEncoderSettings? settings, global::IO.Agora.Base.Internal.Video.IVideoEncoderCallback? callback)
		{
			const string __id = "initEncode.(Lio/agora/base/internal/video/VideoEncoder$Settings;Lio/agora/base/internal/video/VideoEncoder$Callback;)Lio/agora/base/internal/video/VideoCodecStatus;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoCodecStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
}
		finally {
			// Keeps the settings and callback wrappers alive until the Java call has returned.
			global::System.GC.KeepAlive (settings);
			global::System.GC.KeepAlive (callback);
		}
		}

		/// <summary>
		/// Caches the delegate for the release callback path.
		/// </summary>
		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Calls the managed Release override and returns its status to Java as a local reference.
		/// </summary>
		static IntPtr n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Release ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java release method and wraps the VideoCodecStatus it returns; this
		/// managed wrapper itself is not disposed by the call.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetReleaseHandler")]
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoCodecStatus? Release ()
		{
			const string __id = "release.()Lio/agora/base/internal/video/VideoCodecStatus;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoCodecStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
}
		finally {
		}
		}

		/// <summary>
		/// Caches the delegate for setChannelParameters; the SJ suffix matches the Java short and
		/// long parameters.
		/// </summary>
		static Delegate? cb_setChannelParameters_SJ;
#pragma warning disable 0169
		static Delegate GetSetChannelParameters_SJHandler ()
		{
			if (cb_setChannelParameters_SJ == null)
				cb_setChannelParameters_SJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPSJ_L) n_SetChannelParameters_SJ);
			return cb_setChannelParameters_SJ;
		}

		/// <summary>
		/// Primitive arguments arrive by value, so packetLoss and roundTripTimeMs go straight to
		/// the override with no lookup or ownership handling.
		/// </summary>
		static IntPtr n_SetChannelParameters_SJ (IntPtr jnienv, IntPtr native__this, short packetLoss, long roundTripTimeMs)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetChannelParameters (packetLoss, roundTripTimeMs));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes packet loss as a Java short and round-trip time as a Java long to
		/// setChannelParameters and wraps the returned status.
		/// </summary>
		[global::Android.Runtime.Register ("setChannelParameters", "(SJ)Lio/agora/base/internal/video/VideoCodecStatus;", "GetSetChannelParameters_SJHandler")]
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoCodecStatus? SetChannelParameters (short packetLoss, long roundTripTimeMs)
		{
			const string __id = "setChannelParameters.(SJ)Lio/agora/base/internal/video/VideoCodecStatus;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			// Primitives are copied into the argument array by value, so no KeepAlive is needed
			// for them in the finally block.
			__args [0] = new JniArgumentValue (packetLoss);
			__args [1] = new JniArgumentValue (roundTripTimeMs);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoCodecStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
}
		finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='HardwareVideoEncoder']/method[@name='setMockEncoderQueueFull' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setMockEncoderQueueFull", "(Z)V", "")]
		public static unsafe void SetMockEncoderQueueFull (bool mockEncoderQueueFull)
		{
			// Registered with an empty handler name and invoked through StaticMethods, so Java
			// never calls back into managed code for it and it cannot be overridden.
			const string __id = "setMockEncoderQueueFull.(Z)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mockEncoderQueueFull);
			// Calls the static Java method on the class itself; no instance is involved.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
		}
		}

		/// <summary>
		/// Caches the delegate for the setRateAllocation callback path.
		/// </summary>
		static Delegate? cb_setRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_I;
#pragma warning disable 0169
		static Delegate GetSetRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_IHandler ()
		{
			if (cb_setRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_I == null)
				cb_setRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_SetRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_I);
			return cb_setRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_I;
		}

		/// <summary>
		/// Wraps the bitrate allocation handle without taking ownership; framerate arrives as a
		/// primitive int.
		/// </summary>
		static IntPtr n_SetRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bitrateAllocation, int framerate)
		{
			global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.HardwareVideoEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Base.Internal.Video.VideoEncoderBitrateAllocation? bitrateAllocation = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoEncoderBitrateAllocation> (native_bitrateAllocation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRateAllocation (bitrateAllocation!, framerate));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a bitrate allocation object and a frame rate to the Java setRateAllocation method
		/// and wraps the returned status.
		/// </summary>
		[global::Android.Runtime.Register ("setRateAllocation", "(Lio/agora/base/internal/video/VideoEncoder$BitrateAllocation;I)Lio/agora/base/internal/video/VideoCodecStatus;", "GetSetRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_IHandler")]
		public virtual unsafe global::IO.Agora.Base.Internal.Video.VideoCodecStatus? SetRateAllocation (global::IO.Agora.Base.Internal.Video.VideoEncoderBitrateAllocation? bitrateAllocation, int framerate)
		{
			const string __id = "setRateAllocation.(Lio/agora/base/internal/video/VideoEncoder$BitrateAllocation;I)Lio/agora/base/internal/video/VideoCodecStatus;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((bitrateAllocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitrateAllocation).Handle);
			// The frame rate is passed as a Java int by value, after the allocation handle,
			// matching the "(...BitrateAllocation;I)" signature.
			__args [1] = new JniArgumentValue (framerate);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.VideoCodecStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
}
		finally {
			// Only the object argument needs KeepAlive; the int was copied by value into the
			// argument array.
			global::System.GC.KeepAlive (bitrateAllocation);
		}
		}

		/// <summary>
		/// Shared member table keyed by the JNI class name; every instance and static call in this
		/// type resolves its method through it, and it is created during type initialization,
		/// before any of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/internal/video/HardwareVideoEncoder", typeof (HardwareVideoEncoder));

	}
}
