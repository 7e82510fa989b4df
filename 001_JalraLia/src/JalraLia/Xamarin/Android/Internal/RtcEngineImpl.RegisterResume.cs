/*
 * Exposes one group of engine operations to C# by forwarding each call to the matching method on
 * the Java engine object through JNI, and also lets Java call back into C# overrides of those same
 * methods. A managed call converts strings to JNI local references, packs the arguments into a
 * stack buffer and invokes the Java method by its "name.signature" key, then frees the local
 * references and keeps passed objects alive in a finally block. The reverse path starts at the
 * Register attribute, whose third argument names a static Get…Handler method. That method lazily
 * builds and caches a delegate to an n_ method, which rebuilds managed arguments from JNI handles
 * and calls the virtual C# member.
 */
using System;
using JalraLia.Xamarin.Android.Internal;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal;

public partial class RtcEngineImpl : JalraLia.Xamarin.Android.RtcEngineInternal, JalraLia.Xamarin.Android.IAudioEffectManager {

	/// <summary>
	/// The Register attribute ties this member to the Java method registerExtension with JNI
	/// descriptor "(String, String, MediaSourceType) returns int" and names the connector that
	/// supplies the Java-to-managed delegate. Both strings become new JNI local references before
	/// the try block. The enum-like sourceType travels as a Java object handle. The int result is
	/// whatever the Java method returns, passed back unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("registerExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetRegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
	public override unsafe int RegisterExtension (string? provider, string? extension, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
	{
		// NewString creates a JNI local reference that this method owns, so the finally block must
		// delete it. Without that, each call leaks a local reference slot.
		var native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
		var native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
		try {
			// The three-slot buffer lives on the stack only for this call, so no heap allocation
			// or pinning is needed. Slot order must match the JNI descriptor exactly, because the
			// Java side reads arguments by position.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_provider);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_extension);
			// A null sourceType is sent as IntPtr.Zero, which Java sees as null. A non-null value
			// is cast to Java.Lang.Object to reach its Handle, so an implementation that is not a
			// Java peer throws InvalidCastException before the call is made.
			__args [2] = new global::Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
			// The key joins the Java method name and its JNI descriptor with a dot, and that key
			// selects the method to invoke. A mismatch between this string and the Register
			// attribute would call a different method or fail lookup at run time.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("registerExtension.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
			return __rm;
		} finally {
			// The local references are freed in finally so they are released even when the Java
			// call throws and the exception surfaces in managed code.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
			// KeepAlive keeps sourceType reachable until after the Java call returns. Otherwise
			// the garbage collector could finalize its peer and release the handle while Java is
			// still using it.
			GC.KeepAlive (sourceType);
		}
	}

	/// <summary>
	/// Same string-marshalling pattern as RegisterExtension, with two string arguments and no
	/// object arguments. For that reason no GC.KeepAlive is needed here.
	/// </summary>
	[global::Android.Runtime.Register ("registerLocalUserAccount", "(Ljava/lang/String;Ljava/lang/String;)I", "GetRegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
	public override unsafe int RegisterLocalUserAccount (string? appId, string? userAccount)
	{
		var native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
		var native_userAccount = global::Android.Runtime.JNIEnv.NewString (userAccount);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_appId);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_userAccount);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("registerLocalUserAccount.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
			return __rm;
		} finally {
			// Each NewString result is deleted exactly once. The two deletions are independent, so
			// their order does not matter.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAccount);
		}
	}

	/// <summary>
	/// The observer is passed by handle and the int type is passed by value. Passing a null
	/// observer sends a Java null rather than skipping the call.
	/// </summary>
	[global::Android.Runtime.Register ("registerMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetRegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
	public override unsafe int RegisterMediaMetadataObserver (global::JalraLia.Xamarin.Android.IMetadataObserver? observer, int type)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Interface-typed parameters have no Handle of their own, so the cast to
			// Java.Lang.Object is needed. It succeeds only for objects that are Java peers.
			__args [0] = new global::Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("registerMediaMetadataObserver.(Lio/agora/rtc2/IMetadataObserver;I)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (observer);
		}
	}

	/// <summary>
	/// Declared virtual rather than override, so this member is introduced by this class and is not
	/// part of RtcEngineInternal. The n_ callback below still dispatches to any subclass override.
	/// Both ints are copied by value with no range check on this side.
	/// </summary>
	[global::Android.Runtime.Register ("registerMediaPlayerAudioSpectrumObserver", "(ILio/agora/rtc2/audio/IAudioSpectrumObserver;I)I", "GetRegisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_IHandler")]
	public virtual unsafe int RegisterMediaPlayerAudioSpectrumObserver (int sourceId, global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer, int intervalInMS)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (sourceId);
			__args [1] = new global::Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (intervalInMS);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("registerMediaPlayerAudioSpectrumObserver.(ILio/agora/rtc2/audio/IAudioSpectrumObserver;I)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (observer);
		}
	}

	/// <summary>
	/// Single-argument observer registration. The receiver handle, or Java null, is the only slot
	/// in the buffer.
	/// </summary>
	[global::Android.Runtime.Register ("registerVideoEncodedFrameObserver", "(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I", "GetRegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_Handler")]
	public override unsafe int RegisterVideoEncodedFrameObserver (global::JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver? receiver)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("registerVideoEncodedFrameObserver.(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (receiver);
		}
	}

