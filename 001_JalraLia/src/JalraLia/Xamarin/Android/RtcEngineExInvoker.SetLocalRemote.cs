/*
 * Forwards each managed override of RtcEngineExInvoker to the Java method of the same name on the
 * object's Java peer through JNI. Each method returns the Java int result unchanged, except
 * SetPreferHeadset, which returns nothing. Every method packs its arguments into a stack buffer of
 * JniArgumentValue, in the order set by the JNI signature in its Register attribute. It then calls
 * the _members instance-method table with a "name.signature" key. Java object arguments pass their
 * Handle, or a zero handle for null, while strings and int arrays are first made into Java local
 * references that finally blocks release.
 */
using System;
using Java.Interop;

using AndroidRotation = Android.Views.Rotation;

namespace JalraLia.Xamarin.Android {
	partial class RtcEngineExInvoker {
		/// <summary>
		/// Register binds this override to Java's setHighPriorityUserList with JNI signature
		/// ([II)I, meaning an int array and an int in and an int out; the third string names the
		/// connector used when Java calls into managed code.
		/// </summary>
		[global::Android.Runtime.Register ("setHighPriorityUserList", "([II)I", "GetSetHighPriorityUserList_arrayIIHandler")]
		public override unsafe int SetHighPriorityUserList (int[]? uidList, int option)
		{
			// NewArray copies uidList into a new Java int[] and returns a local reference to it,
			// so Java works on that copy and its changes reach the caller only through CopyArray
			// below.
			var __id = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				// The stackalloc buffer lives only for this call and needs no heap allocation;
				// slot order must follow the signature, so swapping [0] and [1] would hand option
				// to Java where the array reference is expected.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__id);
				__args [1] = new JniArgumentValue (option);
				// The key "setHighPriorityUserList.([II)I" selects the Java method by name and
				// signature; InvokeAbstractInt32Method dispatches virtually on this object's Java
				// peer and returns the Java int as is.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setHighPriorityUserList.([II)I", this, __args);
			} finally {
				// A null uidList skips copy-back and release; otherwise CopyArray writes Java-side
				// edits back, e.g. if Java set element 0 to 7, uidList[0] reads 7 after return,
				// even when an exception left the try block.
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__id, uidList);
					// Local references are a limited per-thread resource, so the array reference
					// is released here; it must come after CopyArray, which still reads through
					// __id.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
				// Keeps uidList reachable until the call and the copy-back have both finished.
				GC.KeepAlive (uidList);
			}
		}

		[global::Android.Runtime.Register ("setHighQualityAudioParameters", "(ZZZ)I", "GetSetHighQualityAudioParameters_ZZZHandler")]
		public override unsafe int SetHighQualityAudioParameters (bool fullband, bool stereo, bool fullBitrate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (fullband);
			__args [1] = new JniArgumentValue (stereo);
			__args [2] = new JniArgumentValue (fullBitrate);
			// The int from Java is returned without any check here, so callers decide what a given
			// value means.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setHighQualityAudioParameters.(ZZZ)I", this, __args);
		}

		/// <summary>
		/// Plain int arguments need no conversion or cleanup, which is why this method and the
		/// other value-only ones have no try/finally.
		/// </summary>
		[global::Android.Runtime.Register ("setInEarMonitoringVolume", "(I)I", "GetSetInEarMonitoringVolume_IHandler")]
		public override unsafe int SetInEarMonitoringVolume (int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setInEarMonitoringVolume.(I)I", this, __args);
		}

		/// <summary>
		/// An L...; entry in the signature marks an object argument, here a single reference to the
		/// Java configuration class.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalAccessPoint", "(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", "GetSetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_Handler")]
		public override unsafe int SetLocalAccessPoint (global::JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration? config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The (object) cast makes the null test a reference comparison, bypassing any ==
				// overload; null becomes IntPtr.Zero, which Java receives as null, and otherwise
				// the peer's existing Handle is passed.
				__args [0] = new JniArgumentValue ((object)config == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalAccessPoint.(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", this, __args);
			} finally {
				// Nothing refers to config after its Handle is read, so without KeepAlive the
				// wrapper could be collected during the Java call.
				GC.KeepAlive (config);
			}
		}

		[global::Android.Runtime.Register ("setLocalPublishFallbackOption", "(I)I", "GetSetLocalPublishFallbackOption_IHandler")]
		public override unsafe int SetLocalPublishFallbackOption (int option)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalPublishFallbackOption.(I)I", this, __args);
		}

		/// <summary>
		/// Though marked Obsolete on the managed side, this still forwards to Java's one-argument
		/// setLocalRenderMode.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setLocalRenderMode", "(I)I", "GetSetLocalRenderMode_IHandler")]
		public override unsafe int SetLocalRenderMode (int renderMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (renderMode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalRenderMode.(I)I", this, __args);
		}

		[global::Android.Runtime.Register ("setLocalRenderMode", "(II)I", "GetSetLocalRenderMode_IIHandler")]
		public override unsafe int SetLocalRenderMode (int renderMode, int mirrorMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (renderMode);
			__args [1] = new JniArgumentValue (mirrorMode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalRenderMode.(II)I", this, __args);
		}

		/// <summary>
		/// Obsolete, but still forwarded; mode goes as a single int slot.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setLocalVideoMirrorMode", "(I)I", "GetSetLocalVideoMirrorMode_IHandler")]
		public override unsafe int SetLocalVideoMirrorMode (int mode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVideoMirrorMode.(I)I", this, __args);
		}

		/// <summary>
		/// The $ in Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY marks a nested Java class;
		/// bandFrequency therefore travels as an object handle, not as an int.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoiceEqualization", "(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I", "GetSetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_IHandler")]
		public override unsafe int SetLocalVoiceEqualization (global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY? bandFrequency, int bandGain)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// bandFrequency is cast to Java.Lang.Object only to read its Handle; a null value
				// is sent as a Java null.
				__args [0] = new JniArgumentValue ((object)bandFrequency == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)bandFrequency).Handle);
				__args [1] = new JniArgumentValue (bandGain);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVoiceEqualization.(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I", this, __args);
			} finally {
				GC.KeepAlive (bandFrequency);
			}
		}

		/// <summary>
		/// D is the JNI code for double, and the JniArgumentValue(double) constructor fills the
		/// matching field; a float would be stored in a different field than Java reads.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoiceFormant", "(D)I", "GetSetLocalVoiceFormant_DHandler")]
		public override unsafe int SetLocalVoiceFormant (double formantRatio)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (formantRatio);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVoiceFormant.(D)I", this, __args);
		}

		/// <summary>
		/// Same single-double layout as SetLocalVoiceFormant, keyed by its own name.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoicePitch", "(D)I", "GetSetLocalVoicePitch_DHandler")]
		public override unsafe int SetLocalVoicePitch (double pitch)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pitch);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVoicePitch.(D)I", this, __args);
		}

		/// <summary>
		/// reverbKey goes as an object handle in slot 0 and the int value in slot 1, matching
		/// (Lio/.../AUDIO_REVERB_TYPE;I)I.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoiceReverb", "(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I", "GetSetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_IHandler")]
		public override unsafe int SetLocalVoiceReverb (global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE? reverbKey, int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object)reverbKey == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)reverbKey).Handle);
				__args [1] = new JniArgumentValue (value);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLocalVoiceReverb.(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I", this, __args);
			} finally {
				// Holds the reverbKey wrapper until Java has returned.
				GC.KeepAlive (reverbKey);
			}
		}

		/// <summary>
		/// A managed string cannot be passed as is, so the method first creates a Java string and
		/// passes its reference.
		/// </summary>
		[global::Android.Runtime.Register ("setLogFile", "(Ljava/lang/String;)I", "GetSetLogFile_Ljava_lang_String_Handler")]
		public override unsafe int SetLogFile (string? filePath)
		{
			// A null filePath stays IntPtr.Zero, so Java receives null rather than an empty
			// string.
			var __id_filePath = filePath == null ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_filePath);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLogFile.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Releases the string reference on both normal return and exception, keeping the
				// local reference table from filling across repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_filePath);
			}
		}

		/// <summary>
		/// J is the JNI code for long, so the full 64-bit value reaches Java; e.g. 2048 arrives as
		/// 2048 with no narrowing to int.
		/// </summary>
		[global::Android.Runtime.Register ("setLogFileSize", "(J)I", "GetSetLogFileSize_JHandler")]
		public override unsafe int SetLogFileSize (long fileSizeInKBytes)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fileSizeInKBytes);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLogFileSize.(J)I", this, __args);
		}

		/// <summary>
		/// Single int slot, forwarded with no range check; the Java side handles any value.
		/// </summary>
		[global::Android.Runtime.Register ("setLogFilter", "(I)I", "GetSetLogFilter_IHandler")]
		public override unsafe int SetLogFilter (int filter)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (filter);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLogFilter.(I)I", this, __args);
		}

		/// <summary>
		/// Same single-int pattern as SetLogFilter, keyed to setLogLevel.
		/// </summary>
		[global::Android.Runtime.Register ("setLogLevel", "(I)I", "GetSetLogLevel_IHandler")]
		public override unsafe int SetLogLevel (int level)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setLogLevel.(I)I", this, __args);
		}

		/// <summary>
		/// Slot 0 carries the Z flag and slot 1 the options handle; options may be null and is then
		/// sent as Java null, independent of enabled.
		/// </summary>
		[global::Android.Runtime.Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Handler")]
		public override unsafe int SetLowlightEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions? options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((object)options == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLowlightEnhanceOptions.(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I", this, __args);
			} finally {
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This overload adds sourceType as a third object argument; each object is converted
		/// separately, so either may be null.
		/// </summary>
		[global::Android.Runtime.Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetLowlightEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((object)options == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)options).Handle);
				__args [2] = new JniArgumentValue ((object)sourceType == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setLowlightEnhanceOptions.(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
			} finally {
				// Both wrappers are kept alive, because dropping either KeepAlive would let that
				// one be collected while Java still uses its handle.
				GC.KeepAlive (options);
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// All three arguments are ints, so a swapped order (say channel before sampleRate)
		/// compiles and reaches Java without error; slot order is the only guard.
		/// </summary>
		[global::Android.Runtime.Register ("setMixedAudioFrameParameters", "(III)I", "GetSetMixedAudioFrameParameters_IIIHandler")]
		public override unsafe int SetMixedAudioFrameParameters (int sampleRate, int channel, int samplesPerCall)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (samplesPerCall);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setMixedAudioFrameParameters.(III)I", this, __args);
		}

		/// <summary>
		/// Same string handling as SetLogFile: parameters becomes one Java string reference, or
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("setParameters", "(Ljava/lang/String;)I", "GetSetParameters_Ljava_lang_String_Handler")]
		public override unsafe int SetParameters (string? parameters)
		{
			var __id_parameters = parameters == null ? IntPtr.Zero : global::Android.Runtime.JNIEnv.NewString (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_parameters);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setParameters.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Frees the parameters string reference whether or not the call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__id_parameters);
			}
		}

		[global::Android.Runtime.Register ("setPlaybackAudioFrameBeforeMixingParameters", "(II)I", "GetSetPlaybackAudioFrameBeforeMixingParameters_IIHandler")]
		public override unsafe int SetPlaybackAudioFrameBeforeMixingParameters (int sampleRate, int channel)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setPlaybackAudioFrameBeforeMixingParameters.(II)I", this, __args);
		}

		[global::Android.Runtime.Register ("setPlaybackAudioFrameParameters", "(IIII)I", "GetSetPlaybackAudioFrameParameters_IIIIHandler")]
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
		/// The V return in (Z)V means no result, so InvokeAbstractVoidMethod is used and the method
		/// returns nothing to pass back.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setPreferHeadset", "(Z)V", "GetSetPreferHeadset_ZHandler")]
		public override unsafe void SetPreferHeadset (bool enabled)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setPreferHeadset.(Z)V", this, __args);
		}

		/// <summary>
		/// Same four-int layout as SetPlaybackAudioFrameParameters, sent to
		/// setRecordingAudioFrameParameters.
		/// </summary>
		[global::Android.Runtime.Register ("setRecordingAudioFrameParameters", "(IIII)I", "GetSetRecordingAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetRecordingAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (mode);
			__args [3] = new JniArgumentValue (samplesPerCall);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRecordingAudioFrameParameters.(IIII)I", this, __args);
		}

		/// <summary>
		/// One int, streamType, forwarded unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteDefaultVideoStreamType", "(I)I", "GetSetRemoteDefaultVideoStreamType_IHandler")]
		public override unsafe int SetRemoteDefaultVideoStreamType (int streamType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (streamType);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteDefaultVideoStreamType.(I)I", this, __args);
		}

		/// <summary>
		/// Obsolete two-int form, with userId then renderMode.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setRemoteRenderMode", "(II)I", "GetSetRemoteRenderMode_IIHandler")]
		public override unsafe int SetRemoteRenderMode (int userId, int renderMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (renderMode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteRenderMode.(II)I", this, __args);
		}

		[global::Android.Runtime.Register ("setRemoteRenderMode", "(III)I", "GetSetRemoteRenderMode_IIIHandler")]
		public override unsafe int SetRemoteRenderMode (int userId, int renderMode, int mirrorMode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (renderMode);
			__args [2] = new JniArgumentValue (mirrorMode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteRenderMode.(III)I", this, __args);
		}

		/// <summary>
		/// One int option, with no conversion.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteSubscribeFallbackOption", "(I)I", "GetSetRemoteSubscribeFallbackOption_IHandler")]
		public override unsafe int SetRemoteSubscribeFallbackOption (int option)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteSubscribeFallbackOption.(I)I", this, __args);
		}

		/// <summary>
		/// uid and userPriority are both ints, so a swap compiles; only the slot order keeps them
		/// apart.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteUserPriority", "(II)I", "GetSetRemoteUserPriority_IIHandler")]
		public override unsafe int SetRemoteUserPriority (int uid, int userPriority)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (userPriority);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteUserPriority.(II)I", this, __args);
		}

		[global::Android.Runtime.Register ("setRemoteUserSpatialAudioParams", "(ILio/agora/rtc2/SpatialAudioParams;)I", "GetSetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_Handler")]
		public override unsafe int SetRemoteUserSpatialAudioParams (int uid, global::JalraLia.Xamarin.Android.SpatialAudioParams? @params)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((object)@params == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)@params).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteUserSpatialAudioParams.(ILio/agora/rtc2/SpatialAudioParams;)I", this, __args);
			} finally {
				// Keeps the parameters wrapper alive through the Java call.
				GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Two ints, uid and streamType, in signature order.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteVideoStreamType", "(II)I", "GetSetRemoteVideoStreamType_IIHandler")]
		public override unsafe int SetRemoteVideoStreamType (int uid, int streamType)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (streamType);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteVideoStreamType.(II)I", this, __args);
		}

		/// <summary>
		/// The uid int is in slot 0 and the options handle in slot 1, which is null when options is
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("setRemoteVideoSubscriptionOptions", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I", "GetSetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_Handler")]
		public override unsafe int SetRemoteVideoSubscriptionOptions (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((object)options == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteVideoSubscriptionOptions.(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I", this, __args);
			} finally {
				GC.KeepAlive (options);
			}
		}

		[global::Android.Runtime.Register ("setRemoteVoicePosition", "(IDD)I", "GetSetRemoteVoicePosition_IDDHandler")]
		public override unsafe int SetRemoteVoicePosition (int uid, double pan, double gain)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (pan);
			__args [2] = new JniArgumentValue (gain);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteVoicePosition.(IDD)I", this, __args);
		}

		/// <summary>
		/// A single enum-like object sent by handle, or as null.
		/// </summary>
		[global::Android.Runtime.Register ("setScreenCaptureScenario", "(Lio/agora/rtc2/Constants$ScreenScenarioType;)I", "GetSetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_Handler")]
		public override unsafe int SetScreenCaptureScenario (global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType? screenScenario)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object)screenScenario == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)screenScenario).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setScreenCaptureScenario.(Lio/agora/rtc2/Constants$ScreenScenarioType;)I", this, __args);
			} finally {
				GC.KeepAlive (screenScenario);
			}
		}

		/// <summary>
		/// Same array round trip as SetHighPriorityUserList: copy into a Java int[], call, copy
		/// back into a non-null uidList, then release.
		/// </summary>
		[global::Android.Runtime.Register ("setSubscribeAudioAllowlist", "([I)I", "GetSetSubscribeAudioAllowlist_arrayIHandler")]
		public override unsafe int SetSubscribeAudioAllowlist (int[]? uidList)
		{
			var __id = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSubscribeAudioAllowlist.([I)I", this, __args);
			} finally {
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__id, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
				GC.KeepAlive (uidList);
			}
		}

		/// <summary>
		/// The blocklist twin of SetSubscribeAudioAllowlist, differing only in the Java method key.
		/// </summary>
		[global::Android.Runtime.Register ("setSubscribeAudioBlocklist", "([I)I", "GetSetSubscribeAudioBlocklist_arrayIHandler")]
		public override unsafe int SetSubscribeAudioBlocklist (int[]? uidList)
		{
			var __id = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSubscribeAudioBlocklist.([I)I", this, __args);
			} finally {
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__id, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
				GC.KeepAlive (uidList);
			}
		}

		/// <summary>
		/// Same array pattern, applied to the video allowlist.
		/// </summary>
		[global::Android.Runtime.Register ("setSubscribeVideoAllowlist", "([I)I", "GetSetSubscribeVideoAllowlist_arrayIHandler")]
		public override unsafe int SetSubscribeVideoAllowlist (int[]? uidList)
		{
			var __id = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSubscribeVideoAllowlist.([I)I", this, __args);
			} finally {
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__id, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
				GC.KeepAlive (uidList);
			}
		}

		/// <summary>
		/// Same array pattern, applied to the video blocklist.
		/// </summary>
		[global::Android.Runtime.Register ("setSubscribeVideoBlocklist", "([I)I", "GetSetSubscribeVideoBlocklist_arrayIHandler")]
		public override unsafe int SetSubscribeVideoBlocklist (int[]? uidList)
		{
			var __id = global::Android.Runtime.JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSubscribeVideoBlocklist.([I)I", this, __args);
			} finally {
				if (uidList != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__id, uidList);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__id);
				}
				GC.KeepAlive (uidList);
			}
		}
		[global::Android.Runtime.Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Handler")]
		public override unsafe int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions? options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((object)options == null ? System.IntPtr.Zero : ((global::Java.Lang.Object)options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoDenoiserOptions.(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I", this, __args);
			} finally {
				// Keeps options alive until the Java call has returned.
				GC.KeepAlive (options);
			}
		}
	}
}
