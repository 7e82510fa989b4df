/*
 * Bridges a group of Java engine methods to managed code: taking a snapshot on a connection,
 * unregistering spectrum and metadata observers, unloading sound effects, and updating channel
 * options, media relay, CDN streaming options, local transcoding and RTMP transcoding. Each
 * operation has three parts: a static handler getter that lazily builds and caches a delegate, a
 * static n_ callback that turns JNI handles into managed objects, and a public wrapper that calls
 * the Java method through the shared _members instance-method table. Managed callers go out
 * through InvokeVirtualInt32Method. Java callers come in through the cached delegate to the n_
 * callback, which dispatches to the same virtual wrapper so a managed subclass override runs.
 * Every public wrapper returns the Java int result unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal;

public partial class RtcEngineImpl : RtcEngineInternal, JalraLia.Xamarin.Android.IAudioEffectManager {

#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on TakeSnapshotEx names this method as its connector. The runtime
	/// calls it to get the delegate that Java uses to reach n_TakeSnapshotEx when a managed
	/// subclass overrides the wrapper.
	/// </summary>
	static Delegate GetTakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_Handler ()
	{
		// Builds the delegate on first request only and reuses it after that. The delegate type's
		// letters follow the callback's parameters: PPLIL_I means env pointer, this pointer,
		// object, int, object, returning int.
		if (cb_takeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_ == null)
			cb_takeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_TakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_);
		return cb_takeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_;
	}

	/// <summary>
	/// Entry point from Java. It receives raw JNI handles for the engine, the connection and the
	/// path string, and converts each one before calling the managed wrapper.
	/// </summary>
	static int n_TakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, int uid, IntPtr native_filePath)
	{
		// DoNotTransfer leaves ownership of the incoming JNI reference with the caller, so this
		// lookup neither frees nor takes over the handle Java passed in.
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
		// Converts the Java string handle into a managed string. The handle itself is not owned
		// here, for the same reason as the object lookups.
		string? filePath = global::Android.Runtime.JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
		// Calls through the virtual member, so a subclass override handles the Java call instead
		// of looping back to the Java method.
		var __ret = __this.TakeSnapshotEx (connection, uid, filePath);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='takeSnapshotEx' and count(parameter)=3 and parameter[1][@type='io.agora.rtc2.RtcConnection'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[Register ("takeSnapshotEx", "(Lio/agora/rtc2/RtcConnection;ILjava/lang/String;)I", "GetTakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_Handler")]
	public override unsafe int TakeSnapshotEx (JalraLia.Xamarin.Android.RtcConnection? connection, int uid, string? filePath)
	{
		// Makes a Java string for the path before entering try. The finally block can then release
		// it whatever the invoke does.
		IntPtr native_filePath = JNIEnv.NewString (filePath);
		try {
			// Arguments go in a stack buffer, in the order of the JNI signature
			// "(L...RtcConnection;ILjava/lang/String;)I": connection object, int uid, string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null managed connection is sent as IntPtr.Zero, which Java receives as a null
			// reference. Otherwise the wrapper's existing Java handle is passed.
			__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
			__args [1] = new JniArgumentValue (uid);
			__args [2] = new JniArgumentValue (native_filePath);
			// The key string is the Java method name, a dot, and the JNI signature. The _members
			// table uses it to find the Java method, and it must match the Register attribute
			// exactly.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("takeSnapshotEx.(Lio/agora/rtc2/RtcConnection;ILjava/lang/String;)I", this, __args);
			return __rm;
		} finally {
			// Frees the local reference made by NewString, so repeated calls on one thread do not
			// pile up local references.
			JNIEnv.DeleteLocalRef (native_filePath);
			// Keeps the connection wrapper reachable until the Java call has returned, so its
			// handle stays valid while Java still reads it.
			GC.KeepAlive (connection);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector named by the Register attribute on UnRegisterAudioSpectrumObserver. PPL_I means
	/// env, this, one object argument, returning int.
	/// </summary>
	static Delegate GetUnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler ()
	{
		// The delegate is cached after first use, so later registrations reuse the same instance.
		if (cb_unRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ == null)
			cb_unRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_);
		return cb_unRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
	}

	/// <summary>
	/// Java-side entry for unregistering a spectrum observer. It maps the engine and observer
	/// handles to managed objects, then calls the virtual wrapper.
	/// </summary>
	static int n_UnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The observer is resolved as the managed interface type, which the wrapper then casts
		// back to Java.Lang.Object to get its handle.
		var observer = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UnRegisterAudioSpectrumObserver (observer);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='unRegisterAudioSpectrumObserver' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.IAudioSpectrumObserver']]"
	[Register ("unRegisterAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetUnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
	public override unsafe int UnRegisterAudioSpectrumObserver (JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
	{
		// Only the observer reference needs guarding, so the try exists solely for the KeepAlive
		// in finally.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The observer interface is cast to Java.Lang.Object to read its JNI handle. Null
			// becomes IntPtr.Zero and reaches Java as null.
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("unRegisterAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", this, __args);
			return __rm;
		} finally {
			// Holds the observer wrapper alive until the Java method has finished using the handle
			// taken from it.
			GC.KeepAlive (observer);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UnloadAllEffects. PP_I means only the env and this pointers, returning int.
	/// </summary>
	static Delegate GetUnloadAllEffectsHandler ()
	{
		if (cb_unloadAllEffects == null)
			cb_unloadAllEffects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_UnloadAllEffects);
		return cb_unloadAllEffects;
	}

	/// <summary>
	/// Java-side entry with no arguments beyond the engine handle. It forwards straight to the
	/// virtual wrapper.
	/// </summary>
	static int n_UnloadAllEffects (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UnloadAllEffects ();
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='unloadAllEffects' and count(parameter)=0]"
	[Register ("unloadAllEffects", "()I", "GetUnloadAllEffectsHandler")]
	public override unsafe int UnloadAllEffects ()
	{
		// Passes null for the argument buffer because the Java signature "()I" takes no
		// parameters. No try/finally is needed, since there are no references to free or keep
		// alive.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("unloadAllEffects.()I", this, null);
		return __rm;
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UnloadEffect. PPI_I means env, this and one int, returning int.
	/// </summary>
	static Delegate GetUnloadEffect_IHandler ()
	{
		if (cb_unloadEffect_I == null)
			cb_unloadEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_UnloadEffect_I);
		return cb_unloadEffect_I;
	}

	/// <summary>
	/// The soundId arrives as a plain int from Java, so only the engine handle needs converting.
	/// </summary>
	static int n_UnloadEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UnloadEffect (soundId);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='unloadEffect' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("unloadEffect", "(I)I", "GetUnloadEffect_IHandler")]
	public override unsafe int UnloadEffect (int soundId)
	{
		// A one-slot buffer holds the int soundId. No try/finally is needed, since the argument is
		// a value, not a reference.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (soundId);
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("unloadEffect.(I)I", this, __args);
		return __rm;
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UnregisterMediaMetadataObserver. PPLI_I means env, this, an object, then an
	/// int, returning int.
	/// </summary>
	static Delegate GetUnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler ()
	{
		if (cb_unregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I == null)
			cb_unregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_UnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I);
		return cb_unregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I;
	}

	/// <summary>
	/// Maps the observer handle to the managed interface and passes the int type through unchanged
	/// to the virtual wrapper.
	/// </summary>
	static int n_UnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, int type)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var observer = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IMetadataObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UnregisterMediaMetadataObserver (observer, type);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='unregisterMediaMetadataObserver' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.IMetadataObserver'] and parameter[2][@type='int']]"
	[Register ("unregisterMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetUnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
	public override unsafe int UnregisterMediaMetadataObserver (JalraLia.Xamarin.Android.IMetadataObserver? observer, int type)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order must follow "(Lio/.../IMetadataObserver;I)I": the observer handle first,
			// then the int type.
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			__args [1] = new JniArgumentValue (type);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("unregisterMediaMetadataObserver.(Lio/agora/rtc2/IMetadataObserver;I)I", this, __args);
			return __rm;
		} finally {
			// Keeps the observer wrapper alive across the Java call that reads its handle.
			GC.KeepAlive (observer);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UnregisterMediaPlayerAudioSpectrumObserver. PPIL_I puts the int before the
	/// object, matching the Java signature "(IL...;)I".
	/// </summary>
	static Delegate GetUnregisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_Handler ()
	{
		if (cb_unregisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_ == null)
			cb_unregisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_UnregisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_);
		return cb_unregisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_;
	}

	/// <summary>
	/// Here the int sourceId comes before the observer handle, the reverse of the metadata observer
	/// callback. The lookup keeps that order when calling the wrapper.
	/// </summary>
	static int n_UnregisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_ (IntPtr jnienv, IntPtr native__this, int sourceId, IntPtr native_observer)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var observer = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UnregisterMediaPlayerAudioSpectrumObserver (sourceId, observer);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='unregisterMediaPlayerAudioSpectrumObserver' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.audio.IAudioSpectrumObserver']]"
	[Register ("unregisterMediaPlayerAudioSpectrumObserver", "(ILio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetUnregisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
	public virtual unsafe int UnregisterMediaPlayerAudioSpectrumObserver (int sourceId, JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// sourceId takes slot 0 and the observer slot 1. Swapping them would break the match
			// with the signature used in the key.
			__args [0] = new JniArgumentValue (sourceId);
			__args [1] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("unregisterMediaPlayerAudioSpectrumObserver.(ILio/agora/rtc2/audio/IAudioSpectrumObserver;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (observer);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UpdateChannelMediaOptions. PPL_I means env, this and one object, returning
	/// int.
	/// </summary>
	static Delegate GetUpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_Handler ()
	{
		if (cb_updateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_ == null)
			cb_updateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_);
		return cb_updateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_;
	}

	/// <summary>
	/// Resolves the options handle to the managed ChannelMediaOptions wrapper before calling the
	/// virtual method.
	/// </summary>
	static int n_UpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UpdateChannelMediaOptions (options);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='updateChannelMediaOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ChannelMediaOptions']]"
	[Register ("updateChannelMediaOptions", "(Lio/agora/rtc2/ChannelMediaOptions;)I", "GetUpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
	public override unsafe int UpdateChannelMediaOptions (JalraLia.Xamarin.Android.ChannelMediaOptions? options)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null options object reaches Java as a null reference. Any check for it happens on
			// the Java side.
			__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("updateChannelMediaOptions.(Lio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (options);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UpdateChannelMediaOptionsEx. PPLL_I means env, this and two object arguments,
	/// returning int.
	/// </summary>
	static Delegate GetUpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_Handler ()
	{
		if (cb_updateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_ == null)
			cb_updateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_UpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_);
		return cb_updateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_;
	}

	/// <summary>
	/// Converts both the options and the connection handles, in signature order, before
	/// dispatching.
	/// </summary>
	static int n_UpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options, IntPtr native_connection)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
		var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UpdateChannelMediaOptionsEx (options, connection);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='updateChannelMediaOptionsEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.ChannelMediaOptions'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
	[Register ("updateChannelMediaOptionsEx", "(Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_Handler")]
	public override unsafe int UpdateChannelMediaOptionsEx (JalraLia.Xamarin.Android.ChannelMediaOptions? options, JalraLia.Xamarin.Android.RtcConnection? connection)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			// The connection takes slot 1 after the options, as in
			// "(L...ChannelMediaOptions;L...RtcConnection;)I".
			__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("updateChannelMediaOptionsEx.(Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			return __rm;
		} finally {
			// Both wrappers are kept alive, because each handle was read before the call and Java
			// uses both during it.
			GC.KeepAlive (options);
			GC.KeepAlive (connection);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UpdateChannelMediaRelay. PPL_I means a single object argument.
	/// </summary>
	static Delegate GetUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler ()
	{
		if (cb_updateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ == null)
			cb_updateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_);
		return cb_updateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
	}

	/// <summary>
	/// Turns the relay configuration handle into its managed wrapper and forwards it to the virtual
	/// method.
	/// </summary>
	static int n_UpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UpdateChannelMediaRelay (channelMediaRelayConfiguration);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='updateChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
	[Register ("updateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
	public override unsafe int UpdateChannelMediaRelay (JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The relay configuration's handle, or IntPtr.Zero for null, is the only argument.
			__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("updateChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (channelMediaRelayConfiguration);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UpdateChannelMediaRelayEx. It has the same two-object PPLL_I shape as the
	/// channel options Ex variant.
	/// </summary>
	static Delegate GetUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler ()
	{
		if (cb_updateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ == null)
			cb_updateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_UpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_);
		return cb_updateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
	}

	/// <summary>
	/// Resolves the relay configuration and the connection in signature order, then forwards both.
	/// </summary>
	static int n_UpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration, IntPtr native_connection)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer)!;
		var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UpdateChannelMediaRelayEx (channelMediaRelayConfiguration, connection);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='updateChannelMediaRelayEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
	[Register ("updateChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
	public override unsafe int UpdateChannelMediaRelayEx (JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, JalraLia.Xamarin.Android.RtcConnection? connection)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
			// The connection fills the second slot. Null maps to IntPtr.Zero independently of the
			// first argument.
			__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("updateChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			return __rm;
		} finally {
			// Each of the two wrappers whose handles went into the buffer is kept alive until the
			// call returns.
			GC.KeepAlive (channelMediaRelayConfiguration);
			GC.KeepAlive (connection);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UpdateDirectCdnStreamingMediaOptions, taking a single object argument.
	/// </summary>
	static Delegate GetUpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler ()
	{
		if (cb_updateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ == null)
			cb_updateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_);
		return cb_updateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_;
	}

	/// <summary>
	/// Converts the CDN streaming options handle and passes it to the virtual wrapper.
	/// </summary>
	static int n_UpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UpdateDirectCdnStreamingMediaOptions (options);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='updateDirectCdnStreamingMediaOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.DirectCdnStreamingMediaOptions']]"
	[Register ("updateDirectCdnStreamingMediaOptions", "(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetUpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
	public override unsafe int UpdateDirectCdnStreamingMediaOptions (JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Converts the options to a handle, or to IntPtr.Zero when null, for the one-argument
			// signature.
			__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("updateDirectCdnStreamingMediaOptions.(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (options);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UpdateLocalTranscoderConfiguration, taking a single object argument.
	/// </summary>
	static Delegate GetUpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler ()
	{
		if (cb_updateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_ == null)
			cb_updateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_);
		return cb_updateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_;
	}

	/// <summary>
	/// Maps the transcoder configuration handle to its managed wrapper before dispatch.
	/// </summary>
	static int n_UpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.LocalTranscoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UpdateLocalTranscoderConfiguration (config);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='updateLocalTranscoderConfiguration' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LocalTranscoderConfiguration']]"
	[Register ("updateLocalTranscoderConfiguration", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetUpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
	public override unsafe int UpdateLocalTranscoderConfiguration (JalraLia.Xamarin.Android.LocalTranscoderConfiguration? config)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The configuration object's handle is the only value passed to Java.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("updateLocalTranscoderConfiguration.(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (config);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for UpdateRtmpTranscoding, taking a single object argument.
	/// </summary>
	static Delegate GetUpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_Handler ()
	{
		if (cb_updateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_ == null)
			cb_updateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_UpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_);
		return cb_updateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_;
	}

	/// <summary>
	/// Converts the LiveTranscoding handle and forwards it to the virtual wrapper.
	/// </summary>
	static int n_UpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transcoding)
	{
		var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var transcoding = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveTranscoding> (native_transcoding, JniHandleOwnership.DoNotTransfer)!;
		var __ret = __this.UpdateRtmpTranscoding (transcoding);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineImpl']/method[@name='updateRtmpTranscoding' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.live.LiveTranscoding']]"
	[Register ("updateRtmpTranscoding", "(Lio/agora/rtc2/live/LiveTranscoding;)I", "GetUpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
	public override unsafe int UpdateRtmpTranscoding (JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The transcoding handle, or IntPtr.Zero for null, fills the one argument slot.
			__args [0] = new JniArgumentValue ((transcoding == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("updateRtmpTranscoding.(Lio/agora/rtc2/live/LiveTranscoding;)I", this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (transcoding);
		}
	}
#pragma warning disable 0169
	/// <summary>
	/// Connector for the Ex RTMP transcoding variant. It caches a PPLL_I delegate taking the
	/// transcoding and a connection as object arguments, returning int.
	/// </summary>
	static Delegate GetUpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler ()
	{
		// As with the other connectors, the delegate is built once and cached, so every lookup
		// after the first returns the same instance.
		if (cb_updateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ == null)
			cb_updateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_UpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_);
		return cb_updateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_;
	}
#pragma warning restore 0169
}
