/*
 * Forwards a batch of configuration calls from managed code to a Java object through JNI, one
 * override per Java method. Each method packs its arguments into a stack-allocated
 * JniArgumentValue buffer in the order the JNI signature gives, then invokes through _members with
 * a key made of the Java method name and signature, returning the Java int result (or nothing for
 * the single void method). Strings and arrays are first turned into JNI local references, which
 * are released in finally blocks. Managed wrappers of Java objects are passed by their raw handle,
 * with null becoming Java null, and are kept alive until the call returns.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	partial class RtcEngineInternalInvoker {

		/// <summary>
		/// The Register attribute binds this override to the Java method named first, with the JNI
		/// signature second: three java.lang.String parameters and an int result. The third string
		/// names the connector used when Java dispatches into managed code.
		/// </summary>
		[Register ("setExtensionProviderProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int SetExtensionProviderProperty (string? provider, string? key, string? value)
		{
			// Each managed string becomes a new JNI local reference to a java.lang.String before
			// the try, and the finally block releases all three after the call.
			var native_provider = JNIEnv.NewString (provider);
			var native_key = JNIEnv.NewString (key);
			var native_value = JNIEnv.NewString (value);
			try {
				// The buffer lives on the stack and disappears when the method returns, which is
				// enough because the Java call completes inside this method. Its length and slot
				// order must match the signature exactly, since JNI reads arguments by position
				// and a mismatch would hand Java the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_value);
				// The key is the Java method name and its JNI signature joined by a dot. The
				// Abstract variant dispatches virtually on the Java instance, so the Java object's
				// own implementation runs, and its int result is returned unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setExtensionProviderProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
			} finally {
				// These run even when the call throws. Without them, each call would leave three
				// entries in the thread's limited JNI local reference table, which can fill up on
				// a long-lived thread that keeps calling without returning to Java.
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// "(ZII)I" reads as boolean, int, int, returning int. For example,
		/// SetExternalAudioSink(true, 48000, 2) fills slots 0, 1 and 2 with true, 48000 and 2 in
		/// that order.
		/// </summary>
		[Register ("setExternalAudioSink", "(ZII)I", "GetSetExternalAudioSink_ZIIHandler")]
		public override unsafe int SetExternalAudioSink (bool enabled, int sampleRate, int channels)
		{
			// Only primitives are passed, so no JNI references are created or released and no
			// try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (sampleRate);
			__args [2] = new JniArgumentValue (channels);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setExternalAudioSink.(ZII)I", this, __args);
		}

		/// <summary>
		/// Two overloads share the Java name setExternalAudioSource and are told apart only by the
		/// signature string in the key: three parameters here, five in the next method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setExternalAudioSource", "(ZII)I", "GetSetExternalAudioSource_ZIIHandler")]
		public override unsafe int SetExternalAudioSource (bool enabled, int sampleRate, int channels)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (sampleRate);
			__args [2] = new JniArgumentValue (channels);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setExternalAudioSource.(ZII)I", this, __args);
		}

		[global::System.Obsolete ("deprecated")]
		[Register ("setExternalAudioSource", "(ZIIZZ)I", "GetSetExternalAudioSource_ZIIZZHandler")]
		public override unsafe int SetExternalAudioSource (bool enabled, int sampleRate, int channels, bool localPlayback, bool publish)
		{
			// "(ZIIZZ)I" means five slots typed boolean, int, int, boolean, boolean, so
			// localPlayback and publish must go in slots 3 and 4.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (sampleRate);
			__args [2] = new JniArgumentValue (channels);
			__args [3] = new JniArgumentValue (localPlayback);
			__args [4] = new JniArgumentValue (publish);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setExternalAudioSource.(ZIIZZ)I", this, __args);
		}

		/// <summary>
		/// The "$" in the type descriptor marks a nested Java class, here ExternalVideoSourceType
		/// declared inside Constants. The managed parameter is the wrapper for that class.
		/// </summary>
		[Register ("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Handler")]
		public override unsafe int SetExternalVideoSource (bool enable, bool useTexture, JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType? sourceType)
		{
			// The try exists only so the finally can keep sourceType reachable. There is no local
			// reference to delete, because the wrapper's existing handle is reused.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (useTexture);
				// A null wrapper is sent as IntPtr.Zero, which Java receives as null. Otherwise
				// the wrapper's Handle, the JNI reference it already holds, is passed directly.
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setExternalVideoSource.(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I", this, __args);
			} finally {
				// After Handle is read, nothing else refers to the wrapper. Without KeepAlive the
				// collector could finalize it and release its Java reference while the call is
				// still using the raw handle.
				global::System.GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Same as the three-argument overload plus a fourth object slot. Both object arguments are
		/// nullable independently, and each is kept alive in the finally.
		/// </summary>
		[Register ("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public override unsafe int SetExternalVideoSource (bool enable, bool useTexture, JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType? sourceType, JalraLia.Xamarin.Android.EncodedVideoTrackOptions? encodedOpt)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (enable);
				__args [1] = new JniArgumentValue (useTexture);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				__args [3] = new JniArgumentValue ((encodedOpt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encodedOpt).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setExternalVideoSource.(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (sourceType);
				global::System.GC.KeepAlive (encodedOpt);
			}
		}

		/// <summary>
		/// "(II)I" is two ints returning int, so lowGain goes in slot 0 and highGain in slot 1.
		/// </summary>
		[Register ("setHeadphoneEQParameters", "(II)I", "GetSetHeadphoneEQParameters_IIHandler")]
		public override unsafe int SetHeadphoneEQParameters (int lowGain, int highGain)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (lowGain);
			__args [1] = new JniArgumentValue (highGain);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setHeadphoneEQParameters.(II)I", this, __args);
		}

		[Register ("setHeadphoneEQPreset", "(I)I", "GetSetHeadphoneEQPreset_IHandler")]
		public override unsafe int SetHeadphoneEQPreset (int preset)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setHeadphoneEQPreset.(I)I", this, __args);
		}

		/// <summary>
		/// "[I" is a Java int[], so the signature is an int array followed by an int, returning
		/// int.
		/// </summary>
		[Register ("setHighPriorityUserList", "([II)I", "GetSetHighPriorityUserList_arrayIIHandler")]
		public override unsafe int SetHighPriorityUserList (int[] uidList, int option)
		{
			// The managed array's contents are copied into a new Java int[] whose local reference
			// is held for the duration of the call.
			var native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue (option);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setHighPriorityUserList.([II)I", this, __args);
			} finally {
				// Copy-back and release happen only for a non-null managed array. CopyArray writes
				// the Java array's elements back into uidList, so any change made on the Java side
				// becomes visible to the caller. For example, a three-element list comes back with
				// its three slots overwritten from the Java copy.
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				// Keeps the managed array reachable until the copy-back in this finally has
				// finished.
				global::System.GC.KeepAlive (uidList);
			}
		}

		/// <summary>
		/// Three booleans map to "(ZZZ)I"; each C# bool is passed as a JNI boolean in the slot
		/// matching its parameter position.
		/// </summary>
		[Register ("setHighQualityAudioParameters", "(ZZZ)I", "GetSetHighQualityAudioParameters_ZZZHandler")]
		public override unsafe int SetHighQualityAudioParameters (bool fullband, bool stereo, bool fullBitrate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (fullband);
			__args [1] = new JniArgumentValue (stereo);
			__args [2] = new JniArgumentValue (fullBitrate);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setHighQualityAudioParameters.(ZZZ)I", this, __args);
		}

		[Register ("setInEarMonitoringVolume", "(I)I", "GetSetInEarMonitoringVolume_IHandler")]
		public override unsafe int SetInEarMonitoringVolume (int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setInEarMonitoringVolume.(I)I", this, __args);
		}

		/// <summary>
		/// The parameter type lives in the nested Java package proxy. It follows the same pattern:
		/// a null config reaches Java as null, and a non-null one passes its existing handle.
		/// </summary>
		[Register ("setLocalAccessPoint", "(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", "GetSetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_Handler")]
		public override unsafe int SetLocalAccessPoint (JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration? config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalAccessPoint.(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		[Register ("setLocalPublishFallbackOption", "(I)I", "GetSetLocalPublishFallbackOption_IHandler")]
		public override unsafe int SetLocalPublishFallbackOption (int option)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalPublishFallbackOption.(I)I", this, __args);
		}

		/// <summary>
		/// Two Java overloads of setLocalRenderMode exist: "(I)I" takes only the render mode, while
		/// "(II)I" below adds a mirror mode in slot 1.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setLocalRenderMode", "(I)I", "GetSetLocalRenderMode_IHandler")]
		public override unsafe int SetLocalRenderMode (int renderMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (renderMode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalRenderMode.(I)I", this, __args);
		}

		[Register ("setLocalRenderMode", "(II)I", "GetSetLocalRenderMode_IIHandler")]
		public override unsafe int SetLocalRenderMode (int renderMode, int mirrorMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (renderMode);
			__args [1] = new JniArgumentValue (mirrorMode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalRenderMode.(II)I", this, __args);
		}

		[global::System.Obsolete ("deprecated")]
		[Register ("setLocalVideoMirrorMode", "(I)I", "GetSetLocalVideoMirrorMode_IHandler")]
		public override unsafe int SetLocalVideoMirrorMode (int mode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVideoMirrorMode.(I)I", this, __args);
		}

		[Register ("setLocalVoiceEqualization", "(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I", "GetSetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_IHandler")]
		public override unsafe int SetLocalVoiceEqualization (JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY bandFrequency, int bandGain)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// bandFrequency is compared with null like the nullable wrappers elsewhere, so a
				// null value still reaches Java as null rather than failing here.
				__args [0] = new JniArgumentValue ((bandFrequency == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bandFrequency).Handle);
				__args [1] = new JniArgumentValue (bandGain);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVoiceEqualization.(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (bandFrequency);
			}
		}

		/// <summary>
		/// "D" is a Java double, so formantRatio is passed through as a 64-bit floating value with
		/// no conversion.
		/// </summary>
		[Register ("setLocalVoiceFormant", "(D)I", "GetSetLocalVoiceFormant_DHandler")]
		public override unsafe int SetLocalVoiceFormant (double formantRatio)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (formantRatio);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVoiceFormant.(D)I", this, __args);
		}

		/// <summary>
		/// pitch uses the same double slot as the formant method above.
		/// </summary>
		[Register ("setLocalVoicePitch", "(D)I", "GetSetLocalVoicePitch_DHandler")]
		public override unsafe int SetLocalVoicePitch (double pitch)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pitch);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVoicePitch.(D)I", this, __args);
		}

		/// <summary>
		/// The first slot carries a handle to a nested Constants type, and the second carries a
		/// plain int, so only reverbKey needs the null check and the KeepAlive.
		/// </summary>
		[Register ("setLocalVoiceReverb", "(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I", "GetSetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_IHandler")]
		public override unsafe int SetLocalVoiceReverb (JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE? reverbKey, int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((reverbKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reverbKey).Handle);
				__args [1] = new JniArgumentValue (value);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVoiceReverb.(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (reverbKey);
			}
		}

		/// <summary>
		/// The file path is converted to a java.lang.String local reference and released in the
		/// finally, as in the three-string method at the top.
		/// </summary>
		[Register ("setLogFile", "(Ljava/lang/String;)I", "GetSetLogFile_Ljava_lang_String_Handler")]
		public override unsafe int SetLogFile (string? filePath)
		{
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLogFile.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// "J" is a Java long, matching the 64-bit C# long, so large size values reach Java without
		/// truncation.
		/// </summary>
		[Register ("setLogFileSize", "(J)I", "GetSetLogFileSize_JHandler")]
		public override unsafe int SetLogFileSize (long fileSizeInKBytes)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fileSizeInKBytes);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLogFileSize.(J)I", this, __args);
		}

		/// <summary>
		/// Filter and level values are passed as plain ints; no range check happens on the managed
		/// side before the Java call.
		/// </summary>
		[Register ("setLogFilter", "(I)I", "GetSetLogFilter_IHandler")]
		public override unsafe int SetLogFilter (int filter)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (filter);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLogFilter.(I)I", this, __args);
		}

		[Register ("setLogLevel", "(I)I", "GetSetLogLevel_IHandler")]
		public override unsafe int SetLogLevel (int level)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLogLevel.(I)I", this, __args);
		}

		/// <summary>
		/// The options wrapper may be null and is passed by handle. The overload below adds a
		/// MediaSourceType slot after it.
		/// </summary>
		[Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Handler")]
		public override unsafe int SetLowlightEnhanceOptions (bool enabled, JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions? options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLowlightEnhanceOptions.(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		[Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetLowlightEnhanceOptions (bool enabled, JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions? options, JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			// Both object slots are converted independently, so either may be null while the other
			// is not.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLowlightEnhanceOptions.(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Three ints in order: sampleRate, channel, samplesPerCall, matching "(III)I".
		/// </summary>
		[Register ("setMixedAudioFrameParameters", "(III)I", "GetSetMixedAudioFrameParameters_IIIHandler")]
		public override unsafe int SetMixedAudioFrameParameters (int sampleRate, int channel, int samplesPerCall)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (samplesPerCall);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setMixedAudioFrameParameters.(III)I", this, __args);
		}

		/// <summary>
		/// A single string parameter, handled with the same create, call, delete-in-finally
		/// sequence used for the log file path.
		/// </summary>
		[Register ("setParameters", "(Ljava/lang/String;)I", "GetSetParameters_Ljava_lang_String_Handler")]
		public override unsafe int SetParameters (string? parameters)
		{
			var native_parameters = JNIEnv.NewString (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setParameters.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		/// <summary>
		/// Two ints in order: sampleRate, channel.
		/// </summary>
		[Register ("setPlaybackAudioFrameBeforeMixingParameters", "(II)I", "GetSetPlaybackAudioFrameBeforeMixingParameters_IIHandler")]
		public override unsafe int SetPlaybackAudioFrameBeforeMixingParameters (int sampleRate, int channel)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setPlaybackAudioFrameBeforeMixingParameters.(II)I", this, __args);
		}

		/// <summary>
		/// Four ints, with mode placed between channel and samplesPerCall as "(IIII)I" and the
		/// parameter order require.
		/// </summary>
		[Register ("setPlaybackAudioFrameParameters", "(IIII)I", "GetSetPlaybackAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetPlaybackAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (mode);
			__args [3] = new JniArgumentValue (samplesPerCall);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setPlaybackAudioFrameParameters.(IIII)I", this, __args);
		}

		/// <summary>
		/// "(Z)V" returns void, so this uses InvokeAbstractVoidMethod and returns nothing to the
		/// caller.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setPreferHeadset", "(Z)V", "GetSetPreferHeadset_ZHandler")]
		public override unsafe void SetPreferHeadset (bool enabled)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setPreferHeadset.(Z)V", this, __args);
		}

		/// <summary>
		/// Same four-int layout as the playback variant above; only the Java method name in the key
		/// differs.
		/// </summary>
		[Register ("setRecordingAudioFrameParameters", "(IIII)I", "GetSetRecordingAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetRecordingAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (mode);
			__args [3] = new JniArgumentValue (samplesPerCall);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRecordingAudioFrameParameters.(IIII)I", this, __args);
		}

		[Register ("setRemoteDefaultVideoStreamType", "(I)I", "GetSetRemoteDefaultVideoStreamType_IHandler")]
		public override unsafe int SetRemoteDefaultVideoStreamType (int streamType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (streamType);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteDefaultVideoStreamType.(I)I", this, __args);
		}

		/// <summary>
		/// The two setRemoteRenderMode overloads differ by a trailing mirrorMode int, "(II)I" here
		/// and "(III)I" below.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("setRemoteRenderMode", "(II)I", "GetSetRemoteRenderMode_IIHandler")]
		public override unsafe int SetRemoteRenderMode (int userId, int renderMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (renderMode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteRenderMode.(II)I", this, __args);
		}

		[Register ("setRemoteRenderMode", "(III)I", "GetSetRemoteRenderMode_IIIHandler")]
		public override unsafe int SetRemoteRenderMode (int userId, int renderMode, int mirrorMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (renderMode);
			__args [2] = new JniArgumentValue (mirrorMode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteRenderMode.(III)I", this, __args);
		}

		[Register ("setRemoteSubscribeFallbackOption", "(I)I", "GetSetRemoteSubscribeFallbackOption_IHandler")]
		public override unsafe int SetRemoteSubscribeFallbackOption (int option)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteSubscribeFallbackOption.(I)I", this, __args);
		}

		/// <summary>
		/// Both values are ints: uid in slot 0 and userPriority in slot 1.
		/// </summary>
		[Register ("setRemoteUserPriority", "(II)I", "GetSetRemoteUserPriority_IIHandler")]
		public override unsafe int SetRemoteUserPriority (int uid, int userPriority)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (userPriority);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteUserPriority.(II)I", this, __args);
		}

		[Register ("setRemoteUserSpatialAudioParams", "(ILio/agora/rtc2/SpatialAudioParams;)I", "GetSetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_Handler")]
		public override unsafe int SetRemoteUserSpatialAudioParams (int uid, JalraLia.Xamarin.Android.SpatialAudioParams? @params)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteUserSpatialAudioParams.(ILio/agora/rtc2/SpatialAudioParams;)I", this, __args);
			} finally {
				// Keeps the parameters wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Two ints: uid in slot 0 and streamType in slot 1, matching "(II)I".
		/// </summary>
		[Register ("setRemoteVideoStreamType", "(II)I", "GetSetRemoteVideoStreamType_IIHandler")]
		public override unsafe int SetRemoteVideoStreamType (int uid, int streamType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (streamType);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteVideoStreamType.(II)I", this, __args);
		}
	}
}
