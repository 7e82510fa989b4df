/*
 * Forwards a set of engine setter calls from managed code to the Java object behind this invoker
 * over JNI. Each method hands back the Java method's int result unchanged. Every method follows
 * one pattern: a constant holding the Java method name plus its JNI signature, a stack buffer of
 * JniArgumentValue entries filled in signature order, and one call to
 * _members.InstanceMethods.InvokeAbstractInt32Method on this instance. Primitive arguments go in
 * directly, Java-backed objects go in by their Handle (or IntPtr.Zero when null), and strings are
 * first turned into Java strings. The finally blocks delete those string local references and keep
 * object arguments reachable until the call has returned.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	partial class RtcEngineExInvoker {

		/// <summary>
		/// Register ties this override to the Java method named in the first argument, with the JNI
		/// signature in the second; the third names the connector used to route Java-side calls
		/// back to managed code. This signature takes one camera capturer configuration object and
		/// returns int, shown by the trailing I.
		/// </summary>
		[Register ("setCameraCapturerConfiguration", "(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetSetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
		public override unsafe int SetCameraCapturerConfiguration (global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration config)
		{
			// The key is the Java method name, a dot, then the exact JNI signature; it must match
			// the Register signature, since overloads such as the two setClientRole methods differ
			// only in the part after the dot.
			const string __id = "setCameraCapturerConfiguration.(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I";
			try {
				// stackalloc puts the argument array on the stack, so no heap allocation is made
				// and the buffer lives only until the method returns; its length must equal the
				// parameter count in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent as a null Java reference (IntPtr.Zero); otherwise the Java
				// reference held by the managed peer is passed.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The int from the Java method is returned as is; no status is checked or mapped
				// here, so callers must read the code themselves.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive holds config reachable until after the call; without it the GC could
				// collect the peer once its Handle has been read, and the Java reference could be
				// released while the Java method is still using it.
				global::System.GC.KeepAlive (config);
			}
		}

		[Register ("setCameraExposurePosition", "(FF)I", "GetSetCameraExposurePosition_FFHandler")]
		public override unsafe int SetCameraExposurePosition (float positionXinView, float positionYinView)
		{
			const string __id = "setCameraExposurePosition.(FF)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slots follow the order the Java signature lists the parameters, so swapping these
			// two lines would send X as Y with no error raised.
			__args [0] = new JniArgumentValue (positionXinView);
			__args [1] = new JniArgumentValue (positionYinView);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same shape as SetCameraExposurePosition; with only primitives there is no Java reference
		/// to release, so no try/finally is needed.
		/// </summary>
		[Register ("setCameraFocusPositionInPreview", "(FF)I", "GetSetCameraFocusPositionInPreview_FFHandler")]
		public override unsafe int SetCameraFocusPositionInPreview (float positionX, float positionY)
		{
			const string __id = "setCameraFocusPositionInPreview.(FF)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (positionX);
			__args [1] = new JniArgumentValue (positionY);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Z is the JNI code for boolean; the managed bool is stored in the slot as a Java boolean.
		/// </summary>
		[Register ("setCameraTorchOn", "(Z)I", "GetSetCameraTorchOn_ZHandler")]
		public override unsafe int SetCameraTorchOn (bool isOn)
		{
			const string __id = "setCameraTorchOn.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isOn);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// A single float; the factor is passed through with no range check on the managed side.
		/// </summary>
		[Register ("setCameraZoomFactor", "(F)I", "GetSetCameraZoomFactor_FHandler")]
		public override unsafe int SetCameraZoomFactor (float factor)
		{
			const string __id = "setCameraZoomFactor.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (factor);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The profile is a plain int, so no value is rejected before the call; the returned int is
		/// the only feedback.
		/// </summary>
		[Register ("setChannelProfile", "(I)I", "GetSetChannelProfile_IHandler")]
		public override unsafe int SetChannelProfile (int profile)
		{
			const string __id = "setChannelProfile.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (profile);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("setClientRole", "(I)I", "GetSetClientRole_IHandler")]
		public override unsafe int SetClientRole (int role)
		{
			const string __id = "setClientRole.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (role);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("setClientRole", "(ILio/agora/rtc2/ClientRoleOptions;)I", "GetSetClientRole_ILio_agora_rtc2_ClientRoleOptions_Handler")]
		public override unsafe int SetClientRole (int role, global::JalraLia.Xamarin.Android.ClientRoleOptions options)
		{
			const string __id = "setClientRole.(ILio/agora/rtc2/ClientRoleOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (role);
				// options may be null, in which case Java receives a null reference for the second
				// parameter while role is still sent.
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		[Register ("setCloudProxy", "(I)I", "GetSetCloudProxy_IHandler")]
		public override unsafe int SetCloudProxy (int proxyType)
		{
			const string __id = "setCloudProxy.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (proxyType);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Mixes a primitive with an object: only the object needs KeepAlive in finally, because
		/// the bool is stored in its slot by value.
		/// </summary>
		[Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Handler")]
		public override unsafe int SetColorEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.ColorEnhanceOptions options)
		{
			const string __id = "setColorEnhanceOptions.(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// sourceType is a Java-backed object rather than a C# enum, so it is marshalled by Handle
		/// like options and may be null.
		/// </summary>
		[Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetColorEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.ColorEnhanceOptions options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			const string __id = "setColorEnhanceOptions.(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (options);
				// Each object argument gets its own KeepAlive; both must stay reachable until
				// InvokeAbstractInt32Method has returned.
				global::System.GC.KeepAlive (sourceType);
			}
		}

		[Register ("setDefaultAudioRoutetoSpeakerphone", "(Z)I", "GetSetDefaultAudioRoutetoSpeakerphone_ZHandler")]
		public override unsafe int SetDefaultAudioRoutetoSpeakerphone (bool defaultToSpeaker)
		{
			const string __id = "setDefaultAudioRoutetoSpeakerphone.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (defaultToSpeaker);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Obsolete makes uses of this member raise a warning at build time; at run time it
		/// forwards to Java like the other setters.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("setDefaultMuteAllRemoteAudioStreams", "(Z)I", "GetSetDefaultMuteAllRemoteAudioStreams_ZHandler")]
		public override unsafe int SetDefaultMuteAllRemoteAudioStreams (bool muted)
		{
			const string __id = "setDefaultMuteAllRemoteAudioStreams.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Marked obsolete like the audio variant above; the muted flag is the only argument.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("setDefaultMuteAllRemoteVideoStreams", "(Z)I", "GetSetDefaultMuteAllRemoteVideoStreams_ZHandler")]
		public override unsafe int SetDefaultMuteAllRemoteVideoStreams (bool muted)
		{
			const string __id = "setDefaultMuteAllRemoteVideoStreams.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("setDirectCdnStreamingAudioConfiguration", "(I)I", "GetSetDirectCdnStreamingAudioConfiguration_IHandler")]
		public override unsafe int SetDirectCdnStreamingAudioConfiguration (int profile)
		{
			const string __id = "setDirectCdnStreamingAudioConfiguration.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (profile);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Takes the video encoder configuration object by Handle; a null config reaches Java as a
		/// null reference.
		/// </summary>
		[Register ("setDirectCdnStreamingVideoConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
		public override unsafe int SetDirectCdnStreamingVideoConfiguration (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration config)
		{
			const string __id = "setDirectCdnStreamingVideoConfiguration.(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// The SimulcastStreamMode argument is an object, not an int, so it goes through the Handle
		/// path and is kept alive in finally.
		/// </summary>
		[Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Handler")]
		public override unsafe int SetDualStreamMode (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode mode)
		{
			const string __id = "setDualStreamMode.(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Overload adding a stream config object in slot 1; either argument may be null on its
		/// own.
		/// </summary>
		[Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Handler")]
		public override unsafe int SetDualStreamMode (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode mode, global::JalraLia.Xamarin.Android.SimulcastStreamConfig streamConfig)
		{
			const string __id = "setDualStreamMode.(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (streamConfig);
			}
		}

		[Register ("setEarMonitoringAudioFrameParameters", "(IIII)I", "GetSetEarMonitoringAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetEarMonitoringAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			const string __id = "setEarMonitoringAudioFrameParameters.(IIII)I";
			// Four ints, (IIII)I, fill slots 0 to 3 in parameter order; with sampleRate 48000 and
			// channel 2, for example, 48000 lands in slot 0 and 2 in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (mode);
			__args [3] = new JniArgumentValue (samplesPerCall);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// soundId and pos are both ints, so slot order alone tells them apart; swapping them would
		/// still run but address the wrong values on the Java side.
		/// </summary>
		[Register ("setEffectPosition", "(II)I", "GetSetEffectPosition_IIHandler")]
		public override unsafe int SetEffectPosition (int soundId, int pos)
		{
			const string __id = "setEffectPosition.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (soundId);
			__args [1] = new JniArgumentValue (pos);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("setEffectsVolume", "(D)I", "GetSetEffectsVolume_DHandler")]
		public override unsafe int SetEffectsVolume (double volume)
		{
			const string __id = "setEffectsVolume.(D)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// D is the JNI code for double, so the volume keeps full double precision across the
			// call.
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[Register ("setEnableSpeakerphone", "(Z)I", "GetSetEnableSpeakerphone_ZHandler")]
		public override unsafe int SetEnableSpeakerphone (bool enabled)
		{
			const string __id = "setEnableSpeakerphone.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Obsolete string setter; strings need a conversion step that the primitive setters above
		/// do not.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("setEncryptionMode", "(Ljava/lang/String;)I", "GetSetEncryptionMode_Ljava_lang_String_Handler")]
		public override unsafe int SetEncryptionMode (string? encryptionMode)
		{
			const string __id = "setEncryptionMode.(Ljava/lang/String;)I";
			// The managed string is turned into a Java string before the try, creating a JNI local
			// reference that this method owns and must delete.
			var native_encryptionMode = global::Android.Runtime.JNIEnv.NewString (encryptionMode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encryptionMode);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
					// Deleting the local reference in finally frees it even if the Java call
					// throws; JNI local references are limited per frame, so leaking one on each
					// call could use them up on a long-lived thread.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_encryptionMode);
			}
		}

		[global::System.Obsolete (@"deprecated")]
		[Register ("setEncryptionSecret", "(Ljava/lang/String;)I", "GetSetEncryptionSecret_Ljava_lang_String_Handler")]
		public override unsafe int SetEncryptionSecret (string? secret)
		{
			const string __id = "setEncryptionSecret.(Ljava/lang/String;)I";
			// Same marshalling as SetEncryptionMode; the secret lives briefly as a Java string
			// local reference deleted in finally.
			var native_secret = global::Android.Runtime.JNIEnv.NewString (secret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_secret);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_secret);
			}
		}

		/// <summary>
		/// Four strings and one object: the strings become local references created up front, while
		/// extensionInfo is sent by its Handle.
		/// </summary>
		[Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProperty (string? provider, string? extension, global::JalraLia.Xamarin.Android.ExtensionInfo? extensionInfo, string? key, string? value)
		{
			const string __id = "setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I";
			var native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			var native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// Five slots in signature order: provider, extension, the extension info object,
				// key, value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				// extensionInfo sits in slot 2, between the strings, because that is where the
				// Java signature places it.
				__args [2] = new JniArgumentValue ((extensionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionInfo).Handle);
				__args [3] = new JniArgumentValue (native_key);
				__args [4] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				// The strings get DeleteLocalRef because this method created them; extensionInfo
				// was not created here, so it only needs KeepAlive and its reference stays with
				// its managed peer.
				global::System.GC.KeepAlive (extensionInfo);
			}
		}

		/// <summary>
		/// Overload without the extension info object: four strings only, so the finally block has
		/// no KeepAlive.
		/// </summary>
		[Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProperty (string? provider, string? extension, string? key, string? value)
		{
			const string __id = "setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			var native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			var native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (native_key);
				__args [3] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetExtensionProperty (string? provider, string? extension, string? key, string? value, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			const string __id = "setExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			var native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			var native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (native_key);
				__args [3] = new JniArgumentValue (native_value);
				// The trailing MediaSourceType object goes in slot 4, after the four string slots.
				__args [4] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Three strings map to slots 0 to 2, and each local reference is released in finally.
		/// </summary>
		[Register ("setExtensionProviderProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProviderProperty (string? provider, string? key, string? value)
		{
			const string __id = "setExtensionProviderProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			var native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// (ZII)I: a boolean followed by two ints, placed in that order.
		/// </summary>
		[Register ("setExternalAudioSink", "(ZII)I", "GetSetExternalAudioSink_ZIIHandler")]
		public override unsafe int SetExternalAudioSink (bool enabled, int sampleRate, int channels)
		{
			const string __id = "setExternalAudioSink.(ZII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (sampleRate);
			__args [2] = new JniArgumentValue (channels);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::System.Obsolete (@"deprecated")]
		[Register ("setExternalAudioSource", "(ZII)I", "GetSetExternalAudioSource_ZIIHandler")]
		public override unsafe int SetExternalAudioSource (bool enabled, int sampleRate, int channels)
		{
			const string __id = "setExternalAudioSource.(ZII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (sampleRate);
			__args [2] = new JniArgumentValue (channels);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same first three arguments plus two booleans, localPlayback and publish, in slots 3 and
		/// 4.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("setExternalAudioSource", "(ZIIZZ)I", "GetSetExternalAudioSource_ZIIZZHandler")]
		public override unsafe int SetExternalAudioSource (bool enabled, int sampleRate, int channels, bool localPlayback, bool publish)
		{
			const string __id = "setExternalAudioSource.(ZIIZZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (sampleRate);
			__args [2] = new JniArgumentValue (channels);
			__args [3] = new JniArgumentValue (localPlayback);
			__args [4] = new JniArgumentValue (publish);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Two booleans, then a Java-backed source type object that may be null.
		/// </summary>
		[Register ("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Handler")]
		public override unsafe int SetExternalVideoSource (bool enable, bool useTexture, global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType sourceType)
		{
			const string __id = "setExternalVideoSource.(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (useTexture);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Adds encodedOpt in slot 3; both object arguments are kept alive in finally.
		/// </summary>
		[Register ("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public override unsafe int SetExternalVideoSource (bool enable, bool useTexture, global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType sourceType, global::JalraLia.Xamarin.Android.EncodedVideoTrackOptions encodedOpt)
		{
			const string __id = "setExternalVideoSource.(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (useTexture);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				__args [3] = new JniArgumentValue ((encodedOpt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encodedOpt).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (sourceType);
				global::System.GC.KeepAlive (encodedOpt);
			}
		}

		/// <summary>
		/// lowGain and highGain are sent as two ints, low first, matching (II)I.
		/// </summary>
		[Register ("setHeadphoneEQParameters", "(II)I", "GetSetHeadphoneEQParameters_IIHandler")]
		public override unsafe int SetHeadphoneEQParameters (int lowGain, int highGain)
		{
			const string __id = "setHeadphoneEQParameters.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (lowGain);
			__args [1] = new JniArgumentValue (highGain);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The preset int is forwarded unchanged, and the call's int result is returned.
		/// </summary>
		[Register ("setHeadphoneEQPreset", "(I)I", "GetSetHeadphoneEQPreset_IHandler")]
		public override unsafe int SetHeadphoneEQPreset (int preset)
		{
			const string __id = "setHeadphoneEQPreset.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}
	}
}
