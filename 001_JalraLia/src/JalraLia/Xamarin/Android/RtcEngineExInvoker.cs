/*
 * Forwards each RtcEngineEx member to the Java object behind this wrapper through JNI, so C#
 * callers reach the Java implementation. Every member follows the same path: it packs any
 * arguments into a stack-allocated JniArgumentValue array, invokes the Java method that
 * _members.InstanceMethods looks up by its "name.signature" string, then turns the raw result into
 * a C# value or wrapper. Reference arguments travel as JNI handles, with null sent as IntPtr.Zero,
 * and GC.KeepAlive in a finally block holds their managed wrappers until the call returns. String
 * arguments become Java strings whose local references are deleted afterwards, and object or
 * string results are taken over with JniHandleOwnership.TransferLocalRef.
 */
using Android.Runtime;
using JalraLia.Xamarin.Android.Audio;
using JalraLia.Xamarin.Android.Live;
using System;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using JalraLia.Xamarin.Android.Video;
using JalraLia.Xamarin.Android.MediaPlayer;

namespace JalraLia.Xamarin.Android
{
	internal unsafe partial class RtcEngineExInvoker : RtcEngineEx {

		/// <summary>
		/// Passes a relay configuration and a connection to the Java method and returns its int
		/// result unchanged; no checking or mapping of that number happens on the C# side.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.RegisterAttribute ("updateChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int UpdateChannelMediaRelayEx (ChannelMediaRelayConfiguration channelMediaRelayConfiguration, RtcConnection connection)
		{
			try {
				// Two slots, one for each parameter in the JNI signature. The slot count and order
				// must match the signature exactly, because the Java side reads the arguments by
				// position. The stackalloc buffer lives only in this stack frame, so the call
				// makes no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast to Java.Lang.Object exposes Handle, the JNI reference the wrapper
				// holds. A null argument becomes IntPtr.Zero, which the Java method receives as
				// null.
				__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The id string is the Java method name, a dot, and its JNI signature. It must
				// stay identical to the signature in RegisterAttribute, otherwise the method
				// lookup fails or finds a different overload. InvokeAbstract dispatches virtually,
				// so the Java object's own override runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("updateChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// The argument slots hold only raw handles and do not keep the C# wrappers
				// reachable. Without KeepAlive the GC could finalize a wrapper and release its
				// reference while Java still uses it, so these calls sit in finally and run after
				// the invoke returns or throws.
				global::System.GC.KeepAlive (channelMediaRelayConfiguration);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Same pattern as UpdateChannelMediaRelayEx: two object handles in, the Java int returned
		/// as is, and both wrappers kept alive until the call ends.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateRtmpTranscodingEx", "(Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int UpdateRtmpTranscodingEx (LiveTranscoding transcoding, RtcConnection connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((transcoding == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("updateRtmpTranscodingEx.(Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (transcoding);
				global::System.GC.KeepAlive (connection);
			}
		}

