/*
 * Forwards each managed engine call to the Java method of the same name on the wrapped Java
 * object, and hands back that method's int result unchanged. Every method takes the same path. It
 * builds a JNI member key from the Java name and signature, packs its arguments into a stack
 * buffer of JniArgumentValue, then calls InvokeAbstractInt32Method on the shared _members table
 * with this object as the target. Primitives are passed by value, managed Java wrappers by their
 * Handle (IntPtr.Zero for null), and strings and arrays are first copied into new JNI local
 * references. Cleanup sits in finally blocks, so local references are deleted and wrappers kept
 * alive even when the Java call throws.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android {
	internal partial class RtcEngineInvoker : RtcEngine {

		/// <summary>
		/// Register ties this override to the Java method setCameraZoomFactor with JNI signature
		/// (F)I, which takes one float and returns an int. It also names the handler the runtime
		/// uses when the call arrives from Java.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraZoomFactor", "(F)I", "GetSetCameraZoomFactor_FHandler")]
		public override unsafe int SetCameraZoomFactor (float factor)
		{
			// The key is the Java name, a dot, then the JNI signature. _members uses it to find
			// the Java method, so both parts must match the Java declaration exactly or the lookup
			// fails at run time, not at build time.
			const string __id = "setCameraZoomFactor.(F)I";
			// The buffer lives on the stack and is gone when the method returns, so no heap
			// allocation is made. Its length must equal the number of parameters in the signature,
			// here one.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A float maps straight to a JNI jfloat, so factor is passed without conversion or
			// range check.
			__args [0] = new Java.Interop.JniArgumentValue (factor);
			 // The call dispatches virtually on this object's Java peer, so whatever
			 // implementation the Java class provides is what runs.
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			// The Java int goes back as is; the code here neither checks nor maps its value.
			return __rm;
		}

		[global::Android.Runtime.Register ("setChannelProfile", "(I)I", "GetSetChannelProfile_IHandler")]
		public override unsafe int SetChannelProfile (int profile)
		{
			const string __id = "setChannelProfile.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (profile);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The single-int overload of setClientRole; the next method is the overload that also
		/// passes an options object.
		/// </summary>
		[global::Android.Runtime.Register ("setClientRole", "(I)I", "GetSetClientRole_IHandler")]
		public override unsafe int SetClientRole (int role)
		{
			const string __id = "setClientRole.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (role);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// In the signature, ILio/...ClientRoleOptions; reads as an int followed by a Java object.
		/// The object is handed over by its JNI handle, not by value.
		/// </summary>
		[global::Android.Runtime.Register ("setClientRole", "(ILio/agora/rtc2/ClientRoleOptions;)I", "GetSetClientRole_ILio_agora_rtc2_ClientRoleOptions_Handler")]
		public override unsafe int SetClientRole (int role, ClientRoleOptions? options)
		{
			const string __id = "setClientRole.(ILio/agora/rtc2/ClientRoleOptions;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (role);
				// A null options becomes IntPtr.Zero, which JNI reads as Java null. A non-null one
				// is cast to Java.Lang.Object to reach its Handle.
				__args [1] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Handle is a raw pointer the collector does not trace. Without KeepAlive the
				// wrapper could be collected, and its Java reference released, while the call
				// still uses it. Being in finally, this holds on the throwing path too.
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// One int forwarded as proxyType; the code puts no limit on its value.
		/// </summary>
		[global::Android.Runtime.Register ("setCloudProxy", "(I)I", "GetSetCloudProxy_IHandler")]
		public override unsafe int SetCloudProxy (int proxyType)
		{
			const string __id = "setCloudProxy.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (proxyType);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Z in the signature is a Java boolean, so enabled is stored in slot 0 as a jboolean. The
		/// options object follows in slot 1, by handle.
		/// </summary>
		[global::Android.Runtime.Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Handler")]
		public override unsafe int SetColorEnhanceOptions (bool enabled, JalraLia.Xamarin.Android.Video.ColorEnhanceOptions? options)
		{
			const string __id = "setColorEnhanceOptions.(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (enabled);
				// Null handling matches the other object arguments: null goes through as a Java
				// null, and the decision about it is left to the Java method.
				__args [1] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This overload adds sourceType. It is a Java object wrapper rather than a C# enum, which
		/// is why it can be compared with null and is passed by handle.
		/// </summary>
		[global::Android.Runtime.Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetColorEnhanceOptions (bool enabled, JalraLia.Xamarin.Android.Video.ColorEnhanceOptions? options, Constants.MediaSourceType sourceType)
		{
			const string __id = "setColorEnhanceOptions.(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (enabled);
				__args [1] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Slot 2 must stay last because JNI matches arguments by position. The order
				// boolean, options, source type follows the signature exactly.
				__args [2] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
				// Each object argument gets its own KeepAlive. Dropping one would leave that
				// wrapper open to collection in the middle of the call.
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// One boolean, (Z)I, forwarded unchanged in slot 0.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultAudioRoutetoSpeakerphone", "(Z)I", "GetSetDefaultAudioRoutetoSpeakerphone_ZHandler")]
		public override unsafe int SetDefaultAudioRoutetoSpeakerphone (bool defaultToSpeaker)
		{
			const string __id = "setDefaultAudioRoutetoSpeakerphone.(Z)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (defaultToSpeaker);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Marked Obsolete, so callers get a build warning, but the call still reaches Java exactly
		/// like the others.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultMuteAllRemoteAudioStreams", "(Z)I", "GetSetDefaultMuteAllRemoteAudioStreams_ZHandler")]
		[Obsolete ("deprecated")]
		public override unsafe int SetDefaultMuteAllRemoteAudioStreams (bool muted)
		{
			const string __id = "setDefaultMuteAllRemoteAudioStreams.(Z)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (muted);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same obsolete one-boolean shape as the audio variant above, aimed at
		/// setDefaultMuteAllRemoteVideoStreams.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultMuteAllRemoteVideoStreams", "(Z)I", "GetSetDefaultMuteAllRemoteVideoStreams_ZHandler")]
		[Obsolete ("deprecated")]
		public override unsafe int SetDefaultMuteAllRemoteVideoStreams (bool muted)
		{
			const string __id = "setDefaultMuteAllRemoteVideoStreams.(Z)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (muted);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setDirectCdnStreamingAudioConfiguration", "(I)I", "GetSetDirectCdnStreamingAudioConfiguration_IHandler")]
		public override unsafe int SetDirectCdnStreamingAudioConfiguration (int profile)
		{
			const string __id = "setDirectCdnStreamingAudioConfiguration.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (profile);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// A single object argument still needs try/finally, so that KeepAlive on config runs after
		/// the Java call returns or throws.
		/// </summary>
		[global::Android.Runtime.Register ("setDirectCdnStreamingVideoConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
		public override unsafe int SetDirectCdnStreamingVideoConfiguration (JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config)
		{
			const string __id = "setDirectCdnStreamingVideoConfiguration.(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null config goes to Java as null, and the Java method decides what that means.
				__args [0] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Constants$SimulcastStreamMode is a nested Java type, written with $ in JNI signatures.
		/// mode is a wrapper object, so it travels by handle.
		/// </summary>
		[global::Android.Runtime.Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Handler")]
		public override unsafe int SetDualStreamMode (Constants.SimulcastStreamMode mode)
		{
			const string __id = "setDualStreamMode.(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Two-object overload: mode in slot 0, streamConfig in slot 1, and each is kept alive
		/// separately in the finally block.
		/// </summary>
		[global::Android.Runtime.Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Handler")]
		public override unsafe int SetDualStreamMode (Constants.SimulcastStreamMode mode, SimulcastStreamConfig? streamConfig)
		{
			const string __id = "setDualStreamMode.(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// streamConfig may be null, and is then sent as a Java null in slot 1.
				__args [1] = new Java.Interop.JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (mode);
				GC.KeepAlive (streamConfig);
			}
		}

		[global::Android.Runtime.Register ("setEarMonitoringAudioFrameParameters", "(IIII)I", "GetSetEarMonitoringAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetEarMonitoringAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			const string __id = "setEarMonitoringAudioFrameParameters.(IIII)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
			__args [0] = new Java.Interop.JniArgumentValue (sampleRate);
			__args [1] = new Java.Interop.JniArgumentValue (channel);
			__args [2] = new Java.Interop.JniArgumentValue (mode);
			__args [3] = new Java.Interop.JniArgumentValue (samplesPerCall);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// (II)I: soundId goes in slot 0 and pos in slot 1, both as plain ints.
		/// </summary>
		[global::Android.Runtime.Register ("setEffectPosition", "(II)I", "GetSetEffectPosition_IIHandler")]
		public override unsafe int SetEffectPosition (int soundId, int pos)
		{
			const string __id = "setEffectPosition.(II)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (soundId);
			__args [1] = new Java.Interop.JniArgumentValue (pos);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// D is a Java double, so volume keeps its full double precision across the call.
		/// </summary>
		[global::Android.Runtime.Register ("setEffectsVolume", "(D)I", "GetSetEffectsVolume_DHandler")]
		public override unsafe int SetEffectsVolume (double volume)
		{
			const string __id = "setEffectsVolume.(D)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (volume);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// One boolean, forwarded in slot 0.
		/// </summary>
		[global::Android.Runtime.Register ("setEnableSpeakerphone", "(Z)I", "GetSetEnableSpeakerphone_ZHandler")]
		public override unsafe int SetEnableSpeakerphone (bool enabled)
		{
			const string __id = "setEnableSpeakerphone.(Z)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (enabled);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Strings cannot go by handle. NewString makes a Java String copy held by a JNI local
		/// reference, and that reference has to be freed after the call.
		/// </summary>
		[global::Android.Runtime.Register ("setEncryptionMode", "(Ljava/lang/String;)I", "GetSetEncryptionMode_Ljava_lang_String_Handler")]
		[Obsolete ("deprecated")]
		public override unsafe int SetEncryptionMode (string? encryptionMode)
		{
			const string __id = "setEncryptionMode.(Ljava/lang/String;)I";
			// The conversion runs before try, so the finally block always has this value to
			// delete.
			IntPtr native_encryptionMode = JNIEnv.NewString (encryptionMode);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_encryptionMode);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Local references take up a limited per-thread table until the native frame
				// returns. Each one made here is deleted once the call ends, whether it returned
				// or threw.
				JNIEnv.DeleteLocalRef (native_encryptionMode);
			}
		}

		/// <summary>
		/// Same obsolete one-string pattern: convert to a local reference, call, then delete the
		/// reference in finally.
		/// </summary>
		[global::Android.Runtime.Register ("setEncryptionSecret", "(Ljava/lang/String;)I", "GetSetEncryptionSecret_Ljava_lang_String_Handler")]
		[Obsolete ("deprecated")]
		public override unsafe int SetEncryptionSecret (string? secret)
		{
			const string __id = "setEncryptionSecret.(Ljava/lang/String;)I";
			IntPtr native_secret = JNIEnv.NewString (secret);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_secret);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_secret);
			}
		}

		/// <summary>
		/// Five mixed arguments. The four strings become local references that are freed below,
		/// while extensionInfo is a wrapper and only needs KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProperty (string? provider, string? extension, ExtensionInfo? extensionInfo, string? key, string? value)
		{
			const string __id = "setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I";
			// All strings are converted up front in parameter order. extensionInfo takes slot 2,
			// between extension and key, to match the signature.
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
				__args [0] = new Java.Interop.JniArgumentValue (native_provider);
				__args [1] = new Java.Interop.JniArgumentValue (native_extension);
				__args [2] = new Java.Interop.JniArgumentValue ((extensionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionInfo).Handle);
				__args [3] = new Java.Interop.JniArgumentValue (native_key);
				__args [4] = new Java.Interop.JniArgumentValue (native_value);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
				// KeepAlive runs after the four deletes, so the wrapper outlives the call on every
				// path through this block.
				GC.KeepAlive (extensionInfo);
			}
		}

		/// <summary>
		/// The four-string overload, with no info object: only local references need freeing, so
		/// there is no KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProperty (string? provider, string? extension, string? key, string? value)
		{
			const string __id = "setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
				__args [0] = new Java.Interop.JniArgumentValue (native_provider);
				__args [1] = new Java.Interop.JniArgumentValue (native_extension);
				__args [2] = new Java.Interop.JniArgumentValue (native_key);
				__args [3] = new Java.Interop.JniArgumentValue (native_value);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Four strings plus a trailing source type wrapper. Cleanup therefore combines four
		/// DeleteLocalRef calls with one KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetExtensionProperty (string? provider, string? extension, string? key, string? value, Constants.MediaSourceType sourceType)
		{
			const string __id = "setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
				__args [0] = new Java.Interop.JniArgumentValue (native_provider);
				__args [1] = new Java.Interop.JniArgumentValue (native_extension);
				__args [2] = new Java.Interop.JniArgumentValue (native_key);
				__args [3] = new Java.Interop.JniArgumentValue (native_value);
				// The source type goes last in slot 4, passed by its handle or as null.
				__args [4] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Three strings, provider, key and value, each converted, passed in that order, and
		/// deleted after the call.
		/// </summary>
		[global::Android.Runtime.Register ("setExtensionProviderProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProviderProperty (string? provider, string? key, string? value)
		{
			const string __id = "setExtensionProviderProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (native_provider);
				__args [1] = new Java.Interop.JniArgumentValue (native_key);
				__args [2] = new Java.Interop.JniArgumentValue (native_value);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// (ZII)I: a boolean, then sampleRate and channels as two ints in slots 1 and 2.
		/// </summary>
		[global::Android.Runtime.Register ("setExternalAudioSink", "(ZII)I", "GetSetExternalAudioSink_ZIIHandler")]
		public override unsafe int SetExternalAudioSink (bool enabled, int sampleRate, int channels)
		{
			const string __id = "setExternalAudioSink.(ZII)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (enabled);
			__args [1] = new Java.Interop.JniArgumentValue (sampleRate);
			__args [2] = new Java.Interop.JniArgumentValue (channels);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setExternalAudioSource", "(ZII)I", "GetSetExternalAudioSource_ZIIHandler")]
		[Obsolete ("deprecated")]
		public override unsafe int SetExternalAudioSource (bool enabled, int sampleRate, int channels)
		{
			const string __id = "setExternalAudioSource.(ZII)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (enabled);
			__args [1] = new Java.Interop.JniArgumentValue (sampleRate);
			__args [2] = new Java.Interop.JniArgumentValue (channels);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setExternalAudioSource", "(ZIIZZ)I", "GetSetExternalAudioSource_ZIIZZHandler")]
		[Obsolete ("deprecated")]
		public override unsafe int SetExternalAudioSource (bool enabled, int sampleRate, int channels, bool localPlayback, bool publish)
		{
			const string __id = "setExternalAudioSource.(ZIIZZ)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
			__args [0] = new Java.Interop.JniArgumentValue (enabled);
			__args [1] = new Java.Interop.JniArgumentValue (sampleRate);
			__args [2] = new Java.Interop.JniArgumentValue (channels);
			__args [3] = new Java.Interop.JniArgumentValue (localPlayback);
			__args [4] = new Java.Interop.JniArgumentValue (publish);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Two booleans followed by an ExternalVideoSourceType wrapper, which is passed by handle
		/// and kept alive until the call ends.
		/// </summary>
		[global::Android.Runtime.Register ("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Handler")]
		public override unsafe int SetExternalVideoSource (bool enable, bool useTexture, Constants.ExternalVideoSourceType sourceType)
		{
			const string __id = "setExternalVideoSource.(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (enable);
				__args [1] = new Java.Interop.JniArgumentValue (useTexture);
				__args [2] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Adds encodedOpt as a fourth, object-typed argument. Either object may be null, and both
		/// are kept alive in finally.
		/// </summary>
		[global::Android.Runtime.Register ("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public override unsafe int SetExternalVideoSource (bool enable, bool useTexture, Constants.ExternalVideoSourceType sourceType, EncodedVideoTrackOptions? encodedOpt)
		{
			const string __id = "setExternalVideoSource.(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [4];
				__args [0] = new Java.Interop.JniArgumentValue (enable);
				__args [1] = new Java.Interop.JniArgumentValue (useTexture);
				__args [2] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				__args [3] = new Java.Interop.JniArgumentValue ((encodedOpt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encodedOpt).Handle);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (sourceType);
				GC.KeepAlive (encodedOpt);
			}
		}

		/// <summary>
		/// Two ints: lowGain in slot 0 and highGain in slot 1.
		/// </summary>
		[global::Android.Runtime.Register ("setHeadphoneEQParameters", "(II)I", "GetSetHeadphoneEQParameters_IIHandler")]
		public override unsafe int SetHeadphoneEQParameters (int lowGain, int highGain)
		{
			const string __id = "setHeadphoneEQParameters.(II)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (lowGain);
			__args [1] = new Java.Interop.JniArgumentValue (highGain);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// One int preset, forwarded unchecked.
		/// </summary>
		[global::Android.Runtime.Register ("setHeadphoneEQPreset", "(I)I", "GetSetHeadphoneEQPreset_IHandler")]
		public override unsafe int SetHeadphoneEQPreset (int preset)
		{
			const string __id = "setHeadphoneEQPreset.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (preset);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setHighPriorityUserList", "([II)I", "GetSetHighPriorityUserList_arrayIIHandler")]
		public override unsafe int SetHighPriorityUserList (int[]? uidList, int option)
		{
			const string __id = "setHighPriorityUserList.([II)I";
			// NewArray copies uidList into a new Java int[] held by a local reference, so Java
			// works on a copy, not on the managed memory.
			IntPtr native_uidList = JNIEnv.NewArray (uidList);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (native_uidList);
				__args [1] = new Java.Interop.JniArgumentValue (option);
				 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both steps run only for a non-null uidList. CopyArray writes the Java array's
				// elements back into uidList, so changes the Java method made show up to the
				// caller. For example, if Java sets element 0 of a two-element array to 7,
				// uidList[0] reads 7 after return.
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
			}
		}

		/// <summary>
		/// (ZZZ)I: three booleans in the order fullband, stereo, fullBitrate.
		/// </summary>
		[global::Android.Runtime.Register ("setHighQualityAudioParameters", "(ZZZ)I", "GetSetHighQualityAudioParameters_ZZZHandler")]
		public override unsafe int SetHighQualityAudioParameters (bool fullband, bool stereo, bool fullBitrate)
		{
			const string __id = "setHighQualityAudioParameters.(ZZZ)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
			__args [0] = new Java.Interop.JniArgumentValue (fullband);
			__args [1] = new Java.Interop.JniArgumentValue (stereo);
			__args [2] = new Java.Interop.JniArgumentValue (fullBitrate);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setInEarMonitoringVolume", "(I)I", "GetSetInEarMonitoringVolume_IHandler")]
		public override unsafe int SetInEarMonitoringVolume (int volume)
		{
			const string __id = "setInEarMonitoringVolume.(I)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (volume);
			 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}
	}
}
