/*
 * Forwards each abstract member of the engine base class to a Java object through JNI, and passes
 * the result straight back to the caller. Every member follows the same path. It builds an id
 * string from the Java method name and its JNI signature. It then converts the arguments into JNI
 * values, calls the Java method by that id on the Java instance behind `this`, and converts the
 * reply. Strings are turned into temporary Java local references and deleted afterwards. Wrapped
 * objects are passed by handle and kept alive until the call returns. Getters that return objects
 * wrap the returned local reference so its ownership moves to the managed wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;



namespace JalraLia.Xamarin.Android
{
	internal partial class RtcEngineInternalInvoker : global::JalraLia.Xamarin.Android.RtcEngineInternal {

		/// <summary>
		/// Marked obsolete, so callers get a compiler warning, but the call still goes through to
		/// the Java method. The Register attribute links this override to the Java name and
		/// signature, and names the connector used when Java calls back into managed code.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("addVideoWatermark", "(Lio/agora/rtc2/video/AgoraImage;)I", "GetAddVideoWatermark_Lio_agora_rtc2_video_AgoraImage_Handler")]
		public unsafe override int AddVideoWatermark (global::JalraLia.Xamarin.Android.Video.AgoraImage? watermark)
		{
			// The id is the Java method name, a dot, then the JNI signature; here one object
			// argument of the image class and an int result (the trailing I). It must match the
			// Register attribute, or the method lookup will not find the Java method.
			const string __id = "addVideoWatermark.(Lio/agora/rtc2/video/AgoraImage;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A wrapped Java object is passed by its JNI handle; a null argument becomes a
				// zero handle, so the Java side receives null instead of the call failing here.
				__args [0] = new JniArgumentValue (watermark == null ? IntPtr.Zero : ((global::Java.Lang.Object) watermark).Handle);
				// InvokeAbstract dispatches virtually on the Java object's own class, so an
				// override defined by the Java class that implements this type is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrapper reachable until the Java call has finished, so the
				// garbage collector cannot finalize it and release its Java peer while the handle
				// is still being used in the argument array.
				GC.KeepAlive (watermark);
			}
		}

		/// <summary>
		/// Overload that takes a watermark location string plus an options object, matching the
		/// signature (String, WatermarkOptions) returning int.
		/// </summary>
		[global::Android.Runtime.Register ("addVideoWatermark", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I", "GetAddVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Handler")]
		public unsafe override int AddVideoWatermark (string? watermarkUrl, global::JalraLia.Xamarin.Android.Video.WatermarkOptions? options)
		{
			const string __id = "addVideoWatermark.(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I";
			// The managed string is copied into a new Java string local reference before the try
			// block, so the finally block always has a reference to free.
			var native_watermarkUrl = JNIEnv.NewString (watermarkUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_watermarkUrl);
				// The argument slots must follow the order of the signature: slot 0 is the String,
				// slot 1 is the options object.
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Local references are limited per JNI frame, so the Java string is deleted as
				// soon as the call ends, even when the call throws.
				JNIEnv.DeleteLocalRef (native_watermarkUrl);
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Primitive-only methods need no try/finally, because an int is copied by value into the
		/// argument slot and nothing needs releasing or keeping alive.
		/// </summary>
		[global::Android.Runtime.Register ("adjustAudioMixingPlayoutVolume", "(I)I", "GetAdjustAudioMixingPlayoutVolume_IHandler")]
		public unsafe override int AdjustAudioMixingPlayoutVolume (int volume)
		{
			const string __id = "adjustAudioMixingPlayoutVolume.(I)I";
			// The stack-allocated array lasts only for this method's frame; its length must equal
			// the number of parameters in the signature, here one for "(I)".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same shape as the playout-volume adjuster, but it targets the Java method
		/// adjustAudioMixingPublishVolume; the volume is passed through unchanged, without any
		/// range check on this side.
		/// </summary>
		[global::Android.Runtime.Register ("adjustAudioMixingPublishVolume", "(I)I", "GetAdjustAudioMixingPublishVolume_IHandler")]
		public unsafe override int AdjustAudioMixingPublishVolume (int volume)
		{
			const string __id = "adjustAudioMixingPublishVolume.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The int result is whatever the Java method returns; no status code is interpreted or
		/// turned into an exception here.
		/// </summary>
		[global::Android.Runtime.Register ("adjustAudioMixingVolume", "(I)I", "GetAdjustAudioMixingVolume_IHandler")]
		public unsafe override int AdjustAudioMixingVolume (int volume)
		{
			const string __id = "adjustAudioMixingVolume.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The signature "(II)I" takes two ints, so the array has two slots, filled in the order
		/// track id, then volume.
		/// </summary>
		[global::Android.Runtime.Register ("adjustCustomAudioPlayoutVolume", "(II)I", "GetAdjustCustomAudioPlayoutVolume_IIHandler")]
		public unsafe override int AdjustCustomAudioPlayoutVolume (int trackId, int volume)
		{
			const string __id = "adjustCustomAudioPlayoutVolume.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// trackId must go in slot 0 and volume in slot 1; swapping them would still match the
			// signature but send the values to the wrong Java parameters.
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same two-int layout as the custom playout adjuster, forwarded to
		/// adjustCustomAudioPublishVolume.
		/// </summary>
		[global::Android.Runtime.Register ("adjustCustomAudioPublishVolume", "(II)I", "GetAdjustCustomAudioPublishVolume_IIHandler")]
		public unsafe override int AdjustCustomAudioPublishVolume (int trackId, int volume)
		{
			const string __id = "adjustCustomAudioPublishVolume.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Sends one int to the Java method and returns its int result as-is.
		/// </summary>
		[global::Android.Runtime.Register ("adjustPlaybackSignalVolume", "(I)I", "GetAdjustPlaybackSignalVolume_IHandler")]
		public unsafe override int AdjustPlaybackSignalVolume (int volume)
		{
			const string __id = "adjustPlaybackSignalVolume.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same single-int pattern as AdjustPlaybackSignalVolume, but it calls
		/// adjustRecordingSignalVolume.
		/// </summary>
		[global::Android.Runtime.Register ("adjustRecordingSignalVolume", "(I)I", "GetAdjustRecordingSignalVolume_IHandler")]
		public unsafe override int AdjustRecordingSignalVolume (int volume)
		{
			const string __id = "adjustRecordingSignalVolume.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The uid is sent as a JNI int, so it arrives as a signed 32-bit value on the Java side,
		/// exactly as passed.
		/// </summary>
		[global::Android.Runtime.Register ("adjustUserPlaybackSignalVolume", "(II)I", "GetAdjustUserPlaybackSignalVolume_IIHandler")]
		public unsafe override int AdjustUserPlaybackSignalVolume (int uid, int volume)
		{
			const string __id = "adjustUserPlaybackSignalVolume.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (volume);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Takes no arguments, signature "()I".
		/// </summary>
		[global::Android.Runtime.Register ("clearVideoWatermarks", "()I", "GetClearVideoWatermarksHandler")]
		public unsafe override int ClearVideoWatermarks ()
		{
			const string __id = "clearVideoWatermarks.()I";
			// A null argument pointer is passed because the signature has no parameters, so no
			// stack array is needed.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Both text arguments become Java strings, so both need freeing after the call.
		/// </summary>
		[global::Android.Runtime.Register ("complain", "(Ljava/lang/String;Ljava/lang/String;)I", "GetComplain_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override int Complain (string? callId, string? description)
		{
			const string __id = "complain.(Ljava/lang/String;Ljava/lang/String;)I";
			// The two strings are created in parameter order, and the finally block deletes both
			// local references once the call returns.
			var native_callId = JNIEnv.NewString (callId);
			var native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_callId);
				__args [1] = new JniArgumentValue (native_description);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Each string gets its own DeleteLocalRef; dropping either one would leak a local
				// reference on every call.
				JNIEnv.DeleteLocalRef (native_callId);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Passes one config object by handle, the same way as the single-object watermark
		/// overload.
		/// </summary>
		[global::Android.Runtime.Register ("configRhythmPlayer", "(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public unsafe override int ConfigRhythmPlayer (global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig? config)
		{
			const string __id = "configRhythmPlayer.(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the config wrapper alive until the Java method has returned, for the same
				// reason as the other object arguments.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Property getters carry the Register attribute on the accessor, because the Java side
		/// exposes a getter method, here getAudioDeviceInfo.
		/// </summary>
		public unsafe override global::JalraLia.Xamarin.Android.DeviceInfo? AudioDeviceInfo {
			[global::Android.Runtime.Register ("getAudioDeviceInfo", "()Lio/agora/rtc2/DeviceInfo;", "GetGetAudioDeviceInfoHandler")]
			get {
				const string __id = "getAudioDeviceInfo.()Lio/agora/rtc2/DeviceInfo;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// ownership of it, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns an interface-typed wrapper; GetObject picks or builds a managed object of that
		/// interface type for the returned Java handle.
		/// </summary>
		public unsafe override global::JalraLia.Xamarin.Android.IAudioEffectManager? AudioEffectManager {
			[global::Android.Runtime.Register ("getAudioEffectManager", "()Lio/agora/rtc2/IAudioEffectManager;", "GetGetAudioEffectManagerHandler")]
			get {
				const string __id = "getAudioEffectManager.()Lio/agora/rtc2/IAudioEffectManager;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A read-only int getter that calls the Java method each time it is read; nothing is
		/// cached on the managed side.
		/// </summary>
		public unsafe override int AudioMixingCurrentPosition {
			[global::Android.Runtime.Register ("getAudioMixingCurrentPosition", "()I", "GetGetAudioMixingCurrentPositionHandler")]
			get {
				const string __id = "getAudioMixingCurrentPosition.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe override int AudioMixingDuration {
			[global::Android.Runtime.Register ("getAudioMixingDuration", "()I", "GetGetAudioMixingDurationHandler")]
			get {
				const string __id = "getAudioMixingDuration.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe override int AudioMixingPlayoutVolume {
			[global::Android.Runtime.Register ("getAudioMixingPlayoutVolume", "()I", "GetGetAudioMixingPlayoutVolumeHandler")]
			get {
				const string __id = "getAudioMixingPlayoutVolume.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe override int AudioMixingPublishVolume {
			[global::Android.Runtime.Register ("getAudioMixingPublishVolume", "()I", "GetGetAudioMixingPublishVolumeHandler")]
			get {
				const string __id = "getAudioMixingPublishVolume.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The JNI signature returns java.lang.String, so the call uses the object-returning
		/// invoker and then converts the result to text.
		/// </summary>
		public unsafe override string? AudioOptionParams {
			[global::Android.Runtime.Register ("getAudioOptionParams", "()Ljava/lang/String;", "GetGetAudioOptionParamsHandler")]
			get {
				const string __id = "getAudioOptionParams.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, because ownership is
				// transferred, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe override int AudioTrackCount {
			[global::Android.Runtime.Register ("getAudioTrackCount", "()I", "GetGetAudioTrackCountHandler")]
			get {
				const string __id = "getAudioTrackCount.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same string-return path as AudioOptionParams, for the Java method getCallId.
		/// </summary>
		public unsafe override string? CallId {
			[global::Android.Runtime.Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler")]
			get {
				const string __id = "getCallId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The signature letter F marks a Java float, so the single-precision invoker is used, and
		/// the float comes back without conversion.
		/// </summary>
		public unsafe override float CameraMaxZoomFactor {
			[global::Android.Runtime.Register ("getCameraMaxZoomFactor", "()F", "GetGetCameraMaxZoomFactorHandler")]
			get {
				const string __id = "getCameraMaxZoomFactor.()F";
				// The value is read on every access and can change between reads.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returns the raw int from the Java side; no mapping to an enum is done here.
		/// </summary>
		public unsafe override int ConnectionState {
			[global::Android.Runtime.Register ("getConnectionState", "()I", "GetGetConnectionStateHandler")]
			get {
				const string __id = "getConnectionState.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// J in the signature is a Java long, read through the Int64 invoker into a C# long of the
		/// same 64-bit width.
		/// </summary>
		public unsafe override long CurrentMonotonicTimeInMs {
			[global::Android.Runtime.Register ("getCurrentMonotonicTimeInMs", "()J", "GetGetCurrentMonotonicTimeInMsHandler")]
			get {
				const string __id = "getCurrentMonotonicTimeInMs.()J";
				// Returns the 64-bit value straight through; no unit conversion is applied on this
				// side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// D marks a Java double, so the double invoker is used.
		/// </summary>
		public unsafe override double EffectsVolume {
			[global::Android.Runtime.Register ("getEffectsVolume", "()D", "GetGetEffectsVolumeHandler")]
			get {
				const string __id = "getEffectsVolume.()D";
				// The double reaches the caller exactly as the Java method returned it.
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The Java method name here starts with a capital S; the id below must repeat it exactly,
		/// because the lookup compares the whole string.
		/// </summary>
		[global::Android.Runtime.Register ("SetAdvancedAudioOptions", "(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I", "GetSetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_Handler")]
		public unsafe override int SetAdvancedAudioOptions (global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions? options)
		{
			// Signature: one AdvancedAudioOptions object, int result.
			const string __id = "SetAdvancedAudioOptions.(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Another object-returning getter, wrapping the Java cache manager through the interface
		/// type, with ownership of the local reference transferred.
		/// </summary>
		public unsafe override global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager? MediaPlayerCacheManager {
			[global::Android.Runtime.Register ("getMediaPlayerCacheManager", "()Lio/agora/mediaplayer/IMediaPlayerCacheManager;", "GetGetMediaPlayerCacheManagerHandler")]
			get {
				const string __id = "getMediaPlayerCacheManager.()Lio/agora/mediaplayer/IMediaPlayerCacheManager;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A 64-bit long read through the Int64 invoker; this code passes it on as an opaque
		/// number.
		/// </summary>
		public unsafe override long NativeHandle {
			[global::Android.Runtime.Register ("getNativeHandle", "()J", "GetGetNativeHandleHandler")]
			get {
				const string __id = "getNativeHandle.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe override int NetworkType {
			[global::Android.Runtime.Register ("getNetworkType", "()I", "GetGetNetworkTypeHandler")]
			get {
				const string __id = "getNetworkType.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// A long result forwarded unchanged from getNtpWallTimeInMs.
		/// </summary>
		public unsafe override long NtpWallTimeInMs {
			[global::Android.Runtime.Register ("getNtpWallTimeInMs", "()J", "GetGetNtpWallTimeInMsHandler")]
			get {
				const string __id = "getNtpWallTimeInMs.()J";
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The returned handle is wrapped as the transcoder interface in the same way as the other
		/// interface getters.
		/// </summary>
		public unsafe override global::JalraLia.Xamarin.Android.IH265Transcoder? H265Transcoder {
			[global::Android.Runtime.Register ("getH265Transcoder", "()Lio/agora/rtc2/IH265Transcoder;", "GetGetH265TranscoderHandler")]
			get {
				const string __id = "getH265Transcoder.()Lio/agora/rtc2/IH265Transcoder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Z in the signature is a Java boolean, read through the Boolean invoker.
		/// </summary>
		public unsafe override bool IsCameraAutoFocusFaceModeSupported {
			[global::Android.Runtime.Register ("isCameraAutoFocusFaceModeSupported", "()Z", "GetIsCameraAutoFocusFaceModeSupportedHandler")]
			get {
				const string __id = "isCameraAutoFocusFaceModeSupported.()Z";
				// Each of these capability checks makes a fresh JNI call, so the answer is never
				// cached here.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe override bool IsCameraExposurePositionSupported {
			[global::Android.Runtime.Register ("isCameraExposurePositionSupported", "()Z", "GetIsCameraExposurePositionSupportedHandler")]
			get {
				const string __id = "isCameraExposurePositionSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe override bool IsCameraFaceDetectSupported {
			[global::Android.Runtime.Register ("isCameraFaceDetectSupported", "()Z", "GetIsCameraFaceDetectSupportedHandler")]
			get {
				const string __id = "isCameraFaceDetectSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe override bool IsCameraFocusSupported {
			[global::Android.Runtime.Register ("isCameraFocusSupported", "()Z", "GetIsCameraFocusSupportedHandler")]
			get {
				const string __id = "isCameraFocusSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe override bool IsCameraTorchSupported {
			[global::Android.Runtime.Register ("isCameraTorchSupported", "()Z", "GetIsCameraTorchSupportedHandler")]
			get {
				const string __id = "isCameraTorchSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe override bool IsCameraZoomSupported {
			[global::Android.Runtime.Register ("isCameraZoomSupported", "()Z", "GetIsCameraZoomSupportedHandler")]
			get {
				const string __id = "isCameraZoomSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Boolean getter in the same form as the camera capability checks, calling
		/// isSpeakerphoneEnabled.
		/// </summary>
		public unsafe override bool IsSpeakerphoneEnabled {
			[global::Android.Runtime.Register ("isSpeakerphoneEnabled", "()Z", "GetIsSpeakerphoneEnabledHandler")]
			get {
				const string __id = "isSpeakerphoneEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Boolean getter; the value comes from the Java method on each read.
		/// </summary>
		public unsafe override bool IsTextureEncodeSupported {
			[global::Android.Runtime.Register ("isTextureEncodeSupported", "()Z", "GetIsTextureEncodeSupportedHandler")]
			get {
				const string __id = "isTextureEncodeSupported.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Three arguments in signature order: the URL string, the transcoding object and the
		/// connection object.
		/// </summary>
		[global::Android.Runtime.Register ("startRtmpStreamWithTranscodingEx", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", "GetStartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StartRtmpStreamWithTranscodingEx (string? url, global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "startRtmpStreamWithTranscodingEx.(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I";
			var native_url = JNIEnv.NewString (url);
			try {
				// Three slots, one for each parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				// Either object can be null and is then sent as a zero handle.
				__args [1] = new JniArgumentValue (transcoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				__args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The finally block frees the URL's local reference and keeps both object wrappers
				// alive until after the call.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (transcoding);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The two-argument form without transcoding: URL string first, connection second.
		/// </summary>
		[global::Android.Runtime.Register ("startRtmpStreamWithoutTranscodingEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", "GetStartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StartRtmpStreamWithoutTranscodingEx (string? url, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "startRtmpStreamWithoutTranscodingEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I";
			var native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Takes one connection object and keeps it alive until the call ends.
		/// </summary>
		[global::Android.Runtime.Register ("stopChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetStopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StopChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "stopChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Same argument layout as StartRtmpStreamWithoutTranscodingEx, sent to stopRtmpStreamEx.
		/// </summary>
		[global::Android.Runtime.Register ("stopRtmpStreamEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", "GetStopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StopRtmpStreamEx (string? url, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "stopRtmpStreamEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I";
			var native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The signature order here is connection, int, string, so the object comes first, unlike
		/// the URL methods.
		/// </summary>
		[global::Android.Runtime.Register ("takeSnapshotEx", "(Lio/agora/rtc2/RtcConnection;ILjava/lang/String;)I", "GetTakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_Handler")]
		public unsafe override int TakeSnapshotEx (global::JalraLia.Xamarin.Android.RtcConnection? connection, int uid, string? filePath)
		{
			const string __id = "takeSnapshotEx.(Lio/agora/rtc2/RtcConnection;ILjava/lang/String;)I";
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				// Slot 0 is the connection handle, slot 1 the uid by value, and slot 2 the file
				// path's Java string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (native_filePath);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Both object arguments are passed by handle, and both are kept alive in the finally
		/// block.
		/// </summary>
		[global::Android.Runtime.Register ("updateChannelMediaOptionsEx", "(Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int UpdateChannelMediaOptionsEx (global::JalraLia.Xamarin.Android.ChannelMediaOptions? options, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "updateChannelMediaOptionsEx.(Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Marked obsolete like the image watermark overload; it still forwards its relay
		/// configuration and connection objects to the Java method.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("updateChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int UpdateChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "updateChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (channelMediaRelayConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (channelMediaRelayConfiguration);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Sends the transcoding object and the connection object in signature order, and returns
		/// the Java int result.
		/// </summary>
		[global::Android.Runtime.Register ("updateRtmpTranscodingEx", "(Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int UpdateRtmpTranscodingEx (global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "updateRtmpTranscodingEx.(Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (transcoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both KeepAlive calls run after the call returns, so neither wrapper can be
				// collected while the Java side is still using its handle.
				GC.KeepAlive (transcoding);
				GC.KeepAlive (connection);
			}
		}

	}
}
