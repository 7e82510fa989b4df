/*
 * Bridges a set of RtcEngineImpl methods between managed code and the Java object it wraps, in
 * both directions. Each managed override packs its arguments into a stack-allocated JNI argument
 * array, calls the Java method by name and signature through _members, and returns the Java int
 * unchanged. Each static n_ method is the reverse path: Java calls it through a delegate, and it
 * looks up the managed peer for the Java this-handle, converts the arguments to managed values and
 * calls the managed method. Each Get...Handler builds that delegate on first request and caches it
 * in a cb_ field, and the Register attribute on each override ties the Java name and signature to
 * that handler. String arguments become JNI local references that are deleted after the call,
 * while object arguments are kept reachable with GC.KeepAlive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Video;

namespace JalraLia.Xamarin.Android.Internal {
	public partial class RtcEngineImpl {

#pragma warning disable 0169
		/// <summary>
		/// Called from Java when setDirectCdnStreamingVideoConfiguration is dispatched to managed
		/// code, and returns whatever the managed override returns, so the Java caller sees the
		/// same int result.
		/// </summary>
		static int n_SetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			// DoNotTransfer leaves ownership of the incoming handle with the JNI frame, so the
			// lookup neither deletes nor takes over the reference Java passed in.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java reference here gives a null config, which reaches the managed method as
			// null.
			var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			// This is a virtual C# call, so if a managed subclass overrides the method, that
			// override runs instead of the forwarding code below.
			int __ret = __this.SetDirectCdnStreamingVideoConfiguration (config);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this override to the Java method named in the first argument, with the JNI
		/// signature in the second (one object argument, int result), and names the static handler
		/// the runtime asks for the callback delegate.
		/// </summary>
		[Register ("setDirectCdnStreamingVideoConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
		public override unsafe int SetDirectCdnStreamingVideoConfiguration (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration config)
		{
			// The id is the Java name and signature joined by a dot, and _members uses it to find
			// the Java method. It must match the Register signature exactly, or the lookup will
			// not find the method.
			const string __id = "setDirectCdnStreamingVideoConfiguration.(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I";
			try {
				// There is one slot per Java parameter, and the array lives on the stack only for
				// this call, so it needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's existing handle is passed without creating a new
				// reference.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// Calls the Java method through JNI and returns its int result as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps config reachable until the Java call has finished, so collection or
				// finalization cannot release its handle while Java is still using it.
				GC.KeepAlive (config);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and reuses the cached one afterwards. The
		/// cast fixes the native shape: two pointers for the JNI environment and this, then one
		/// object reference, with an int result.
		/// </summary>
		static Delegate GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Handler ()
		{
			if (cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_ == null)
				cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_);
			return cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_;
		}

		/// <summary>
		/// Java-to-managed path for the one-argument setDualStreamMode overload, where mode arrives
		/// as a raw JNI handle and is wrapped before the call.
		/// </summary>
		static int n_SetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var mode = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			// Resolves to the one-argument overload, so each Java signature's handler must point
			// at the n_ method with the matching parameter list.
			int __ret = __this.SetDualStreamMode (mode);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This has the same Java name as the next overload, and only the signature string tells
		/// them apart, so each override registers its own handler.
		/// </summary>
		[Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Handler")]
		public override unsafe int SetDualStreamMode (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode mode)
		{
			const string __id = "setDualStreamMode.(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// mode is a Java object rather than a plain int, so it is passed through its
				// handle like any other object argument.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (mode);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument overload. Its delegate type has two object references after
		/// the two pointers, matching the extra streamConfig parameter.
		/// </summary>
		static Delegate GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Handler ()
		{
			if (cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_ == null)
				cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_);
			return cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_;
		}

		/// <summary>
		/// Wraps both incoming references without taking ownership, then calls the two-argument
		/// managed overload.
		/// </summary>
		static int n_SetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_streamConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var mode = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			var streamConfig = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SimulcastStreamConfig> (native_streamConfig, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDualStreamMode (mode, streamConfig);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature differs from the one-argument setDualStreamMode, so this overload has its
		/// own id, handler and cb_ cache field.
		/// </summary>
		[Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Handler")]
		public override unsafe int SetDualStreamMode (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode mode, global::JalraLia.Xamarin.Android.SimulcastStreamConfig streamConfig)
		{
			const string __id = "setDualStreamMode.(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I";
			try {
				// Two slots, in the order of the Java parameters: mode first, then streamConfig.
				// Swapping them would pass each object to the wrong Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each object argument is kept alive separately, because either one could
				// otherwise be collected before the Java call returns.
				GC.KeepAlive (mode);
				GC.KeepAlive (streamConfig);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setDualStreamModeEx, which adds a connection to the two-argument form, so
		/// the delegate carries three object references.
		/// </summary>
		static Delegate GetSetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_SetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_);
			return cb_setDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_;
		}

		static int n_SetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_streamConfig, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var mode = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			var streamConfig = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SimulcastStreamConfig> (native_streamConfig, JniHandleOwnership.DoNotTransfer);
			// connection is wrapped like the other objects, and a null Java reference reaches the
			// managed method as null.
			var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDualStreamModeEx (mode, streamConfig, connection);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("setDualStreamModeEx", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetSetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetDualStreamModeEx (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode mode, global::JalraLia.Xamarin.Android.SimulcastStreamConfig streamConfig, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "setDualStreamModeEx.(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I";
			try {
				// Three slots for mode, streamConfig and connection, in the Java parameter order
				// given by the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// All three objects stay reachable until this finally block runs, which is after
				// the Java call has returned or thrown.
				GC.KeepAlive (mode);
				GC.KeepAlive (streamConfig);
				GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for a method whose four parameters are Java ints. With no object
		/// arguments, nothing has to be wrapped or kept alive.
		/// </summary>
		static Delegate GetSetEarMonitoringAudioFrameParameters_IIIIHandler ()
		{
			if (cb_setEarMonitoringAudioFrameParameters_IIII == null)
				cb_setEarMonitoringAudioFrameParameters_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_SetEarMonitoringAudioFrameParameters_IIII);
			return cb_setEarMonitoringAudioFrameParameters_IIII;
		}

		/// <summary>
		/// The four ints arrive already as managed values, so only the this-handle needs a lookup
		/// before forwarding.
		/// </summary>
		static int n_SetEarMonitoringAudioFrameParameters_IIII (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel, int mode, int samplesPerCall)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetEarMonitoringAudioFrameParameters (sampleRate, channel, mode, samplesPerCall);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("setEarMonitoringAudioFrameParameters", "(IIII)I", "GetSetEarMonitoringAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetEarMonitoringAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			const string __id = "setEarMonitoringAudioFrameParameters.(IIII)I";
			// Primitive arguments are copied into the slots by value. There are no references to
			// release, so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The order must follow the signature: sampleRate, channel, mode, samplesPerCall. For
			// example, values 48000, 2, 0 and 1024 land in slots 0 to 3 in that order.
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (mode);
			__args [3] = new JniArgumentValue (samplesPerCall);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for two int parameters, cached the same way as the other handlers.
		/// </summary>
		static Delegate GetSetEffectPosition_IIHandler ()
		{
			if (cb_setEffectPosition_II == null)
				cb_setEffectPosition_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetEffectPosition_II);
			return cb_setEffectPosition_II;
		}

		/// <summary>
		/// soundId and pos pass straight through as ints.
		/// </summary>
		static int n_SetEffectPosition_II (IntPtr jnienv, IntPtr native__this, int soundId, int pos)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetEffectPosition (soundId, pos);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("setEffectPosition", "(II)I", "GetSetEffectPosition_IIHandler")]
		public override unsafe int SetEffectPosition (int soundId, int pos)
		{
			const string __id = "setEffectPosition.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot 0 takes soundId and slot 1 takes pos, matching the order in the signature.
			__args [0] = new JniArgumentValue (soundId);
			__args [1] = new JniArgumentValue (pos);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a single double parameter, matching the D in the Java signature.
		/// </summary>
		static Delegate GetSetEffectsVolume_DHandler ()
		{
			if (cb_setEffectsVolume_D == null)
				cb_setEffectsVolume_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_I) n_SetEffectsVolume_D);
			return cb_setEffectsVolume_D;
		}

		/// <summary>
		/// volume arrives as a double and is forwarded unchanged.
		/// </summary>
		static int n_SetEffectsVolume_D (IntPtr jnienv, IntPtr native__this, double volume)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetEffectsVolume (volume);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("setEffectsVolume", "(D)I", "GetSetEffectsVolume_DHandler")]
		public override unsafe int SetEffectsVolume (double volume)
		{
			const string __id = "setEffectsVolume.(D)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No range check is made here, so any double value reaches Java exactly as given.
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for one boolean parameter.
		/// </summary>
		static Delegate GetSetEnableSpeakerphone_ZHandler ()
		{
			if (cb_setEnableSpeakerphone_Z == null)
				cb_setEnableSpeakerphone_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetEnableSpeakerphone_Z);
			return cb_setEnableSpeakerphone_Z;
		}

		/// <summary>
		/// speakerOn is already a managed bool by the time this method runs.
		/// </summary>
		static int n_SetEnableSpeakerphone_Z (IntPtr jnienv, IntPtr native__this, bool speakerOn)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetEnableSpeakerphone (speakerOn);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("setEnableSpeakerphone", "(Z)I", "GetSetEnableSpeakerphone_ZHandler")]
		public override unsafe int SetEnableSpeakerphone (bool speakerOn)
		{
			const string __id = "setEnableSpeakerphone.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is stored as a JNI boolean argument.
			__args [0] = new JniArgumentValue (speakerOn);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for one Java string argument. A string travels as an object reference, so the
		/// delegate type is the same one used for single-object methods.
		/// </summary>
		static Delegate GetSetEncryptionMode_Ljava_lang_String_Handler ()
		{
			if (cb_setEncryptionMode_Ljava_lang_String_ == null)
				cb_setEncryptionMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetEncryptionMode_Ljava_lang_String_);
			return cb_setEncryptionMode_Ljava_lang_String_;
		}

		static int n_SetEncryptionMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptionMode)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// incoming reference.
			var encryptionMode = JNIEnv.GetString (native_encryptionMode, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetEncryptionMode (encryptionMode);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes one java.lang.String and returns int.
		/// </summary>
		[Register ("setEncryptionMode", "(Ljava/lang/String;)I", "GetSetEncryptionMode_Ljava_lang_String_Handler")]
		public override unsafe int SetEncryptionMode (string encryptionMode)
		{
			const string __id = "setEncryptionMode.(Ljava/lang/String;)I";
			// Creates a new JNI local reference holding a Java copy of the string. It is created
			// before the try, so the finally block deletes only a reference that exists.
			IntPtr native_encryptionMode = JNIEnv.NewString (encryptionMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encryptionMode);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the local reference even if the call throws. Without this, repeated
				// calls on a thread that stays in managed code could fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_encryptionMode);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Follows the same pattern as setEncryptionMode: a single string argument and a cached
		/// delegate.
		/// </summary>
		static Delegate GetSetEncryptionSecret_Ljava_lang_String_Handler ()
		{
			if (cb_setEncryptionSecret_Ljava_lang_String_ == null)
				cb_setEncryptionSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetEncryptionSecret_Ljava_lang_String_);
			return cb_setEncryptionSecret_Ljava_lang_String_;
		}

		static int n_SetEncryptionSecret_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_secret)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming reference is converted to a managed string before the call, and
			// ownership stays with Java.
			var secret = JNIEnv.GetString (native_secret, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetEncryptionSecret (secret);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("setEncryptionSecret", "(Ljava/lang/String;)I", "GetSetEncryptionSecret_Ljava_lang_String_Handler")]
		public override unsafe int SetEncryptionSecret (string secret)
		{
			const string __id = "setEncryptionSecret.(Ljava/lang/String;)I";
			// The same ownership rule applies: this method creates the reference and deletes it in
			// finally.
			IntPtr native_secret = JNIEnv.NewString (secret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_secret);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Released after the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_secret);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for five object references in signature order: two strings, the ExtensionInfo
		/// object, then two more strings.
		/// </summary>
		static Delegate GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_I) n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts four strings and one object, each without taking ownership of the reference
		/// Java passed.
		/// </summary>
		static int n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_extensionInfo, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			// extensionInfo is third of five parameters, so its position matters both here and in
			// the argument array of the override.
			var extensionInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ExtensionInfo> (native_extensionInfo, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// Calls the five-argument overload that takes ExtensionInfo.
			int __ret = __this.SetExtensionProperty (provider, extension, extensionInfo, key, value);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature is string, string, ExtensionInfo, string, string, with an int result.
		/// </summary>
		[Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProperty (string provider, string extension, global::JalraLia.Xamarin.Android.ExtensionInfo extensionInfo, string key, string value)
		{
			const string __id = "setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I";
			// All four strings become local references up front, and each is paired with a
			// DeleteLocalRef in the finally block.
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Five slots in signature order: provider, extension, extensionInfo, key, value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				// The object argument uses its wrapper handle, or IntPtr.Zero for null. Unlike the
				// strings it gets no new reference, so it is kept alive rather than deleted.
				__args [2] = new JniArgumentValue ((extensionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionInfo).Handle);
				__args [3] = new JniArgumentValue (native_key);
				__args [4] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each string reference this method created is deleted here, whether the call
				// returned or threw.
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
				// extensionInfo was not given a new reference, so it is only kept reachable, not
				// deleted.
				GC.KeepAlive (extensionInfo);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the four-string overload without ExtensionInfo, with four object references
		/// after the two pointers.
		/// </summary>
		static Delegate GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all four incoming strings without taking ownership and forwards them to the
		/// four-argument overload.
		/// </summary>
		static int n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetExtensionProperty (provider, extension, key, value);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature has four strings and an int result. It shares its Java name with the other
		/// setExtensionProperty overloads and is told apart only by this signature.
		/// </summary>
		[Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProperty (string provider, string extension, string key, string value)
		{
			const string __id = "setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			// Each string gets its own local reference, created in parameter order.
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// Four slots matching provider, extension, key and value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (native_key);
				__args [3] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only strings are passed, so cleanup is just deleting the four references, and
				// there is no object to keep alive.
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the overload ending in a MediaSourceType object. Its delegate has five
		/// object references: four strings, then the source type.
		/// </summary>
		static Delegate GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_I) n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Java-to-managed path for that overload, where four strings and one object are converted
		/// before the call.
		/// </summary>
		static int n_SetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key, IntPtr native_value, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			// sourceType is a Java object and is wrapped like any other, so a null reference gives
			// null.
			var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed five-argument overload with sourceType last, as in the
			// Java signature.
			int __ret = __this.SetExtensionProperty (provider, extension, key, value, sourceType);
			return __ret;
		}
#pragma warning restore 0169
	}
}