		public override DeviceInfo AudioDeviceInfo {
			// "()Lio/agora/rtc2/DeviceInfo;" means no parameters and an object return. So the
			// invoke gets null in place of an argument array and yields a JniObjectReference
			// instead of a primitive.
			[global::Android.Runtime.RegisterAttribute ("getAudioDeviceInfo", "()Lio/agora/rtc2/DeviceInfo;", "GetGetAudioDeviceInfoHandler")]
			get {
				const string __id = "getAudioDeviceInfo.()Lio/agora/rtc2/DeviceInfo;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference that Java returned to the new or
					// existing DeviceInfo wrapper, which then owns it. Deleting __rm here as well
					// would release the reference twice.
					return global::Java.Lang.Object.GetObject<DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result is typed as an interface, so GetObject resolves a wrapper that implements
		/// IAudioEffectManager for the returned handle and takes over the local reference in the
		/// same way as the object getters.
		/// </summary>
		public override IAudioEffectManager AudioEffectManager {
			[global::Android.Runtime.RegisterAttribute ("getAudioEffectManager", "()Lio/agora/rtc2/IAudioEffectManager;", "GetGetAudioEffectManagerHandler")]
			get {
				const string __id = "getAudioEffectManager.()Lio/agora/rtc2/IAudioEffectManager;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<IAudioEffectManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override int AudioMixingCurrentPosition {
			// "()I" declares a Java int return. InvokeAbstractInt32Method returns it as a C# int
			// directly, so there is no reference to release and nothing to keep alive.
			[global::Android.Runtime.RegisterAttribute ("getAudioMixingCurrentPosition", "()I", "GetGetAudioMixingCurrentPositionHandler")]
			get {
				const string __id = "getAudioMixingCurrentPosition.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override int AudioMixingDuration {
			[global::Android.Runtime.RegisterAttribute ("getAudioMixingDuration", "()I", "GetGetAudioMixingDurationHandler")]
			get {
				const string __id = "getAudioMixingDuration.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override int AudioMixingPlayoutVolume {
			[global::Android.Runtime.RegisterAttribute ("getAudioMixingPlayoutVolume", "()I", "GetGetAudioMixingPlayoutVolumeHandler")]
			get {
				const string __id = "getAudioMixingPlayoutVolume.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override int AudioMixingPublishVolume {
			[global::Android.Runtime.RegisterAttribute ("getAudioMixingPublishVolume", "()I", "GetGetAudioMixingPublishVolumeHandler")]
			get {
				const string __id = "getAudioMixingPublishVolume.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override string AudioOptionParams {
			// "Ljava/lang/String;" returns a Java string object, not a C# string.
			[global::Android.Runtime.RegisterAttribute ("getAudioOptionParams", "()Ljava/lang/String;", "GetGetAudioOptionParamsHandler")]
			get {
				const string __id = "getAudioOptionParams.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// JNIEnv.GetString copies the Java string's characters into a new C# string.
					// Because of TransferLocalRef it also disposes of the local reference it was
					// handed, so __rm needs no further cleanup.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override int AudioTrackCount {
			[global::Android.Runtime.RegisterAttribute ("getAudioTrackCount", "()I", "GetGetAudioTrackCountHandler")]
			get {
				const string __id = "getAudioTrackCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override string CallId {
			// Follows the same string-return path as AudioOptionParams: one object invoke, then
			// GetString with TransferLocalRef.
			[global::Android.Runtime.RegisterAttribute ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler")]
			get {
				const string __id = "getCallId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override float CameraMaxZoomFactor {
			// "F" is the JNI code for a Java float, so the single-precision invoke is used. Its
			// result maps straight to a C# float.
			[global::Android.Runtime.RegisterAttribute ("getCameraMaxZoomFactor", "()F", "GetGetCameraMaxZoomFactorHandler")]
			get {
				const string __id = "getCameraMaxZoomFactor.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override int ConnectionState {
			[global::Android.Runtime.RegisterAttribute ("getConnectionState", "()I", "GetGetConnectionStateHandler")]
			get {
				const string __id = "getConnectionState.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override long CurrentMonotonicTimeInMs {
			// "J" is the JNI code for a Java long, which matches the 64-bit C# long through
			// InvokeAbstractInt64Method.
			[global::Android.Runtime.RegisterAttribute ("getCurrentMonotonicTimeInMs", "()J", "GetGetCurrentMonotonicTimeInMsHandler")]
			get {
				const string __id = "getCurrentMonotonicTimeInMs.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override double EffectsVolume {
			// "D" is a Java double, read through InvokeAbstractDoubleMethod with no conversion.
			[global::Android.Runtime.RegisterAttribute ("getEffectsVolume", "()D", "GetGetEffectsVolumeHandler")]
			get {
				const string __id = "getEffectsVolume.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override IH265Transcoder H265Transcoder {
			// The result is an object reference typed as IH265Transcoder, resolved through
			// GetObject with TransferLocalRef like the other manager getters.
			[global::Android.Runtime.RegisterAttribute ("getH265Transcoder", "()Lio/agora/rtc2/IH265Transcoder;", "GetGetH265TranscoderHandler")]
			get {
				const string __id = "getH265Transcoder.()Lio/agora/rtc2/IH265Transcoder;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<IH265Transcoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override bool IsCameraAutoFocusFaceModeSupported {
			// "Z" is the JNI code for a Java boolean. InvokeAbstractBooleanMethod converts it to a
			// C# bool, and the same holds for every is-getter below.
			[global::Android.Runtime.RegisterAttribute ("isCameraAutoFocusFaceModeSupported", "()Z", "GetIsCameraAutoFocusFaceModeSupportedHandler")]
			get {
				const string __id = "isCameraAutoFocusFaceModeSupported.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override bool IsCameraExposurePositionSupported {
			[global::Android.Runtime.RegisterAttribute ("isCameraExposurePositionSupported", "()Z", "GetIsCameraExposurePositionSupportedHandler")]
			get {
				const string __id = "isCameraExposurePositionSupported.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override bool IsCameraFaceDetectSupported {
			[global::Android.Runtime.RegisterAttribute ("isCameraFaceDetectSupported", "()Z", "GetIsCameraFaceDetectSupportedHandler")]
			get {
				const string __id = "isCameraFaceDetectSupported.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override bool IsCameraFocusSupported {
			[global::Android.Runtime.RegisterAttribute ("isCameraFocusSupported", "()Z", "GetIsCameraFocusSupportedHandler")]
			get {
				const string __id = "isCameraFocusSupported.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override bool IsCameraTorchSupported {
			[global::Android.Runtime.RegisterAttribute ("isCameraTorchSupported", "()Z", "GetIsCameraTorchSupportedHandler")]
			get {
				const string __id = "isCameraTorchSupported.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override bool IsCameraZoomSupported {
			[global::Android.Runtime.RegisterAttribute ("isCameraZoomSupported", "()Z", "GetIsCameraZoomSupportedHandler")]
			get {
				const string __id = "isCameraZoomSupported.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override bool IsSpeakerphoneEnabled {
			[global::Android.Runtime.RegisterAttribute ("isSpeakerphoneEnabled", "()Z", "GetIsSpeakerphoneEnabledHandler")]
			get {
				const string __id = "isSpeakerphoneEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override bool IsTextureEncodeSupported {
			[global::Android.Runtime.RegisterAttribute ("isTextureEncodeSupported", "()Z", "GetIsTextureEncodeSupportedHandler")]
			get {
				const string __id = "isTextureEncodeSupported.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override IMediaPlayerCacheManager MediaPlayerCacheManager {
			// Returns an interface wrapper over the Java cache manager object; ownership of the
			// returned local reference passes to the wrapper.
			[global::Android.Runtime.RegisterAttribute ("getMediaPlayerCacheManager", "()Lio/agora/mediaplayer/IMediaPlayerCacheManager;", "GetGetMediaPlayerCacheManagerHandler")]
			get {
				const string __id = "getMediaPlayerCacheManager.()Lio/agora/mediaplayer/IMediaPlayerCacheManager;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<IMediaPlayerCacheManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override long NativeHandle {
			// The Java long comes back as a plain number. Nothing in this getter treats it as a
			// pointer or frees it.
			[global::Android.Runtime.RegisterAttribute ("getNativeHandle", "()J", "GetGetNativeHandleHandler")]
			get {
				const string __id = "getNativeHandle.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override int NetworkType {
			// Returns the Java int as is, and the same holds for the NtpWallTimeInMs getter below
			// with a long; this code defines no mapping or range for either value.
			[global::Android.Runtime.RegisterAttribute ("getNetworkType", "()I", "GetGetNetworkTypeHandler")]
			get {
				const string __id = "getNetworkType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override long NtpWallTimeInMs {
			[global::Android.Runtime.RegisterAttribute ("getNtpWallTimeInMs", "()J", "GetGetNtpWallTimeInMsHandler")]
			get {
				const string __id = "getNtpWallTimeInMs.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java name in this attribute and in the id string below starts with an upper-case S.
		/// Both strings must agree with each other and with the Java method's exact name for the
		/// lookup to succeed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SetAdvancedAudioOptions", "(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I", "GetSetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_Handler")]
		public override unsafe int SetAdvancedAudioOptions (AdvancedAudioOptions options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One options object is sent as a handle, or IntPtr.Zero when options is null, and
				// it is kept alive in finally until Java returns.
				__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("SetAdvancedAudioOptions.(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This overload takes a single image object, while the overload below takes a string and
		/// an options object. The JNI signatures in the id strings are what tell the two Java
		/// overloads apart.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.RegisterAttribute ("addVideoWatermark", "(Lio/agora/rtc2/video/AgoraImage;)I", "GetAddVideoWatermark_Lio_agora_rtc2_video_AgoraImage_Handler")]
		public override unsafe int AddVideoWatermark (AgoraImage watermark)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((watermark == null) ? IntPtr.Zero : ((global::Java.Lang.Object) watermark).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("addVideoWatermark.(Lio/agora/rtc2/video/AgoraImage;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (watermark);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("addVideoWatermark", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I", "GetAddVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Handler")]
		public override unsafe int AddVideoWatermark (string watermarkUrl, WatermarkOptions options)
		{
			// NewString creates a Java string holding a copy of watermarkUrl as a JNI local
			// reference. It is created before the try, so the finally block only ever deletes a
			// reference that exists.
			IntPtr native_watermarkUrl = JNIEnv.NewString (watermarkUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_watermarkUrl);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("addVideoWatermark.(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I", this, __args);
				return __rm;
			} finally {
				// Local references stay valid until they are deleted or the thread returns to
				// Java, and their table is limited. Deleting the temporary string here stops
				// repeated calls from piling them up.
				JNIEnv.DeleteLocalRef (native_watermarkUrl);
				global::System.GC.KeepAlive (options);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("adjustAudioMixingPlayoutVolume", "(I)I", "GetAdjustAudioMixingPlayoutVolume_IHandler")]
		public override unsafe int AdjustAudioMixingPlayoutVolume (int volume)
		{
			// Primitive arguments are copied by value into the slot. With no handle to release and
			// no wrapper to keep alive, these methods need no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustAudioMixingPlayoutVolume.(I)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("adjustAudioMixingPublishVolume", "(I)I", "GetAdjustAudioMixingPublishVolume_IHandler")]
		public override unsafe int AdjustAudioMixingPublishVolume (int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustAudioMixingPublishVolume.(I)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("adjustAudioMixingVolume", "(I)I", "GetAdjustAudioMixingVolume_IHandler")]
		public override unsafe int AdjustAudioMixingVolume (int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustAudioMixingVolume.(I)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("adjustCustomAudioPlayoutVolume", "(II)I", "GetAdjustCustomAudioPlayoutVolume_IIHandler")]
		public override unsafe int AdjustCustomAudioPlayoutVolume (int trackId, int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustCustomAudioPlayoutVolume.(II)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("adjustCustomAudioPublishVolume", "(II)I", "GetAdjustCustomAudioPublishVolume_IIHandler")]
		public override unsafe int AdjustCustomAudioPublishVolume (int trackId, int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustCustomAudioPublishVolume.(II)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("adjustPlaybackSignalVolume", "(I)I", "GetAdjustPlaybackSignalVolume_IHandler")]
		public override unsafe int AdjustPlaybackSignalVolume (int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustPlaybackSignalVolume.(I)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("adjustRecordingSignalVolume", "(I)I", "GetAdjustRecordingSignalVolume_IHandler")]
		public override unsafe int AdjustRecordingSignalVolume (int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustRecordingSignalVolume.(I)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("adjustUserPlaybackSignalVolume", "(II)I", "GetAdjustUserPlaybackSignalVolume_IIHandler")]
		public override unsafe int AdjustUserPlaybackSignalVolume (int uid, int volume)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustUserPlaybackSignalVolume.(II)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("clearVideoWatermarks", "()I", "GetClearVideoWatermarksHandler")]
		public override unsafe int ClearVideoWatermarks ()
		{
			const string __id = "clearVideoWatermarks.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("complain", "(Ljava/lang/String;Ljava/lang/String;)I", "GetComplain_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int Complain (string callId, string description)
		{
			// Both strings become Java local references before the call, in the same order as the
			// signature, and the finally block deletes both after the call, whatever its result.
			IntPtr native_callId = JNIEnv.NewString (callId);
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_callId);
				__args [1] = new JniArgumentValue (native_description);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("complain.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_callId);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("configRhythmPlayer", "(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public override unsafe int ConfigRhythmPlayer (AgoraRhythmPlayerConfig config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("configRhythmPlayer.(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// In "Lio/agora/rtc2/Constants$AudioTrackType;" the "$" marks a nested Java class. So
		/// trackType is a Java object and not an int, and it is passed as a handle with the usual
		/// null check.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createCustomAudioTrack", "(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I", "GetCreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_Handler")]
		public override unsafe int CreateCustomAudioTrack (Constants.AudioTrackType trackType, AudioTrackConfig config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((trackType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackType).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("createCustomAudioTrack.(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I", this, __args);
				return __rm;
			} finally {
				// Both managed wrappers are kept reachable, so neither the track type object nor
				// the config can be finalized while Java reads them.
				global::System.GC.KeepAlive (trackType);
				global::System.GC.KeepAlive (config);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createCustomEncodedVideoTrack", "(Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetCreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public override unsafe int CreateCustomEncodedVideoTrack (EncodedVideoTrackOptions encodedOpt)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((encodedOpt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encodedOpt).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("createCustomEncodedVideoTrack.(Lio/agora/rtc2/EncodedVideoTrackOptions;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (encodedOpt);
			}
		}

		/// <summary>
		/// Returns the int from the Java method unchanged; this code does not read it as a track id
		/// or as an error code.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createCustomVideoTrack", "()I", "GetCreateCustomVideoTrackHandler")]
		public override unsafe int CreateCustomVideoTrack ()
		{
			const string __id = "createCustomVideoTrack.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createDataStream", "(ZZ)I", "GetCreateDataStream_ZZHandler")]
		public override unsafe int CreateDataStream (bool reliable, bool ordered)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (reliable);
			__args [1] = new JniArgumentValue (ordered);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("createDataStream.(ZZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// This overload of createDataStream is chosen by its object signature, unlike the boolean
		/// pair above. It marshals its config object like any other reference argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createDataStream", "(Lio/agora/rtc2/DataStreamConfig;)I", "GetCreateDataStream_Lio_agora_rtc2_DataStreamConfig_Handler")]
		public override unsafe int CreateDataStream (DataStreamConfig config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("createDataStream.(Lio/agora/rtc2/DataStreamConfig;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createMediaPlayer", "()Lio/agora/mediaplayer/IMediaPlayer;", "GetCreateMediaPlayerHandler")]
		public override unsafe IMediaPlayer CreateMediaPlayer ()
		{
			// With no arguments, only the object result needs handling. GetObject wraps the
			// returned handle as an IMediaPlayer and takes ownership of the local reference.
			const string __id = "createMediaPlayer.()Lio/agora/mediaplayer/IMediaPlayer;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IMediaPlayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.RegisterAttribute ("createMediaRecorder", "(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;", "GetCreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_Handler")]
		public override unsafe AgoraMediaRecorder CreateMediaRecorder (RecorderStreamInfo info)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createMediaRecorder.(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;", this, __args);
				// The returned local reference passes to the AgoraMediaRecorder wrapper, while the
				// finally block keeps info alive until this line has run.
				return global::Java.Lang.Object.GetObject<AgoraMediaRecorder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (info);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("destroyCustomAudioTrack", "(I)I", "GetDestroyCustomAudioTrack_IHandler")]
		public override unsafe int DestroyCustomAudioTrack (int trackId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (trackId);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("destroyCustomAudioTrack.(I)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("destroyCustomEncodedVideoTrack", "(I)I", "GetDestroyCustomEncodedVideoTrack_IHandler")]
		public override unsafe int DestroyCustomEncodedVideoTrack (int video_track_id)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (video_track_id);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("destroyCustomEncodedVideoTrack.(I)I", this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("destroyCustomVideoTrack", "(I)I", "GetDestroyCustomVideoTrack_IHandler")]
		public override unsafe int DestroyCustomVideoTrack (int video_track_id)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (video_track_id);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("destroyCustomVideoTrack.(I)I", this, __args);
			return __rm;
		}
	}
}