	/// <summary>
	/// Same shape as RegisterVideoEncodedFrameObserver, differing only in the observer interface
	/// and the Java method key.
	/// </summary>
	[global::Android.Runtime.Register ("registerVideoFrameObserver", "(Lio/agora/rtc2/video/IVideoFrameObserver;)I", "GetRegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_Handler")]
	public override unsafe int RegisterVideoFrameObserver (global::JalraLia.Xamarin.Android.Video.IVideoFrameObserver? observer)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("registerVideoFrameObserver.(Lio/agora/rtc2/video/IVideoFrameObserver;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (observer);
		}
	}

	/// <summary>
	/// Returns void, so InvokeVirtualVoidMethod is used and nothing comes back from Java. config is
	/// a class type that exposes Handle directly, so no cast is required, unlike the interface
	/// parameters.
	/// </summary>
	[global::Android.Runtime.Register ("reinitialize", "(Lio/agora/rtc2/RtcEngineConfig;)V", "GetReinitialize_Lio_agora_rtc2_RtcEngineConfig_Handler")]
	public virtual unsafe void Reinitialize (global::JalraLia.Xamarin.Android.RtcEngineConfig? config)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : config.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reinitialize.(Lio/agora/rtc2/RtcEngineConfig;)V", this, __args);
		} finally {
			GC.KeepAlive (config);
		}
	}

	/// <summary>
	/// The descriptor "(String, int, boolean) returns int" maps to channelId as a local reference,
	/// uid as a JNI int and isLocal as a JNI boolean. Only the string needs cleanup in finally.
	/// </summary>
	[global::Android.Runtime.Register ("releaseRecorder", "(Ljava/lang/String;IZ)I", "GetReleaseRecorder_Ljava_lang_String_IZHandler")]
	public virtual unsafe int ReleaseRecorder (string? channelId, int uid, bool isLocal)
	{
		var native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_channelId);
			__args [1] = new global::Java.Interop.JniArgumentValue (uid);
			__args [2] = new global::Java.Interop.JniArgumentValue (isLocal);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("releaseRecorder.(Ljava/lang/String;IZ)I", this, __args);
			return __rm;
		} finally {
			// This is the only JNI resource this method creates, so it is the only one released.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
		}
	}

	/// <summary>
	/// Void call that passes the handler's handle, or Java null. KeepAlive holds the handler's peer
	/// until Java has finished with the argument.
	/// </summary>
	[global::Android.Runtime.Register ("removeHandler", "(Lio/agora/rtc2/IAgoraEventHandler;)V", "GetRemoveHandler_Lio_agora_rtc2_IAgoraEventHandler_Handler")]
	public virtual unsafe void RemoveHandler (global::JalraLia.Xamarin.Android.IAgoraEventHandler? handler)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeHandler.(Lio/agora/rtc2/IAgoraEventHandler;)V", this, __args);
		} finally {
			GC.KeepAlive (handler);
		}
	}

	/// <summary>
	/// A single string argument, with the usual NewString and DeleteLocalRef pairing around the
	/// call.
	/// </summary>
	[global::Android.Runtime.Register ("renewToken", "(Ljava/lang/String;)I", "GetRenewToken_Ljava_lang_String_Handler")]
	public override unsafe int RenewToken (string? token)
	{
		var native_token = global::Android.Runtime.JNIEnv.NewString (token);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_token);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("renewToken.(Ljava/lang/String;)I", this, __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
		}
	}

	/// <summary>
	/// Takes no arguments, so the key is a compile-time constant and no argument buffer is
	/// allocated. The empty finally has no effect on the result.
	/// </summary>
	[global::Android.Runtime.Register ("resumeAllChannelMediaRelay", "()I", "GetResumeAllChannelMediaRelayHandler")]
	public override unsafe int ResumeAllChannelMediaRelay ()
	{
		const string __id = "resumeAllChannelMediaRelay.()I";
		try {
			// With no parameters, null is passed as the argument pointer.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// connection is a class type, so its Handle is read directly. KeepAlive covers the span of the
	/// Java call.
	/// </summary>
	[global::Android.Runtime.Register ("resumeAllChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
	public override unsafe int ResumeAllChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection? connection)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((connection == null) ? IntPtr.Zero : connection.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("resumeAllChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (connection);
		}
	}

	/// <summary>
	/// No-argument call, identical in shape to ResumeAllChannelMediaRelay apart from the method
	/// key.
	/// </summary>
	[global::Android.Runtime.Register ("resumeAllEffects", "()I", "GetResumeAllEffectsHandler")]
	public override unsafe int ResumeAllEffects ()
	{
		const string __id = "resumeAllEffects.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// No-argument call that returns the Java int result unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("resumeAudio", "()I", "GetResumeAudioHandler")]
	public override unsafe int ResumeAudio ()
	{
		const string __id = "resumeAudio.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// No-argument call that returns the Java int result unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("resumeAudioMixing", "()I", "GetResumeAudioMixingHandler")]
	public override unsafe int ResumeAudioMixing ()
	{
		const string __id = "resumeAudioMixing.()I";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// A single int argument is copied into a one-slot stack buffer. No JNI references are created,
	/// so there is nothing to release.
	/// </summary>
	[global::Android.Runtime.Register ("resumeEffect", "(I)I", "GetResumeEffect_IHandler")]
	public override unsafe int ResumeEffect (int soundId)
	{
		const string __id = "resumeEffect.(I)I";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (soundId);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Same pattern as ResumeEffect. audioIndex is passed through without validation on the managed
	/// side.
	/// </summary>
	[global::Android.Runtime.Register ("selectAudioTrack", "(I)I", "GetSelectAudioTrack_IHandler")]
	public override unsafe int SelectAudioTrack (int audioIndex)
	{
		const string __id = "selectAudioTrack.(I)I";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (audioIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Holds the delegate for Java-to-managed calls of registerExtension. It starts null and is
	/// filled on first request, then reused for the life of the process.
	/// </summary>
	static Delegate? cb_registerExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
	/// <summary>
	/// The method named in the Register attribute on RegisterExtension. It creates the delegate
	/// only if none is cached yet, and each later request gets the same instance.
	/// </summary>
	static Delegate GetRegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
	{
		// The cast picks the delegate type whose parameter list matches the n_ method:
		// environment, this, three references and an int return. JNINativeWrapper.CreateDelegate
		// then wraps that delegate for use as a native callback.
		if (cb_registerExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
			cb_registerExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_RegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_);
		return cb_registerExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
	}

	/// <summary>
	/// Entry point when Java invokes registerExtension on an object that has a managed peer. Every
	/// parameter arrives as a raw JNI handle and is converted before the virtual call.
	/// </summary>
	static int n_RegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_sourceType)
	{
		// GetObject finds the managed peer for the Java this reference. DoNotTransfer means the
		// caller keeps ownership of the JNI reference, so it is not freed here.
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Both strings are copied into managed strings without taking ownership of the incoming
		// references.
		var provider = global::Android.Runtime.JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
		var extension = global::Android.Runtime.JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
		var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
		// Calling through the virtual member lets a C# subclass override handle the Java call. The
		// base implementation instead forwards back to Java.
		int __ret = __this.RegisterExtension (provider, extension, sourceType);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for the two-string registerLocalUserAccount callback, filled lazily by the
	/// method below.
	/// </summary>
	static Delegate? cb_registerLocalUserAccount_Ljava_lang_String_Ljava_lang_String_;
	static Delegate GetRegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_registerLocalUserAccount_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_registerLocalUserAccount_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_RegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_);
		return cb_registerLocalUserAccount_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts both string handles, calls RegisterLocalUserAccount on the peer, and returns its
	/// int to Java.
	/// </summary>
	static int n_RegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appId, IntPtr native_userAccount)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var appId = global::Android.Runtime.JNIEnv.GetString (native_appId, JniHandleOwnership.DoNotTransfer);
		var userAccount = global::Android.Runtime.JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.RegisterLocalUserAccount (appId, userAccount);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for registerMediaMetadataObserver. Its delegate type combines one reference
	/// argument and one int argument.
	/// </summary>
	static Delegate? cb_registerMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I;
	static Delegate GetRegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler ()
	{
		if (cb_registerMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I == null)
			cb_registerMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_RegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I);
		return cb_registerMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I;
	}

	/// <summary>
	/// The observer handle is wrapped as the managed interface type, and type is already a plain
	/// int. The result is returned to Java unchanged.
	/// </summary>
	static int n_RegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, int type)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMetadataObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.RegisterMediaMetadataObserver (observer, type);
		return __ret;
	}

	/// <summary>
	/// Cached delegate whose parameter order is int, reference, int, matching the Java descriptor.
	/// </summary>
	static Delegate? cb_registerMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_I;
	static Delegate GetRegisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_IHandler ()
	{
		if (cb_registerMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_I == null)
			cb_registerMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_RegisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_I);
		return cb_registerMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_I;
	}

	/// <summary>
	/// Rebuilds the observer from its handle while sourceId and intervalInMS pass straight through.
	/// The call goes to the virtual member introduced in this class.
	/// </summary>
	static int n_RegisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_I (IntPtr jnienv, IntPtr native__this, int sourceId, IntPtr native_observer, int intervalInMS)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.RegisterMediaPlayerAudioSpectrumObserver (sourceId, observer, intervalInMS);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for registerVideoEncodedFrameObserver, built on first request.
	/// </summary>
	static Delegate? cb_registerVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_;
	static Delegate GetRegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_Handler ()
	{
		if (cb_registerVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_ == null)
			cb_registerVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_);
		return cb_registerVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_;
	}

	/// <summary>
	/// Wraps the receiver handle as the encoded-frame observer interface before calling the managed
	/// member.
	/// </summary>
	static int n_RegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiver)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var receiver = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver> (native_receiver, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.RegisterVideoEncodedFrameObserver (receiver);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for registerVideoFrameObserver. It shares its delegate type with other
	/// single-reference, int-returning callbacks.
	/// </summary>
	static Delegate? cb_registerVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_;
	static Delegate GetRegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_Handler ()
	{
		if (cb_registerVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_ == null)
			cb_registerVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_);
		return cb_registerVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_;
	}

	/// <summary>
	/// Wraps the observer handle and forwards it to RegisterVideoFrameObserver on the peer.
	/// </summary>
	static int n_RegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.RegisterVideoFrameObserver (observer);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for reinitialize. Its delegate type has a void return, matching the Java V
	/// descriptor.
	/// </summary>
	static Delegate? cb_reinitialize_Lio_agora_rtc2_RtcEngineConfig_;
	static Delegate GetReinitialize_Lio_agora_rtc2_RtcEngineConfig_Handler ()
	{
		if (cb_reinitialize_Lio_agora_rtc2_RtcEngineConfig_ == null)
			cb_reinitialize_Lio_agora_rtc2_RtcEngineConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Reinitialize_Lio_agora_rtc2_RtcEngineConfig_);
		return cb_reinitialize_Lio_agora_rtc2_RtcEngineConfig_;
	}

	/// <summary>
	/// Nothing is returned to Java because the managed Reinitialize is void.
	/// </summary>
	static void n_Reinitialize_Lio_agora_rtc2_RtcEngineConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (native_config, JniHandleOwnership.DoNotTransfer);
		__this.Reinitialize (config);
	}

	/// <summary>
	/// Cached delegate for releaseRecorder, whose delegate type carries a reference, an int and a
	/// bool.
	/// </summary>
	static Delegate? cb_releaseRecorder_Ljava_lang_String_IZ;
	static Delegate GetReleaseRecorder_Ljava_lang_String_IZHandler ()
	{
		if (cb_releaseRecorder_Ljava_lang_String_IZ == null)
			cb_releaseRecorder_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_I) n_ReleaseRecorder_Ljava_lang_String_IZ);
		return cb_releaseRecorder_Ljava_lang_String_IZ;
	}

	/// <summary>
	/// isLocal arrives already converted to bool, and only channelId needs conversion from a
	/// handle.
	/// </summary>
	static int n_ReleaseRecorder_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int uid, bool isLocal)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var channelId = global::Android.Runtime.JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.ReleaseRecorder (channelId, uid, isLocal);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for removeHandler, a void single-reference callback.
	/// </summary>
	static Delegate? cb_removeHandler_Lio_agora_rtc2_IAgoraEventHandler_;
	static Delegate GetRemoveHandler_Lio_agora_rtc2_IAgoraEventHandler_Handler ()
	{
		if (cb_removeHandler_Lio_agora_rtc2_IAgoraEventHandler_ == null)
			cb_removeHandler_Lio_agora_rtc2_IAgoraEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveHandler_Lio_agora_rtc2_IAgoraEventHandler_);
		return cb_removeHandler_Lio_agora_rtc2_IAgoraEventHandler_;
	}

	/// <summary>
	/// Wraps the handler handle as the managed handler interface and calls RemoveHandler on the
	/// peer.
	/// </summary>
	static void n_RemoveHandler_Lio_agora_rtc2_IAgoraEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var handler = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
		__this.RemoveHandler (handler);
	}

	/// <summary>
	/// Cached delegate for renewToken, built on first use.
	/// </summary>
	static Delegate? cb_renewToken_Ljava_lang_String_;
	static Delegate GetRenewToken_Ljava_lang_String_Handler ()
	{
		if (cb_renewToken_Ljava_lang_String_ == null)
			cb_renewToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RenewToken_Ljava_lang_String_);
		return cb_renewToken_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the token handle to a managed string and returns the managed result to Java.
	/// </summary>
	static int n_RenewToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var token = global::Android.Runtime.JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.RenewToken (token);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for the no-argument resumeAllChannelMediaRelay. Its delegate type takes only
	/// the environment and this pointers.
	/// </summary>
	static Delegate? cb_resumeAllChannelMediaRelay;
	static Delegate GetResumeAllChannelMediaRelayHandler ()
	{
		if (cb_resumeAllChannelMediaRelay == null)
			cb_resumeAllChannelMediaRelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResumeAllChannelMediaRelay);
		return cb_resumeAllChannelMediaRelay;
	}

	/// <summary>
	/// Looks up the peer and forwards the call. There are no arguments to convert.
	/// </summary>
	static int n_ResumeAllChannelMediaRelay (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.ResumeAllChannelMediaRelay ();
		return __ret;
	}

	/// <summary>
	/// Cached delegate for resumeAllChannelMediaRelayEx.
	/// </summary>
	static Delegate? cb_resumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
	static Delegate GetResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler ()
	{
		if (cb_resumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ == null)
			cb_resumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_);
		return cb_resumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
	}

	/// <summary>
	/// The connection handle is wrapped as the managed RtcConnection class before the call.
	/// </summary>
	static int n_ResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.ResumeAllChannelMediaRelayEx (connection);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for the no-argument resumeAllEffects.
	/// </summary>
	static Delegate? cb_resumeAllEffects;
	static Delegate GetResumeAllEffectsHandler ()
	{
		if (cb_resumeAllEffects == null)
			cb_resumeAllEffects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResumeAllEffects);
		return cb_resumeAllEffects;
	}

	/// <summary>
	/// Forwards to ResumeAllEffects and returns its int result to Java.
	/// </summary>
	static int n_ResumeAllEffects (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.ResumeAllEffects ();
		return __ret;
	}

	/// <summary>
	/// Cached delegate for the no-argument resumeAudio.
	/// </summary>
	static Delegate? cb_resumeAudio;
	static Delegate GetResumeAudioHandler ()
	{
		if (cb_resumeAudio == null)
			cb_resumeAudio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResumeAudio);
		return cb_resumeAudio;
	}

	/// <summary>
	/// Forwards to ResumeAudio on the peer found for the Java this reference.
	/// </summary>
	static int n_ResumeAudio (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.ResumeAudio ();
		return __ret;
	}

	/// <summary>
	/// Cached delegate for the no-argument resumeAudioMixing.
	/// </summary>
	static Delegate? cb_resumeAudioMixing;
	static Delegate GetResumeAudioMixingHandler ()
	{
		if (cb_resumeAudioMixing == null)
			cb_resumeAudioMixing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResumeAudioMixing);
		return cb_resumeAudioMixing;
	}

	/// <summary>
	/// Forwards to ResumeAudioMixing and passes its result back.
	/// </summary>
	static int n_ResumeAudioMixing (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.ResumeAudioMixing ();
		return __ret;
	}

	/// <summary>
	/// Cached delegate for resumeEffect, whose single int parameter needs no conversion.
	/// </summary>
	static Delegate? cb_resumeEffect_I;
	static Delegate GetResumeEffect_IHandler ()
	{
		if (cb_resumeEffect_I == null)
			cb_resumeEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ResumeEffect_I);
		return cb_resumeEffect_I;
	}

	/// <summary>
	/// soundId is passed straight through. Only the this reference is resolved.
	/// </summary>
	static int n_ResumeEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.ResumeEffect (soundId);
		return __ret;
	}

	/// <summary>
	/// Cached delegate for selectAudioTrack, built on first request.
	/// </summary>
	static Delegate? cb_selectAudioTrack_I;
	static Delegate GetSelectAudioTrack_IHandler ()
	{
		if (cb_selectAudioTrack_I == null)
			cb_selectAudioTrack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SelectAudioTrack_I);
		return cb_selectAudioTrack_I;
	}

	/// <summary>
	/// Resolves the peer and forwards audioIndex unchanged. Its int result becomes the Java return
	/// value.
	/// </summary>
	static int n_SelectAudioTrack_I (IntPtr jnienv, IntPtr native__this, int audioIndex)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.SelectAudioTrack (audioIndex);
		return __ret;
	}

}
