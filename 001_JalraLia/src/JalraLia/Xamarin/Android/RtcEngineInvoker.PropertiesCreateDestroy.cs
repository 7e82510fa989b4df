/*
 * Lets managed code call the abstract methods of a Java engine object through JNI. Each property
 * getter or method here does the same three things: it names the Java method by a
 * name-plus-signature key, packs any arguments into a JNI argument array, and invokes the method
 * through the shared _members table. It then turns the JNI result back into a managed value.
 * Object results are wrapped by Java.Lang.Object.GetObject or JNIEnv.GetString, which take over
 * the returned local reference, and primitive results pass through unchanged. Managed objects go
 * to Java as raw handles, so those calls hold them alive with GC.KeepAlive until Java returns.
 * Strings are copied into Java local references that a finally block deletes.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']"
	[global::Android.Runtime.Register ("io/agora/rtc2/RtcEngine", DoNotGenerateAcw=true)]
	internal partial class RtcEngineInvoker : RtcEngine {

		/// <summary>
		/// The runtime uses this handle constructor when a Java engine instance has to be wrapped.
		/// It passes the raw JNI handle and the ownership rule straight to the base, which decides
		/// whether to keep or release the incoming reference. Removing this constructor would stop
		/// the runtime from creating this invoker for Java-returned objects.
		/// </summary>
		public RtcEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Every call in this class resolves its Java method through _members. Returning that table
		/// here makes base-class JNI machinery look methods up against the same Java class
		/// registered on this type, rather than against a table for a different class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members. The Java.Lang.Object base machinery
		/// reads it, so this property must stay consistent with the table returned by
		/// JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioDeviceInfo' and count(parameter)=0]"
		public override unsafe global::JalraLia.Xamarin.Android.DeviceInfo AudioDeviceInfo {
			// The Register attribute ties this getter to the Java method getAudioDeviceInfo with
			// descriptor ()Lio/agora/rtc2/DeviceInfo;. Its third argument names the connector the
			// runtime uses to route Java-side calls to managed overrides. The name and descriptor
			// must match the Java method exactly.
			[Register ("getAudioDeviceInfo", "()Lio/agora/rtc2/DeviceInfo;", "GetGetAudioDeviceInfoHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI descriptor. In this one, ()
				// means no parameters and the part after it is the return type, a reference to the
				// Java DeviceInfo class. The lookup goes by this exact text, so a typo or a
				// changed signature makes the call fail at run time rather than at build time.
				const string __id = "getAudioDeviceInfo.()Lio/agora/rtc2/DeviceInfo;";
				// Invokes the Java method with virtual dispatch on this object. The null argument
				// pointer is correct because the descriptor takes no parameters. The result is a
				// JNI local reference that still has to be released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to GetObject, which wraps or reuses a
				// managed peer and takes care of the reference. The caller must not delete it
				// again. A null Java result yields a null managed value.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioEffectManager' and count(parameter)=0]"
		public override unsafe global::JalraLia.Xamarin.Android.IAudioEffectManager AudioEffectManager {
			[Register ("getAudioEffectManager", "()Lio/agora/rtc2/IAudioEffectManager;", "GetGetAudioEffectManagerHandler")]
			get {
				const string __id = "getAudioEffectManager.()Lio/agora/rtc2/IAudioEffectManager;";
				// The return type is an interface, so GetObject produces a managed object that
				// implements IAudioEffectManager over the Java reference. The reference is again
				// handed over through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioMixingCurrentPosition' and count(parameter)=0]"
		public override unsafe int AudioMixingCurrentPosition {
			[Register ("getAudioMixingCurrentPosition", "()I", "GetGetAudioMixingCurrentPositionHandler")]
			get {
				const string __id = "getAudioMixingCurrentPosition.()I";
				// An int result (descriptor I) comes back as a plain value with no reference to
				// free, so primitive getters need neither a wrapper call nor a finally block. The
				// value is returned exactly as Java reports it.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioMixingDuration' and count(parameter)=0]"
		public override unsafe int AudioMixingDuration {
			[Register ("getAudioMixingDuration", "()I", "GetGetAudioMixingDurationHandler")]
			get {
				const string __id = "getAudioMixingDuration.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioMixingPlayoutVolume' and count(parameter)=0]"
		public override unsafe int AudioMixingPlayoutVolume {
			[Register ("getAudioMixingPlayoutVolume", "()I", "GetGetAudioMixingPlayoutVolumeHandler")]
			get {
				const string __id = "getAudioMixingPlayoutVolume.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioMixingPublishVolume' and count(parameter)=0]"
		public override unsafe int AudioMixingPublishVolume {
			[Register ("getAudioMixingPublishVolume", "()I", "GetGetAudioMixingPublishVolumeHandler")]
			get {
				const string __id = "getAudioMixingPublishVolume.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioOptionParams' and count(parameter)=0]"
		public override unsafe string AudioOptionParams {
			[Register ("getAudioOptionParams", "()Ljava/lang/String;", "GetGetAudioOptionParamsHandler")]
			get {
				const string __id = "getAudioOptionParams.()Ljava/lang/String;";
				// A java.lang.String result is still an object reference, so it is fetched with
				// the object-returning invoke, not a primitive one.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference. A null Java string gives a null
				// managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioTrackCount' and count(parameter)=0]"
		public override unsafe int AudioTrackCount {
			[Register ("getAudioTrackCount", "()I", "GetGetAudioTrackCountHandler")]
			get {
				const string __id = "getAudioTrackCount.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getCallId' and count(parameter)=0]"
		public override unsafe string CallId {
			[Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler")]
			get {
				const string __id = "getCallId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getCameraMaxZoomFactor' and count(parameter)=0]"
		public override unsafe float CameraMaxZoomFactor {
			[Register ("getCameraMaxZoomFactor", "()F", "GetGetCameraMaxZoomFactorHandler")]
			get {
				const string __id = "getCameraMaxZoomFactor.()F";
				// Descriptor F is a 32-bit float, so the Single invoke variant is used. Using
				// another variant would read the return value as the wrong type.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getConnectionState' and count(parameter)=0]"
		public override unsafe int ConnectionState {
			[Register ("getConnectionState", "()I", "GetGetConnectionStateHandler")]
			get {
				const string __id = "getConnectionState.()I";
				// The Java int is passed through as a raw number and is not mapped to any enum
				// here. Callers must interpret the code themselves.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getCurrentMonotonicTimeInMs' and count(parameter)=0]"
		public override unsafe long CurrentMonotonicTimeInMs {
			[Register ("getCurrentMonotonicTimeInMs", "()J", "GetGetCurrentMonotonicTimeInMsHandler")]
			get {
				const string __id = "getCurrentMonotonicTimeInMs.()J";
				// Descriptor J is a 64-bit long, read with the Int64 variant. Narrowing it to int
				// anywhere along the way would cut off millisecond values above about 2.1 billion.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getEffectsVolume' and count(parameter)=0]"
		public override unsafe double EffectsVolume {
			[Register ("getEffectsVolume", "()D", "GetGetEffectsVolumeHandler")]
			get {
				const string __id = "getEffectsVolume.()D";
				// Descriptor D is a 64-bit double, read with the Double invoke variant so the full
				// precision comes through.
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getH265Transcoder' and count(parameter)=0]"
		public override unsafe global::JalraLia.Xamarin.Android.IH265Transcoder H265Transcoder {
			[Register ("getH265Transcoder", "()Lio/agora/rtc2/IH265Transcoder;", "GetGetH265TranscoderHandler")]
			get {
				const string __id = "getH265Transcoder.()Lio/agora/rtc2/IH265Transcoder;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraAutoFocusFaceModeSupported' and count(parameter)=0]"
		public override unsafe bool IsCameraAutoFocusFaceModeSupported {
			[Register ("isCameraAutoFocusFaceModeSupported", "()Z", "GetIsCameraAutoFocusFaceModeSupportedHandler")]
			get {
				const string __id = "isCameraAutoFocusFaceModeSupported.()Z";
				// Descriptor Z is a JNI boolean, which the Boolean variant turns into a managed
				// bool. The other Is...Supported getters below follow this same pattern.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraExposurePositionSupported' and count(parameter)=0]"
		public override unsafe bool IsCameraExposurePositionSupported {
			[Register ("isCameraExposurePositionSupported", "()Z", "GetIsCameraExposurePositionSupportedHandler")]
			get {
				const string __id = "isCameraExposurePositionSupported.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraFaceDetectSupported' and count(parameter)=0]"
		public override unsafe bool IsCameraFaceDetectSupported {
			[Register ("isCameraFaceDetectSupported", "()Z", "GetIsCameraFaceDetectSupportedHandler")]
			get {
				const string __id = "isCameraFaceDetectSupported.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraFocusSupported' and count(parameter)=0]"
		public override unsafe bool IsCameraFocusSupported {
			[Register ("isCameraFocusSupported", "()Z", "GetIsCameraFocusSupportedHandler")]
			get {
				const string __id = "isCameraFocusSupported.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraTorchSupported' and count(parameter)=0]"
		public override unsafe bool IsCameraTorchSupported {
			[Register ("isCameraTorchSupported", "()Z", "GetIsCameraTorchSupportedHandler")]
			get {
				const string __id = "isCameraTorchSupported.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraZoomSupported' and count(parameter)=0]"
		public override unsafe bool IsCameraZoomSupported {
			[Register ("isCameraZoomSupported", "()Z", "GetIsCameraZoomSupportedHandler")]
			get {
				const string __id = "isCameraZoomSupported.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isSpeakerphoneEnabled' and count(parameter)=0]"
		public override unsafe bool IsSpeakerphoneEnabled {
			[Register ("isSpeakerphoneEnabled", "()Z", "GetIsSpeakerphoneEnabledHandler")]
			get {
				const string __id = "isSpeakerphoneEnabled.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isTextureEncodeSupported' and count(parameter)=0]"
		public override unsafe bool IsTextureEncodeSupported {
			[Register ("isTextureEncodeSupported", "()Z", "GetIsTextureEncodeSupportedHandler")]
			get {
				const string __id = "isTextureEncodeSupported.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getMediaPlayerCacheManager' and count(parameter)=0]"
		public override unsafe JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager MediaPlayerCacheManager {
			// This interface belongs to a different Java package than the engine class, so the
			// return part of the descriptor must spell that package path and not the engine's own.
			[Register ("getMediaPlayerCacheManager", "()Lio/agora/mediaplayer/IMediaPlayerCacheManager;", "GetGetMediaPlayerCacheManagerHandler")]
			get {
				const string __id = "getMediaPlayerCacheManager.()Lio/agora/mediaplayer/IMediaPlayerCacheManager;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is wrapped as the managed IMediaPlayerCacheManager interface. A null
				// Java reference gives a null manager.
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getNativeHandle' and count(parameter)=0]"
		public override unsafe long NativeHandle {
			[Register ("getNativeHandle", "()J", "GetGetNativeHandleHandler")]
			get {
				const string __id = "getNativeHandle.()J";
				// The 64-bit value comes back exactly as Java returned it. Nothing here reads or
				// uses it as a pointer.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getNetworkType' and count(parameter)=0]"
		public override unsafe int NetworkType {
			[Register ("getNetworkType", "()I", "GetGetNetworkTypeHandler")]
			get {
				const string __id = "getNetworkType.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getNtpWallTimeInMs' and count(parameter)=0]"
		public override unsafe long NtpWallTimeInMs {
			[Register ("getNtpWallTimeInMs", "()J", "GetGetNtpWallTimeInMsHandler")]
			get {
				const string __id = "getNtpWallTimeInMs.()J";
				// Same long-returning pattern as CurrentMonotonicTimeInMs. The value is passed
				// through without conversion.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='SetAdvancedAudioOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.AdvancedAudioOptions']]"
		[Register ("SetAdvancedAudioOptions", "(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I", "GetSetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_Handler")]
		public override unsafe int SetAdvancedAudioOptions (global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions options)
		{
			// This Java method name starts with a capital S, unlike the others. The lookup is
			// case-sensitive, so the key must keep that spelling to match the Java method.
			const string __id = "SetAdvancedAudioOptions.(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I";
			try {
				// The one-slot argument array lives on the stack and disappears when the method
				// returns. That is fine because the Java call finishes before the method exits.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null options object is sent as a null Java reference. Otherwise only its raw
				// handle is copied into the argument slot.
				__args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Java received only the raw handle, so nothing else keeps the managed peer
				// reachable during the call. KeepAlive stops the garbage collector from finalizing
				// options, and releasing its handle, before the Java call returns. It runs in
				// finally so this holds even when the call throws.
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='addVideoWatermark' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.AgoraImage']]"
		[Obsolete ("deprecated")]
		[Register ("addVideoWatermark", "(Lio/agora/rtc2/video/AgoraImage;)I", "GetAddVideoWatermark_Lio_agora_rtc2_video_AgoraImage_Handler")]
		public override unsafe int AddVideoWatermark (global::JalraLia.Xamarin.Android.Video.AgoraImage watermark)
		{
			// This overload and the next one share the Java name addVideoWatermark. They are told
			// apart only by descriptor, here one AgoraImage parameter, so each key picks its own
			// Java method.
			const string __id = "addVideoWatermark.(Lio/agora/rtc2/video/AgoraImage;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (watermark == null ? IntPtr.Zero : watermark.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (watermark);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='addVideoWatermark' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.video.WatermarkOptions']]"
		[Register ("addVideoWatermark", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I", "GetAddVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Handler")]
		public override unsafe int AddVideoWatermark (string watermarkUrl, global::JalraLia.Xamarin.Android.Video.WatermarkOptions options)
		{
			const string __id = "addVideoWatermark.(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I";
			// The managed URL is copied into a new Java string local reference before the try.
			// This way the finally block only deletes a reference that was actually created.
			IntPtr native_watermarkUrl = JNIEnv.NewString (watermarkUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_watermarkUrl);
				// Argument order must follow the descriptor: slot 0 holds the String and slot 1
				// holds the WatermarkOptions handle. Swapping them would pass mismatched
				// references to Java.
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Deleting the local reference after the call frees its slot in the JNI local
				// reference table. Without it, repeated calls on a long-lived thread would keep
				// filling that table.
				JNIEnv.DeleteLocalRef (native_watermarkUrl);
				// Keeps options alive for the same reason as in SetAdvancedAudioOptions: only its
				// raw handle crossed into Java.
				global::System.GC.KeepAlive (options);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustAudioMixingPlayoutVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustAudioMixingPlayoutVolume", "(I)I", "GetAdjustAudioMixingPlayoutVolume_IHandler")]
		public override unsafe int AdjustAudioMixingPlayoutVolume (int volume)
		{
			const string __id = "adjustAudioMixingPlayoutVolume.(I)I";
			// Primitive-only methods need no try/finally. An int argument holds no reference that
			// could be collected or that must be deleted.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustAudioMixingPublishVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustAudioMixingPublishVolume", "(I)I", "GetAdjustAudioMixingPublishVolume_IHandler")]
		public override unsafe int AdjustAudioMixingPublishVolume (int volume)
		{
			const string __id = "adjustAudioMixingPublishVolume.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustAudioMixingVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustAudioMixingVolume", "(I)I", "GetAdjustAudioMixingVolume_IHandler")]
		public override unsafe int AdjustAudioMixingVolume (int volume)
		{
			const string __id = "adjustAudioMixingVolume.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustCustomAudioPlayoutVolume' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("adjustCustomAudioPlayoutVolume", "(II)I", "GetAdjustCustomAudioPlayoutVolume_IIHandler")]
		public override unsafe int AdjustCustomAudioPlayoutVolume (int trackId, int volume)
		{
			const string __id = "adjustCustomAudioPlayoutVolume.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order follows the descriptor (II)I. For example, trackId 3 and volume 80 give
			// args [3, 80], and Java receives trackId first.
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustCustomAudioPublishVolume' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("adjustCustomAudioPublishVolume", "(II)I", "GetAdjustCustomAudioPublishVolume_IIHandler")]
		public override unsafe int AdjustCustomAudioPublishVolume (int trackId, int volume)
		{
			const string __id = "adjustCustomAudioPublishVolume.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Same two-int layout as AdjustCustomAudioPlayoutVolume, with the track id first and
			// the volume second.
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustPlaybackSignalVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustPlaybackSignalVolume", "(I)I", "GetAdjustPlaybackSignalVolume_IHandler")]
		public override unsafe int AdjustPlaybackSignalVolume (int volume)
		{
			const string __id = "adjustPlaybackSignalVolume.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustRecordingSignalVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustRecordingSignalVolume", "(I)I", "GetAdjustRecordingSignalVolume_IHandler")]
		public override unsafe int AdjustRecordingSignalVolume (int volume)
		{
			const string __id = "adjustRecordingSignalVolume.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustUserPlaybackSignalVolume' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("adjustUserPlaybackSignalVolume", "(II)I", "GetAdjustUserPlaybackSignalVolume_IIHandler")]
		public override unsafe int AdjustUserPlaybackSignalVolume (int uid, int volume)
		{
			const string __id = "adjustUserPlaybackSignalVolume.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// uid goes in slot 0 and volume in slot 1. Swapping these two lines would silently
			// send the volume as the user id, because both are ints and the descriptor still
			// matches.
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='clearVideoWatermarks' and count(parameter)=0]"
		[Register ("clearVideoWatermarks", "()I", "GetClearVideoWatermarksHandler")]
		public override unsafe int ClearVideoWatermarks ()
		{
			const string __id = "clearVideoWatermarks.()I";
			// No parameters, so a null argument pointer is passed. The Java int result is returned
			// unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='complain' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("complain", "(Ljava/lang/String;Ljava/lang/String;)I", "GetComplain_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int Complain (string callId, string description)
		{
			const string __id = "complain.(Ljava/lang/String;Ljava/lang/String;)I";
			// Both strings are converted before the try. The Java call needs both references to
			// exist at the same time.
			IntPtr native_callId = JNIEnv.NewString (callId);
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_callId);
				// Slot 0 is callId and slot 1 is description, matching the two String entries of
				// the descriptor in order.
				__args [1] = new JniArgumentValue (native_description);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Both local references are deleted after the call, whether it returns or throws.
				JNIEnv.DeleteLocalRef (native_callId);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='configRhythmPlayer' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.AgoraRhythmPlayerConfig']]"
		[Register ("configRhythmPlayer", "(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public override unsafe int ConfigRhythmPlayer (global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig config)
		{
			const string __id = "configRhythmPlayer.(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config becomes a null Java reference. Otherwise the raw handle is passed
				// and config is kept alive in finally.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createCustomAudioTrack' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.AudioTrackType'] and parameter[2][@type='io.agora.rtc2.audio.AudioTrackConfig']]"
		[Register ("createCustomAudioTrack", "(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I", "GetCreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_Handler")]
		public override unsafe int CreateCustomAudioTrack (global::JalraLia.Xamarin.Android.Constants.AudioTrackType trackType, global::JalraLia.Xamarin.Android.Audio.AudioTrackConfig config)
		{
			const string __id = "createCustomAudioTrack.(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The track type is cast to Java.Lang.Object so its JNI handle can be read. A null
				// track type is sent as a null Java reference. The Constants$AudioTrackType
				// spelling in the descriptor is how JNI names a nested Java class.
				__args [0] = new JniArgumentValue (trackType == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackType).Handle);
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Both managed arguments were passed only as raw handles, so each is kept alive
				// until Java has returned.
				global::System.GC.KeepAlive (trackType);
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createCustomEncodedVideoTrack' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.EncodedVideoTrackOptions']]"
		[Register ("createCustomEncodedVideoTrack", "(Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetCreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public override unsafe int CreateCustomEncodedVideoTrack (global::JalraLia.Xamarin.Android.EncodedVideoTrackOptions encodedOpt)
		{
			const string __id = "createCustomEncodedVideoTrack.(Lio/agora/rtc2/EncodedVideoTrackOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single-object pattern: the handle goes in slot 0, or a null reference when
				// encodedOpt is null.
				__args [0] = new JniArgumentValue (encodedOpt == null ? IntPtr.Zero : encodedOpt.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (encodedOpt);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createCustomVideoTrack' and count(parameter)=0]"
		[Register ("createCustomVideoTrack", "()I", "GetCreateCustomVideoTrackHandler")]
		public override unsafe int CreateCustomVideoTrack ()
		{
			const string __id = "createCustomVideoTrack.()I";
			// Takes no arguments and returns the Java int result directly.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createDataStream' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("createDataStream", "(ZZ)I", "GetCreateDataStream_ZZHandler")]
		public override unsafe int CreateDataStream (bool reliable, bool ordered)
		{
			const string __id = "createDataStream.(ZZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each bool becomes a JNI boolean, in the order of the descriptor (ZZ)I. For example,
			// reliable true and ordered false give args [true, false].
			__args [0] = new JniArgumentValue (reliable);
			__args [1] = new JniArgumentValue (ordered);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createDataStream' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.DataStreamConfig']]"
		[Register ("createDataStream", "(Lio/agora/rtc2/DataStreamConfig;)I", "GetCreateDataStream_Lio_agora_rtc2_DataStreamConfig_Handler")]
		public override unsafe int CreateDataStream (global::JalraLia.Xamarin.Android.DataStreamConfig config)
		{
			// This overload differs from the two-bool one only by its descriptor. It carries the
			// settings in one DataStreamConfig object, passed by handle and kept alive until the
			// call ends.
			const string __id = "createDataStream.(Lio/agora/rtc2/DataStreamConfig;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createMediaPlayer' and count(parameter)=0]"
		[Register ("createMediaPlayer", "()Lio/agora/mediaplayer/IMediaPlayer;", "GetCreateMediaPlayerHandler")]
		public override unsafe JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer CreateMediaPlayer ()
		{
			const string __id = "createMediaPlayer.()Lio/agora/mediaplayer/IMediaPlayer;";
			// Invokes, wraps and returns in one expression. The local reference from the invoke
			// goes straight to GetObject through TransferLocalRef, so nothing here deletes it. A
			// null Java result gives a null player.
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createMediaRecorder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RecorderStreamInfo']]"
		[Register ("createMediaRecorder", "(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;", "GetCreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_Handler")]
		public override unsafe global::JalraLia.Xamarin.Android.AgoraMediaRecorder CreateMediaRecorder (global::JalraLia.Xamarin.Android.RecorderStreamInfo info)
		{
			const string __id = "createMediaRecorder.(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (info == null ? IntPtr.Zero : info.Handle);
				// The object result is captured before wrapping, so the wrap happens inside the
				// try. The finally block keeps info alive until both the Java call and the
				// wrapping have finished.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned recorder reference is handed to GetObject, which owns its release.
				// A null Java result gives a null recorder.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.AgoraMediaRecorder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (info);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroyCustomAudioTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomAudioTrack", "(I)I", "GetDestroyCustomAudioTrack_IHandler")]
		public override unsafe int DestroyCustomAudioTrack (int trackId)
		{
			const string __id = "destroyCustomAudioTrack.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The track id is passed as a plain int. This wrapper does not check whether the id
			// names an existing track.
			__args [0] = new JniArgumentValue (trackId);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroyCustomEncodedVideoTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomEncodedVideoTrack", "(I)I", "GetDestroyCustomEncodedVideoTrack_IHandler")]
		public override unsafe int DestroyCustomEncodedVideoTrack (int video_track_id)
		{
			const string __id = "destroyCustomEncodedVideoTrack.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same single-int pattern as DestroyCustomAudioTrack, here for the encoded video track
			// id.
			__args [0] = new JniArgumentValue (video_track_id);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroyCustomVideoTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomVideoTrack", "(I)I", "GetDestroyCustomVideoTrack_IHandler")]
		public override unsafe int DestroyCustomVideoTrack (int video_track_id)
		{
			const string __id = "destroyCustomVideoTrack.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same single-int pattern, here for the video track id.
			__args [0] = new JniArgumentValue (video_track_id);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroyMediaRecorder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.AgoraMediaRecorder']]"
		[Register ("destroyMediaRecorder", "(Lio/agora/rtc2/AgoraMediaRecorder;)V", "GetDestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_Handler")]
		public override unsafe void DestroyMediaRecorder (global::JalraLia.Xamarin.Android.AgoraMediaRecorder mediaRecorder)
		{
			const string __id = "destroyMediaRecorder.(Lio/agora/rtc2/AgoraMediaRecorder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mediaRecorder == null ? IntPtr.Zero : mediaRecorder.Handle);
				// The Java method returns void (descriptor V), so the Void invoke variant is used
				// and nothing is returned. The managed mediaRecorder wrapper is not disposed or
				// changed here.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (mediaRecorder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='disableAudio' and count(parameter)=0]"
		[Register ("disableAudio", "()I", "GetDisableAudioHandler")]
		public override unsafe int DisableAudio ()
		{
			// Takes no parameters and returns Java's int result unchanged.
			const string __id = "disableAudio.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='disableAudioSpectrumMonitor' and count(parameter)=0]"
		[Register ("disableAudioSpectrumMonitor", "()I", "GetDisableAudioSpectrumMonitorHandler")]
		public override unsafe int DisableAudioSpectrumMonitor ()
		{
			// Same no-argument, int-returning pattern as DisableAudio.
			const string __id = "disableAudioSpectrumMonitor.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='disableVideo' and count(parameter)=0]"
		[Register ("disableVideo", "()I", "GetDisableVideoHandler")]
		public override unsafe int DisableVideo ()
		{
			// Same no-argument, int-returning pattern.
			const string __id = "disableVideo.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

	}
}
