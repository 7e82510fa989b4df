/*
 * Forwards engine settings from managed code to a wrapped Java object over JNI. Each override
 * fills a stack-allocated argument array whose slot order and count follow the JNI signature in
 * its Register attribute. It then passes that array, with a "name.signature" key, to the shared
 * _members table, which calls the Java method on this instance and returns its int result (the one
 * void method returns nothing). Object arguments are sent as their Java handles, and strings and
 * int arrays are first converted into temporary Java values. A finally block then keeps managed
 * arguments alive or releases those temporary references once the call returns.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace JalraLia.Xamarin.Android
{
	internal partial class RtcEngineInvoker : RtcEngine {

		/// <summary>
		/// Register links this override to the Java method setLocalAccessPoint, whose JNI signature
		/// takes one object of the named class and returns I (a Java int). The third string names
		/// the connector the runtime uses when Java calls into managed code. Keep the name and
		/// signature here in step with __id below.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalAccessPoint", "(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", "GetSetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_Handler")]
		public override unsafe int SetLocalAccessPoint (JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration config)
		{
			// The key is the Java method name, a dot, then its JNI signature. _members finds the
			// Java method from this string, so a mismatch only shows up when the call runs, not at
			// compile time.
			const string __id = "setLocalAccessPoint.(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I";
			try {
				// stackalloc places the one-slot array in this call's stack frame, so it needs no
				// heap allocation and is gone on return. Its length must equal the number of
				// parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's Handle, a JNI reference to its Java peer, goes in slot 0.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// Calls the Java method on this instance's peer with the filled slots and hands
				// back the jint it returns as a C# int.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs on both return and exception, keeping the managed wrapper reachable until
				// the Java call has finished. Without it, the garbage collector could finalize
				// config and release the handle passed in slot 0 while Java is still using it.
				GC.KeepAlive (config);
			}
		}

		[global::Android.Runtime.Register ("setLocalPublishFallbackOption", "(I)I", "GetSetLocalPublishFallbackOption_IHandler")]
		public override unsafe int SetLocalPublishFallbackOption (int option)
		{
			const string __id = "setLocalPublishFallbackOption.(I)I";
			// Primitive-only methods need no try/finally, because ints are copied by value into
			// the slots and nothing is created that must be released.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Callers get a compiler warning for using this overload, but the call is still forwarded
		/// to Java as usual.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setLocalRenderMode", "(I)I", "GetSetLocalRenderMode_IHandler")]
		public override unsafe int SetLocalRenderMode (int renderMode)
		{
			const string __id = "setLocalRenderMode.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (renderMode);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// This has the same Java name as the overload above but the signature (II)I, so its __id
		/// differs and JNI resolves the two-int version.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalRenderMode", "(II)I", "GetSetLocalRenderMode_IIHandler")]
		public override unsafe int SetLocalRenderMode (int renderMode, int mirrorMode)
		{
			const string __id = "setLocalRenderMode.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order must follow the signature: renderMode in slot 0 and mirrorMode in slot 1.
			// Both are ints, so swapping them would compile and silently send the wrong values.
			__args [0] = new JniArgumentValue (renderMode);
			__args [1] = new JniArgumentValue (mirrorMode);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Marked obsolete, so callers are warned, but the single int is still forwarded unchanged.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setLocalVideoMirrorMode", "(I)I", "GetSetLocalVideoMirrorMode_IHandler")]
		public override unsafe int SetLocalVideoMirrorMode (int mode)
		{
			const string __id = "setLocalVideoMirrorMode.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// The band frequency is a reference type here, not an integer: it is null-checked and cast
		/// to Java.Lang.Object. It therefore travels as an object handle. The "$" in the signature
		/// marks a nested Java class.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoiceEqualization", "(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I", "GetSetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_IHandler")]
		public override unsafe int SetLocalVoiceEqualization (global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY bandFrequency, int bandGain)
		{
			const string __id = "setLocalVoiceEqualization.(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bandFrequency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bandFrequency).Handle);
				__args [1] = new JniArgumentValue (bandGain);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the object argument needs KeepAlive; bandGain was copied into its slot.
				GC.KeepAlive (bandFrequency);
			}
		}

		/// <summary>
		/// D is a Java double, which matches C# double, so formantRatio is passed as is with no
		/// conversion or range check.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoiceFormant", "(D)I", "GetSetLocalVoiceFormant_DHandler")]
		public override unsafe int SetLocalVoiceFormant (double formantRatio)
		{
			const string __id = "setLocalVoiceFormant.(D)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (formantRatio);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Same shape as SetLocalVoiceFormant: one double in slot 0 and an int result, with no
		/// checks on pitch here.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoicePitch", "(D)I", "GetSetLocalVoicePitch_DHandler")]
		public override unsafe int SetLocalVoicePitch (double pitch)
		{
			const string __id = "setLocalVoicePitch.(D)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pitch);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// reverbKey is sent as a handle in slot 0, or IntPtr.Zero when null, and value as an int
		/// in slot 1.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoiceReverb", "(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I", "GetSetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_IHandler")]
		public override unsafe int SetLocalVoiceReverb (global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE reverbKey, int value)
		{
			const string __id = "setLocalVoiceReverb.(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((reverbKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reverbKey).Handle);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (reverbKey);
			}
		}

		/// <summary>
		/// A managed string cannot be passed directly through JNI, so it is first converted to a
		/// java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register ("setLogFile", "(Ljava/lang/String;)I", "GetSetLogFile_Ljava_lang_String_Handler")]
		public override unsafe int SetLogFile (string filePath)
		{
			const string __id = "setLogFile.(Ljava/lang/String;)I";
			// NewString creates a Java string holding a copy of filePath's characters and returns
			// a local JNI reference to it. The reference is created outside the try so that the
			// finally block only releases one that exists.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the local reference whether the call returned or threw. JNI allows only
				// a limited number of local references per frame, so leaving them would build up
				// on repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// J is a Java long, 64 bits like C# long, so a value such as 2048 reaches Java unchanged,
		/// with no scaling to bytes.
		/// </summary>
		[global::Android.Runtime.Register ("setLogFileSize", "(J)I", "GetSetLogFileSize_JHandler")]
		public override unsafe int SetLogFileSize (long fileSizeInKBytes)
		{
			const string __id = "setLogFileSize.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fileSizeInKBytes);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// One int in slot 0. filter is forwarded without any range check here.
		/// </summary>
		[global::Android.Runtime.Register ("setLogFilter", "(I)I", "GetSetLogFilter_IHandler")]
		public override unsafe int SetLogFilter (int filter)
		{
			const string __id = "setLogFilter.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (filter);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Same single-int pattern as SetLogFilter. level is passed through as is.
		/// </summary>
		[global::Android.Runtime.Register ("setLogLevel", "(I)I", "GetSetLogLevel_IHandler")]
		public override unsafe int SetLogLevel (int level)
		{
			const string __id = "setLogLevel.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Z is a Java boolean, so enabled goes in slot 0 as a jboolean. The options handle, or
		/// IntPtr.Zero for null, goes in slot 1.
		/// </summary>
		[global::Android.Runtime.Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Handler")]
		public override unsafe int SetLowlightEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions options)
		{
			const string __id = "setLowlightEnhanceOptions.(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
			}
		}


		/// <summary>
		/// This overload adds a third object slot for sourceType; the signature lists both class
		/// names in slot order.
		/// </summary>
		[global::Android.Runtime.Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetLowlightEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			const string __id = "setLowlightEnhanceOptions.(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each object argument needs its own KeepAlive, because either wrapper could
				// otherwise be collected during the call.
				GC.KeepAlive (options);
				GC.KeepAlive (sourceType);
			}
		}


		/// <summary>
		/// Three ints in the order sampleRate, channel, samplesPerCall. No validation happens here,
		/// so zero or negative values reach Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setMixedAudioFrameParameters", "(III)I", "GetSetMixedAudioFrameParameters_IIIHandler")]
		public override unsafe int SetMixedAudioFrameParameters (int sampleRate, int channel, int samplesPerCall)
		{
			const string __id = "setMixedAudioFrameParameters.(III)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (samplesPerCall);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Follows the SetLogFile pattern: the string is converted to a Java string that lives only
		/// for this call.
		/// </summary>
		[global::Android.Runtime.Register ("setParameters", "(Ljava/lang/String;)I", "GetSetParameters_Ljava_lang_String_Handler")]
		public override unsafe int SetParameters (string parameters)
		{
			const string __id = "setParameters.(Ljava/lang/String;)I";
			// Creates the Java string and a local reference before the try, so the finally block
			// only deletes a reference that was actually made.
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewString (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the local reference once the call ends, whether it returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
			}
		}


		/// <summary>
		/// Two ints, sample rate then channel, in signature order.
		/// </summary>
		[global::Android.Runtime.Register ("setPlaybackAudioFrameBeforeMixingParameters", "(II)I", "GetSetPlaybackAudioFrameBeforeMixingParameters_IIHandler")]
		public override unsafe int SetPlaybackAudioFrameBeforeMixingParameters (int sampleRate, int channel)
		{
			const string __id = "setPlaybackAudioFrameBeforeMixingParameters.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Four ints in a fixed order. Since all are ints, putting mode and samplesPerCall in the
		/// wrong slots would compile and pass without any error.
		/// </summary>
		[global::Android.Runtime.Register ("setPlaybackAudioFrameParameters", "(IIII)I", "GetSetPlaybackAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetPlaybackAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			const string __id = "setPlaybackAudioFrameParameters.(IIII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (mode);
			__args [3] = new JniArgumentValue (samplesPerCall);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// (Z)V returns void, so this uses InvokeAbstractVoidMethod and has no result to pass back.
		/// It is also marked obsolete for callers.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setPreferHeadset", "(Z)V", "GetSetPreferHeadset_ZHandler")]
		public override unsafe void SetPreferHeadset (bool enabled)
		{
			const string __id = "setPreferHeadset.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		/// <summary>
		/// Same four-int layout and order as SetPlaybackAudioFrameParameters, but sent to a
		/// different Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setRecordingAudioFrameParameters", "(IIII)I", "GetSetRecordingAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetRecordingAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			const string __id = "setRecordingAudioFrameParameters.(IIII)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (mode);
			__args [3] = new JniArgumentValue (samplesPerCall);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// One int, streamType, forwarded as is.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteDefaultVideoStreamType", "(I)I", "GetSetRemoteDefaultVideoStreamType_IHandler")]
		public override unsafe int SetRemoteDefaultVideoStreamType (int streamType)
		{
			const string __id = "setRemoteDefaultVideoStreamType.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (streamType);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Obsolete two-int overload: userId in slot 0, renderMode in slot 1.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setRemoteRenderMode", "(II)I", "GetSetRemoteRenderMode_IIHandler")]
		public override unsafe int SetRemoteRenderMode (int userId, int renderMode)
		{
			const string __id = "setRemoteRenderMode.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (renderMode);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// The three-int overload adds mirrorMode in slot 2. Its distinct signature selects a
		/// different Java overload than the one above.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteRenderMode", "(III)I", "GetSetRemoteRenderMode_IIIHandler")]
		public override unsafe int SetRemoteRenderMode (int userId, int renderMode, int mirrorMode)
		{
			const string __id = "setRemoteRenderMode.(III)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (renderMode);
			__args [2] = new JniArgumentValue (mirrorMode);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// Single int forwarded unchanged, like SetLocalPublishFallbackOption.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteSubscribeFallbackOption", "(I)I", "GetSetRemoteSubscribeFallbackOption_IHandler")]
		public override unsafe int SetRemoteSubscribeFallbackOption (int option)
		{
			const string __id = "setRemoteSubscribeFallbackOption.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// uid in slot 0 and userPriority in slot 1, both passed without checks.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteUserPriority", "(II)I", "GetSetRemoteUserPriority_IIHandler")]
		public override unsafe int SetRemoteUserPriority (int uid, int userPriority)
		{
			const string __id = "setRemoteUserPriority.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (userPriority);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// params needs the @ prefix because params is a C# keyword. Its handle goes in slot 1
		/// after the int uid.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteUserSpatialAudioParams", "(ILio/agora/rtc2/SpatialAudioParams;)I", "GetSetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_Handler")]
		public override unsafe int SetRemoteUserSpatialAudioParams (int uid, global::JalraLia.Xamarin.Android.SpatialAudioParams @params)
		{
			const string __id = "setRemoteUserSpatialAudioParams.(ILio/agora/rtc2/SpatialAudioParams;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the params wrapper reachable until Java has returned.
				GC.KeepAlive (@params);
			}
		}


		/// <summary>
		/// Two ints: uid then streamType.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteVideoStreamType", "(II)I", "GetSetRemoteVideoStreamType_IIHandler")]
		public override unsafe int SetRemoteVideoStreamType (int uid, int streamType)
		{
			const string __id = "setRemoteVideoStreamType.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (streamType);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// uid as an int in slot 0, then the options handle, or IntPtr.Zero for null, in slot 1.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteVideoSubscriptionOptions", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I", "GetSetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_Handler")]
		public override unsafe int SetRemoteVideoSubscriptionOptions (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions options)
		{
			const string __id = "setRemoteVideoSubscriptionOptions.(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
			}
		}


		[global::Android.Runtime.Register ("setRemoteVoicePosition", "(IDD)I", "GetSetRemoteVoicePosition_IDDHandler")]
		public override unsafe int SetRemoteVoicePosition (int uid, double pan, double gain)
		{
			const string __id = "setRemoteVoicePosition.(IDD)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (pan);
			__args [2] = new JniArgumentValue (gain);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}


		/// <summary>
		/// The scenario is a reference type sent as a handle, so null becomes IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register ("setScreenCaptureScenario", "(Lio/agora/rtc2/Constants$ScreenScenarioType;)I", "GetSetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_Handler")]
		public override unsafe int SetScreenCaptureScenario (global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType screenScenario)
		{
			const string __id = "setScreenCaptureScenario.(Lio/agora/rtc2/Constants$ScreenScenarioType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((screenScenario == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenScenario).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (screenScenario);
			}
		}


		[global::Android.Runtime.Register ("setSubscribeAudioAllowlist", "([I)I", "GetSetSubscribeAudioAllowlist_arrayIHandler")]
		public override unsafe int SetSubscribeAudioAllowlist (int[] uidList)
		{
			const string __id = "setSubscribeAudioAllowlist.([I)I";
			// NewArray builds a Java int[] with a copy of uidList's elements and returns a local
			// reference to it.
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uidList);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The null check skips copying and deleting when no array was given.
				if (uidList != null) {
					// Copies the Java array's contents back into uidList after the call, so any
					// element Java changed shows up in the caller's array. For example, if Java
					// wrote 5 into element 0, uidList[0] becomes 5.
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					// The local reference is released only after the copy-back, which still needs
					// it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				// Keeps the managed array reachable until the copy-back and release are done.
				GC.KeepAlive (uidList);
			}
		}


		/// <summary>
		/// Same array round trip as SetSubscribeAudioAllowlist: copy in, call, copy back, then
		/// release.
		/// </summary>
		[global::Android.Runtime.Register ("setSubscribeAudioBlocklist", "([I)I", "GetSetSubscribeAudioBlocklist_arrayIHandler")]
		public override unsafe int SetSubscribeAudioBlocklist (int[] uidList)
		{
			const string __id = "setSubscribeAudioBlocklist.([I)I";
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uidList);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
			}
		}


		/// <summary>
		/// Same int array round trip as the audio lists, sent to the video allowlist method.
		/// </summary>
		[global::Android.Runtime.Register ("setSubscribeVideoAllowlist", "([I)I", "GetSetSubscribeVideoAllowlist_arrayIHandler")]
		public override unsafe int SetSubscribeVideoAllowlist (int[] uidList)
		{
			const string __id = "setSubscribeVideoAllowlist.([I)I";
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uidList);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
			}
		}


		/// <summary>
		/// Same int array round trip, sent to the video blocklist method.
		/// </summary>
		[global::Android.Runtime.Register ("setSubscribeVideoBlocklist", "([I)I", "GetSetSubscribeVideoBlocklist_arrayIHandler")]
		public override unsafe int SetSubscribeVideoBlocklist (int[] uidList)
		{
			const string __id = "setSubscribeVideoBlocklist.([I)I";
			IntPtr native_uidList = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uidList);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_uidList, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
			}
		}


		/// <summary>
		/// A boolean in slot 0 and an options handle in slot 1, mirroring
		/// SetLowlightEnhanceOptions.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Handler")]
		public override unsafe int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions options)
		{
			const string __id = "setVideoDenoiserOptions.(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
			}
		}


		/// <summary>
		/// The three-argument overload adds a sourceType handle in slot 2. Both object wrappers are
		/// kept alive in finally.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			const string __id = "setVideoDenoiserOptions.(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
				GC.KeepAlive (sourceType);
			}
		}


		/// <summary>
		/// A single object handle, with null sent as IntPtr.Zero. config is kept alive until the
		/// call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoEncoderConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
		public override unsafe int SetVideoEncoderConfiguration (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration config)
		{
			const string __id = "setVideoEncoderConfiguration.(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (config);
			}
		}


		[global::Android.Runtime.Register ("setVideoProfile", "(IZ)I", "GetSetVideoProfile_IZHandler")]
		public override unsafe int SetVideoProfile (int profile, bool swapWidthAndHeight)
		{
			const string __id = "setVideoProfile.(IZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (profile);
			__args [1] = new JniArgumentValue (swapWidthAndHeight);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}
	}
}
