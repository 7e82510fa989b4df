/*
 * Declares the abstract managed face of a Java engine class. Most members are abstract methods or
 * properties, each tied by a Register attribute to a Java method name and JNI signature, so a
 * subclass supplies every body. The static Delegate fields are shared by all instances and named
 * after the same Java methods and their parameter types. CreateRendererView is the one method here
 * with a body: a static call straight into Java that passes a Context and wraps the SurfaceView
 * that comes back. Members marked Obsolete still work, but the compiler warns wherever they are
 * called.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JalraLia.Xamarin.Android.Audio;
using JalraLia.Xamarin.Android.Base;
using JalraLia.Xamarin.Android.Internal;
using JalraLia.Xamarin.Android.Live;
using JalraLia.Xamarin.Android.Video;
using Java.Nio;

namespace JalraLia.Xamarin.Android {

	public abstract partial class RtcEngine {

		static Delegate cb_adjustCustomAudioPlayoutVolume_II;
		static Delegate cb_adjustCustomAudioPublishVolume_II;
		static Delegate cb_adjustPlaybackSignalVolume_I;
		static Delegate cb_adjustRecordingSignalVolume_I;
		static Delegate cb_adjustUserPlaybackSignalVolume_II;
		/// <summary>
		/// A field without a suffix belongs to a Java method that takes no parameters, as
		/// clearVideoWatermarks does with ()I. The suffix only records parameters, so overloads get
		/// distinct names, and it never encodes the return type.
		/// </summary>
		static Delegate cb_clearVideoWatermarks;
		/// <summary>
		/// Object parameters are written out in full. The JNI type Ljava/lang/String; becomes
		/// Ljava_lang_String_ because each slash and the closing semicolon turn into underscores,
		/// and the two String parameters of complain repeat that block twice.
		/// </summary>
		static Delegate cb_complain_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_configRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_;
		/// <summary>
		/// Nested Java classes carry a dollar sign in JNI, as in the Constants$AudioTrackType
		/// parameter of createCustomAudioTrack. The dollar sign also becomes an underscore, so the
		/// nested class appears here as Constants_AudioTrackType, followed by the block for the
		/// second object parameter.
		/// </summary>
		static Delegate cb_createCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_;
		static Delegate cb_createCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_;
		static Delegate cb_createCustomVideoTrack;
		/// <summary>
		/// createDataStream has two Java overloads, so it needs two fields: this one for the
		/// overload taking a single config object, and the next for (ZZ)I, where Z is the JNI
		/// letter for boolean, giving two bools.
		/// </summary>
		static Delegate cb_createDataStream_Lio_agora_rtc2_DataStreamConfig_;
		static Delegate cb_createDataStream_ZZ;
		static Delegate cb_createMediaPlayer;
		/// <summary>
		/// createMediaRecorder takes a RecorderStreamInfo object, a class that C# can build with
		/// its public parameterless constructor, and its Java method returns a recorder object
		/// rather than an int.
		/// </summary>
		static Delegate cb_createMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_;
		static Delegate cb_destroyCustomAudioTrack_I;
		static Delegate cb_destroyCustomEncodedVideoTrack_I;
		static Delegate cb_destroyCustomVideoTrack_I;
		static Delegate cb_destroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_;
		static Delegate cb_disableAudio;
		static Delegate cb_disableAudioSpectrumMonitor;
		static Delegate cb_disableVideo;
		static Delegate cb_enableAudio;
		static Delegate cb_enableAudioQualityIndication_Z;
		static Delegate cb_enableAudioSpectrumMonitor_I;
		static Delegate cb_enableAudioVolumeIndication_IIZ;
		static Delegate cb_enableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_;
		static Delegate cb_enableCustomAudioLocalPlayback_IZ;
		static Delegate cb_enableDualStreamMode_Z;
		static Delegate cb_enableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_;
		static Delegate cb_enableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_;
		static Delegate cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I;
		static Delegate cb_pushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_;
		/// <summary>
		/// pushExternalVideoFrame gets two fields because its two Java overloads differ only in the
		/// class of their one object parameter, so the text after the method name is all that tells
		/// them apart.
		/// </summary>
		static Delegate cb_pushExternalVideoFrame_Lio_agora_base_VideoFrame_;
		static Delegate cb_pushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_;
		static Delegate cb_queryCodecCapability;
		static Delegate cb_queryScreenCaptureCapability;
		static Delegate cb_rate_Ljava_lang_String_ILjava_lang_String_;
		static Delegate cb_registerAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_;
		static Delegate cb_registerAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_;
		static Delegate cb_registerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
		static Delegate cb_registerExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
		static Delegate cb_registerLocalUserAccount_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_registerMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I;
		static Delegate cb_registerVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_;
		static Delegate cb_registerVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_;
		static Delegate cb_removeHandler_Lio_agora_rtc2_IRtcEngineEventHandler_;
		static Delegate cb_renewToken_Ljava_lang_String_;
		static Delegate cb_resumeAllChannelMediaRelay;
		static Delegate cb_resumeAllEffects;
		static Delegate cb_resumeAudio;
		static Delegate cb_resumeAudioMixing;
		static Delegate cb_resumeEffect_I;
		static Delegate cb_selectAudioTrack_I;
		static Delegate cb_sendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_sendStreamMessage_IarrayB;
		static Delegate cb_setAINSMode_ZI;
		static Delegate cb_setAVSyncSource_Ljava_lang_String_I;
		static Delegate cb_setAudioEffectParameters_III;
		static Delegate cb_setAudioEffectPreset_I;
		static Delegate cb_setAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_;
		static Delegate cb_setAudioMixingPitch_I;
		static Delegate cb_setAudioMixingPosition_I;
		static Delegate cb_setAudioOptionParams_Ljava_lang_String_;
		static Delegate cb_setAudioProfile_I;
		static Delegate cb_setAudioProfile_II;
		static Delegate cb_setAudioScenario_I;
		static Delegate cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_;
		static Delegate cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		static Delegate cb_setCameraAutoFocusFaceModeEnabled_Z;
		static Delegate cb_setCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_;
		/// <summary>
		/// F is the JNI letter for float, so FF stands for the two float coordinates of
		/// setCameraExposurePosition. Java float and C# float are both 32-bit, so each value passes
		/// without widening.
		/// </summary>
		static Delegate cb_setCameraExposurePosition_FF;
		static Delegate cb_setCameraFocusPositionInPreview_FF;
		static Delegate cb_setCameraTorchOn_Z;
		static Delegate cb_setCameraZoomFactor_F;
		static Delegate cb_setChannelProfile_I;
		static Delegate cb_setClientRole_I;
		static Delegate cb_setClientRole_ILio_agora_rtc2_ClientRoleOptions_;
		static Delegate cb_setCloudProxy_I;
		static Delegate cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_;
		static Delegate cb_setColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		static Delegate cb_setDefaultAudioRoutetoSpeakerphone_Z;
		static Delegate cb_setDefaultMuteAllRemoteAudioStreams_Z;
		static Delegate cb_setDefaultMuteAllRemoteVideoStreams_Z;
		static Delegate cb_setDirectCdnStreamingAudioConfiguration_I;
		static Delegate cb_setDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_;
		static Delegate cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_;
		static Delegate cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_;
		static Delegate cb_setEarMonitoringAudioFrameParameters_IIII;
		static Delegate cb_setEffectPosition_II;
		/// <summary>
		/// D marks a Java double. setEffectsVolume takes one, matching the double EffectsVolume
		/// getter further down, while most other volume setters in this class take ints.
		/// </summary>
		static Delegate cb_setEffectsVolume_D;
		static Delegate cb_setEnableSpeakerphone_Z;
		static Delegate cb_setEncryptionMode_Ljava_lang_String_;
		static Delegate cb_setEncryptionSecret_Ljava_lang_String_;
		static Delegate cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
		static Delegate cb_setExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setExternalAudioSink_ZII;
		static Delegate cb_setExternalAudioSource_ZII;
		/// <summary>
		/// ZIIZZ is a boolean, two ints and two more booleans, the longer of the two
		/// setExternalAudioSource overloads; its shorter sibling has its own field with the suffix
		/// ZII just above.
		/// </summary>
		static Delegate cb_setExternalAudioSource_ZIIZZ;
		static Delegate cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_;
		static Delegate cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_;
		static Delegate cb_setHeadphoneEQParameters_II;
		static Delegate cb_setHeadphoneEQPreset_I;
		static Delegate cb_setHighPriorityUserList_arrayII;
		static Delegate cb_setHighQualityAudioParameters_ZZZ;
		static Delegate cb_setInEarMonitoringVolume_I;
		static Delegate cb_setLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_;
		static Delegate cb_setLocalPublishFallbackOption_I;
		static Delegate cb_setLocalRenderMode_I;
		static Delegate cb_setLocalRenderMode_II;
		static Delegate cb_setLocalVideoMirrorMode_I;
		static Delegate cb_setLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I;
		static Delegate cb_setLocalVoiceFormant_D;
		static Delegate cb_setLocalVoicePitch_D;
		static Delegate cb_setLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I;
		/// <summary>
		/// J is the JNI letter for long, used because L already opens an object type;
		/// setLogFileSize therefore takes one 64-bit value and has the signature (J)I.
		/// </summary>
		static Delegate cb_setLogFileSize_J;
		static Delegate cb_setLogFile_Ljava_lang_String_;
		static Delegate cb_setVoiceBeautifierPreset_I;
		static Delegate cb_setVoiceConversionParameters_III;
		static Delegate cb_setVoiceConversionPreset_I;
		static Delegate cb_setVolumeOfEffect_ID;
		static Delegate cb_setupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_;
		static Delegate cb_setupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_;
		static Delegate cb_startAudioMixing_Ljava_lang_String_ZI;
		static Delegate cb_startAudioMixing_Ljava_lang_String_ZII;
		static Delegate cb_startAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_;
		static Delegate cb_startAudioRecording_Ljava_lang_String_I;
		static Delegate cb_startCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_;
		static Delegate cb_startChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		static Delegate cb_startDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_;
		static Delegate cb_startEchoTest;
		static Delegate cb_startEchoTest_I;
		static Delegate cb_startEchoTest_Lio_agora_rtc2_EchoTestConfiguration_;
		static Delegate cb_startLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_;
		static Delegate cb_startLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_;
		static Delegate cb_startMediaRenderingTracing;
		static Delegate cb_startOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		static Delegate cb_startPreview;
		static Delegate cb_startPreview_Lio_agora_rtc2_Constants_VideoSourceType_;
		static Delegate cb_startRecordingDeviceTest_I;
		static Delegate cb_startRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_;
		static Delegate cb_startRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_;
		static Delegate cb_startRtmpStreamWithoutTranscoding_Ljava_lang_String_;
		static Delegate cb_startScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_;
		static Delegate cb_stopAllEffects;
		static Delegate cb_stopAudioMixing;
		static Delegate cb_stopAudioRecording;
		static Delegate cb_stopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_;
		static Delegate cb_stopChannelMediaRelay;
		static Delegate cb_stopDirectCdnStreaming;
		static Delegate cb_stopEchoTest;
		static Delegate cb_stopEffect_I;
		static Delegate cb_stopLastmileProbeTest;
		static Delegate cb_stopLocalVideoTranscoder;
		static Delegate cb_stopPreview;
		static Delegate cb_stopPreview_Lio_agora_rtc2_Constants_VideoSourceType_;
		static Delegate cb_stopRecordingDeviceTest;
		static Delegate cb_stopRhythmPlayer;
		static Delegate cb_stopRtmpStream_Ljava_lang_String_;
		static Delegate cb_stopScreenCapture;
		static Delegate cb_switchCamera;
		static Delegate cb_takeSnapshot_ILjava_lang_String_;
		static Delegate cb_unRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
		static Delegate cb_unloadAllEffects;
		static Delegate cb_unloadEffect_I;
		static Delegate cb_unregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I;
		static Delegate cb_updateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_;
		static Delegate cb_updateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		static Delegate cb_updateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_;
		static Delegate cb_updateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_;
		static Delegate cb_updateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_;
		static Delegate cb_updateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_;
		/// <summary>
		/// uploadLogFile has no suffix because its Java method takes no parameters, even though its
		/// signature ()Ljava/lang/String; returns a String. Return types never appear in these
		/// field names, which is why createMediaPlayer and switchCamera are bare too.
		/// </summary>
		static Delegate cb_uploadLogFile;

		/// <summary>
		/// Used by the runtime to wrap an engine that exists in Java, and by the subclasses'
		/// constructors (with a zero handle, before they make their own Java instance).
		/// </summary>
		protected RtcEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createRendererView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createRendererView", "(Landroid/content/Context;)Landroid/view/SurfaceView;", "")]
		public static unsafe global::Android.Views.SurfaceView CreateRendererView (global::Android.Content.Context context)
		{
			// The key is the Java method name and its JNI signature joined by a dot. StaticMethods
			// looks the method up by this whole string, so a mistake in either half shows up only
			// at run time, when the Java method cannot be found.
			const string __id = "createRendererView.(Landroid/content/Context;)Landroid/view/SurfaceView;";
			try {
				// One slot, because the signature lists exactly one parameter. stackalloc keeps
				// the argument block on the stack for the length of this call, which is why the
				// method is marked unsafe, and it gives the garbage collector nothing to track.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, which Java sees as null, instead of
				// throwing here; any other Context is passed as the JNI handle of its Java peer.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// InvokeObjectMethod makes the static Java call with the prepared arguments and
				// returns a JNI reference to the object Java produced, or a null reference when
				// Java returned null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps that reference as a SurfaceView and returns null for a null
				// handle. TransferLocalRef hands ownership of the local reference to GetObject,
				// which releases it, so the raw handle must not be used again after this line.
				return global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps context reachable until the Java call has finished. Without it,
				// the wrapper could be collected once its Handle had been read, while Java was
				// still using that handle.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Abstract, so RtcEngine itself has no body. The Register attribute binds this method to
		/// the Java method pushExternalVideoFrame, whose signature takes one object and ends in Z,
		/// a Java boolean, hence the bool result. Its third argument names the connector the
		/// runtime uses to route calls between Java and this method.
		/// </summary>
		[Register ("pushExternalVideoFrame", "(Lio/agora/base/VideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_base_VideoFrame_Handler")]
		public abstract bool PushExternalVideoFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame);

		/// <summary>
		/// Shares the Java name with the overload above but takes a different class, so Java picks
		/// the method by its full signature and C# by the argument's static type. A bare null
		/// argument matches both overloads and fails to compile as ambiguous, so callers must cast
		/// it. Obsolete makes every call site raise a compiler warning.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("pushExternalVideoFrame", "(Lio/agora/rtc2/video/AgoraVideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_Handler")]
		public abstract bool PushExternalVideoFrame (global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame);

		/// <summary>
		/// The return part [L…; is an array of Java objects. It comes back as a C# array of
		/// wrappers, or as null when Java returns null, which the nullable array type allows for.
		/// </summary>
		[Register ("queryCodecCapability", "()[Lio/agora/rtc2/video/CodecCapInfo;", "GetQueryCodecCapabilityHandler")]
		public abstract global::JalraLia.Xamarin.Android.Video.CodecCapInfo []? QueryCodecCapability ();

		[Register ("queryScreenCaptureCapability", "()I", "GetQueryScreenCaptureCapabilityHandler")]
		public abstract int QueryScreenCaptureCapability ();

		/// <summary>
		/// The signature fixes the order String, int, String. JNI passes arguments by position, so
		/// callId, rating and description must stay in this order for each value to land where Java
		/// expects it.
		/// </summary>
		[Register ("rate", "(Ljava/lang/String;ILjava/lang/String;)I", "GetRate_Ljava_lang_String_ILjava_lang_String_Handler")]
		public abstract int Rate (string? callId, int rating, string? description);

		/// <summary>
		/// Two object parameters of unrelated types: a config from the Internal namespace and an
		/// observer interface. Both are nullable in C#, and a null for either reaches Java as a
		/// Java null.
		/// </summary>
		[Register ("registerAudioEncodedFrameObserver", "(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I", "GetRegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_Handler")]
		public abstract int RegisterAudioEncodedFrameObserver (global::JalraLia.Xamarin.Android.Internal.AudioEncodedFrameObserverConfig? config, global::JalraLia.Xamarin.Android.IAudioEncodedFrameObserver? observer);

		[Register ("registerAudioFrameObserver", "(Lio/agora/rtc2/IAudioFrameObserver;)I", "GetRegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_Handler")]
		public abstract int RegisterAudioFrameObserver (global::JalraLia.Xamarin.Android.IAudioFrameObserver? observer);

		[Register ("registerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
		public abstract int RegisterAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer);

		[Register ("registerExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetRegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract int RegisterExtension (string? provider, string? @extension, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType);

		[Register ("registerLocalUserAccount", "(Ljava/lang/String;Ljava/lang/String;)I", "GetRegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract int RegisterLocalUserAccount (string? appId, string? userAccount);

		/// <summary>
		/// The int type travels beside the observer. UnregisterMediaMetadataObserver further down
		/// takes the same observer-and-int pair, so the two calls line up argument for argument.
		/// </summary>
		[Register ("registerMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetRegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
		public abstract int RegisterMediaMetadataObserver (global::JalraLia.Xamarin.Android.IMetadataObserver? observer, int type);

		[Register ("registerVideoEncodedFrameObserver", "(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I", "GetRegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_Handler")]
		public abstract int RegisterVideoEncodedFrameObserver (global::JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver? receiver);

		[Register ("registerVideoFrameObserver", "(Lio/agora/rtc2/video/IVideoFrameObserver;)I", "GetRegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_Handler")]
		public abstract int RegisterVideoFrameObserver (global::JalraLia.Xamarin.Android.Video.IVideoFrameObserver? observer);

		/// <summary>
		/// A single String in and an int out; because the parameter is nullable, a null token
		/// reaches Java as a Java null.
		/// </summary>
		[Register ("renewToken", "(Ljava/lang/String;)I", "GetRenewToken_Ljava_lang_String_Handler")]
		public abstract int RenewToken (string? token);

		[Register ("resumeAllChannelMediaRelay", "()I", "GetResumeAllChannelMediaRelayHandler")]
		public abstract int ResumeAllChannelMediaRelay ();

		[Register ("resumeAllEffects", "()I", "GetResumeAllEffectsHandler")]
		public abstract int ResumeAllEffects ();

		[Register ("resumeAudio", "()I", "GetResumeAudioHandler")]
		public abstract int ResumeAudio ();

		[Register ("resumeAudioMixing", "()I", "GetResumeAudioMixingHandler")]
		public abstract int ResumeAudioMixing ();

		[Register ("resumeEffect", "(I)I", "GetResumeEffect_IHandler")]
		public abstract int ResumeEffect (int soundId);

		[Register ("selectAudioTrack", "(I)I", "GetSelectAudioTrack_IHandler")]
		public abstract int SelectAudioTrack (int audioIndex);

		[Register ("sendCustomReportMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetSendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public abstract int SendCustomReportMessage (string? id, string? category, string? e, string? label, int value);

		/// <summary>
		/// (I[B)I: a stream id int, then a Java byte array. A C# byte[] crosses as that Java array,
		/// and the nullable annotation lets null through as a Java null.
		/// </summary>
		[Register ("sendStreamMessage", "(I[B)I", "GetSendStreamMessage_IarrayBHandler")]
		public abstract int SendStreamMessage (int streamId, byte[]? message);

		/// <summary>
		/// (ZI)I: Z is the Java boolean that enabled maps to, followed by the int mode; a C# true
		/// arrives in Java as true, with no numeric conversion.
		/// </summary>
		[Register ("setAINSMode", "(ZI)I", "GetSetAINSMode_ZIHandler")]
		public abstract int SetAINSMode (bool enabled, int mode);

		[Register ("setAVSyncSource", "(Ljava/lang/String;I)I", "GetSetAVSyncSource_Ljava_lang_String_IHandler")]
		public abstract int SetAVSyncSource (string? channelId, int uid);

		/// <summary>
		/// Three ints in the order preset, param1, param2. JNI matches them by position only, so
		/// swapping arguments at a call site changes which value Java receives first without any
		/// compile error.
		/// </summary>
		[Register ("setAudioEffectParameters", "(III)I", "GetSetAudioEffectParameters_IIIHandler")]
		public abstract int SetAudioEffectParameters (int preset, int param1, int param2);

		[Register ("setAudioEffectPreset", "(I)I", "GetSetAudioEffectPreset_IHandler")]
		public abstract int SetAudioEffectPreset (int preset);

		/// <summary>
		/// The mode is a Java object of the nested Constants$AudioMixingDualMonoMode class rather
		/// than an int, which is why the C# parameter is a nullable reference and not a number.
		/// </summary>
		[Register ("setAudioMixingDualMonoMode", "(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I", "GetSetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_Handler")]
		public abstract int SetAudioMixingDualMonoMode (global::JalraLia.Xamarin.Android.Constants.AudioMixingDualMonoMode? mode);

		[Register ("setAudioMixingPitch", "(I)I", "GetSetAudioMixingPitch_IHandler")]
		public abstract int SetAudioMixingPitch (int pitch);

		[Register ("setAudioMixingPosition", "(I)I", "GetSetAudioMixingPosition_IHandler")]
		public abstract int SetAudioMixingPosition (int pos);

		[Register ("setAudioOptionParams", "(Ljava/lang/String;)I", "GetSetAudioOptionParams_Ljava_lang_String_Handler")]
		public abstract int SetAudioOptionParams (string? @params);

		[Register ("setAudioProfile", "(I)I", "GetSetAudioProfile_IHandler")]
		public abstract int SetAudioProfile (int profile);

		[Register ("setAudioProfile", "(II)I", "GetSetAudioProfile_IIHandler")]
		public abstract int SetAudioProfile (int profile, int scenario);

		[Register ("setAudioScenario", "(I)I", "GetSetAudioScenario_IHandler")]
		public abstract int SetAudioScenario (int scenario);

		/// <summary>
		/// The two setBeautyEffectOptions overloads differ only in a trailing media source type
		/// object. C# and Java both choose between them by that extra argument.
		/// </summary>
		[Register ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Handler")]
		public abstract int SetBeautyEffectOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.BeautyOptions? options);

		[Register ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract int SetBeautyEffectOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.BeautyOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType);

		[Register ("setCameraAutoFocusFaceModeEnabled", "(Z)I", "GetSetCameraAutoFocusFaceModeEnabled_ZHandler")]
		public abstract int SetCameraAutoFocusFaceModeEnabled (bool enabled);

		[Register ("setCameraCapturerConfiguration", "(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetSetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
		public abstract int SetCameraCapturerConfiguration (global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration? config);

		/// <summary>
		/// (FF)I: two Java floats in x, y order. Java and C# float share the 32-bit format, so a
		/// value such as 0.5f reaches Java exactly.
		/// </summary>
		[Register ("setCameraExposurePosition", "(FF)I", "GetSetCameraExposurePosition_FFHandler")]
		public abstract int SetCameraExposurePosition (float positionXinView, float positionYinView);

		[Register ("setCameraFocusPositionInPreview", "(FF)I", "GetSetCameraFocusPositionInPreview_FFHandler")]
		public abstract int SetCameraFocusPositionInPreview (float positionX, float positionY);

		[Register ("setCameraTorchOn", "(Z)I", "GetSetCameraTorchOn_ZHandler")]
		public abstract int SetCameraTorchOn (bool isOn);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioDeviceInfo' and count(parameter)=0]"
		public abstract global::JalraLia.Xamarin.Android.DeviceInfo AudioDeviceInfo {
			// Java getters become C# properties, so getAudioDeviceInfo surfaces as
			// AudioDeviceInfo. The Register attribute therefore sits on the get accessor, the part
			// that corresponds to the Java method, and because no setter is declared, no Java
			// setter is bound.
			[Register ("getAudioDeviceInfo", "()Lio/agora/rtc2/DeviceInfo;", "GetGetAudioDeviceInfoHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioEffectManager' and count(parameter)=0]"
		public abstract global::JalraLia.Xamarin.Android.IAudioEffectManager AudioEffectManager {
			// getAudioEffectManager returns an object through the ()L…; form, seen in C# through
			// the IAudioEffectManager interface and exposed as a read-only property.
			[Register ("getAudioEffectManager", "()Lio/agora/rtc2/IAudioEffectManager;", "GetGetAudioEffectManagerHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioMixingCurrentPosition' and count(parameter)=0]"
		public abstract int AudioMixingCurrentPosition {
			[Register ("getAudioMixingCurrentPosition", "()I", "GetGetAudioMixingCurrentPositionHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioMixingDuration' and count(parameter)=0]"
		public abstract int AudioMixingDuration {
			[Register ("getAudioMixingDuration", "()I", "GetGetAudioMixingDurationHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioMixingPlayoutVolume' and count(parameter)=0]"
		public abstract int AudioMixingPlayoutVolume {
			[Register ("getAudioMixingPlayoutVolume", "()I", "GetGetAudioMixingPlayoutVolumeHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioMixingPublishVolume' and count(parameter)=0]"
		public abstract int AudioMixingPublishVolume {
			[Register ("getAudioMixingPublishVolume", "()I", "GetGetAudioMixingPublishVolumeHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioOptionParams' and count(parameter)=0]"
		public abstract string AudioOptionParams {
			// Returns a Java String through ()Ljava/lang/String;, which arrives as a C# string;
			// SetAudioOptionParams above takes a single String of the same kind.
			[Register ("getAudioOptionParams", "()Ljava/lang/String;", "GetGetAudioOptionParamsHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getAudioTrackCount' and count(parameter)=0]"
		public abstract int AudioTrackCount {
			[Register ("getAudioTrackCount", "()I", "GetGetAudioTrackCountHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getCallId' and count(parameter)=0]"
		public abstract string CallId {
			[Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getCameraMaxZoomFactor' and count(parameter)=0]"
		public abstract float CameraMaxZoomFactor {
			[Register ("getCameraMaxZoomFactor", "()F", "GetGetCameraMaxZoomFactorHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getConnectionState' and count(parameter)=0]"
		public abstract int ConnectionState {
			[Register ("getConnectionState", "()I", "GetGetConnectionStateHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getCurrentMonotonicTimeInMs' and count(parameter)=0]"
		public abstract long CurrentMonotonicTimeInMs {
			// A J return: a 64-bit Java long kept as a C# long, so millisecond counts beyond int
			// range still fit. For example, 3,000,000,000 ms, about 35 days, is past the int limit
			// of 2,147,483,647, about 24.8 days.
			[Register ("getCurrentMonotonicTimeInMs", "()J", "GetGetCurrentMonotonicTimeInMsHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getEffectsVolume' and count(parameter)=0]"
		public abstract double EffectsVolume {
			// A D return gives a Java double, so EffectsVolume is a C# double of the same width,
			// matching the double taken by SetEffectsVolume rather than the ints used by the
			// mixing volume methods.
			[Register ("getEffectsVolume", "()D", "GetGetEffectsVolumeHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getH265Transcoder' and count(parameter)=0]"
		public abstract global::JalraLia.Xamarin.Android.IH265Transcoder H265Transcoder {
			[Register ("getH265Transcoder", "()Lio/agora/rtc2/IH265Transcoder;", "GetGetH265TranscoderHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraAutoFocusFaceModeSupported' and count(parameter)=0]"
		public abstract bool IsCameraAutoFocusFaceModeSupported {
			// Java getters named isX become C# properties named IsX. The Z return letter makes
			// each of these camera checks a plain bool that can never be null.
			[Register ("isCameraAutoFocusFaceModeSupported", "()Z", "GetIsCameraAutoFocusFaceModeSupportedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraExposurePositionSupported' and count(parameter)=0]"
		public abstract bool IsCameraExposurePositionSupported {
			[Register ("isCameraExposurePositionSupported", "()Z", "GetIsCameraExposurePositionSupportedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraFaceDetectSupported' and count(parameter)=0]"
		public abstract bool IsCameraFaceDetectSupported {
			[Register ("isCameraFaceDetectSupported", "()Z", "GetIsCameraFaceDetectSupportedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraFocusSupported' and count(parameter)=0]"
		public abstract bool IsCameraFocusSupported {
			[Register ("isCameraFocusSupported", "()Z", "GetIsCameraFocusSupportedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraTorchSupported' and count(parameter)=0]"
		public abstract bool IsCameraTorchSupported {
			[Register ("isCameraTorchSupported", "()Z", "GetIsCameraTorchSupportedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isCameraZoomSupported' and count(parameter)=0]"
		public abstract bool IsCameraZoomSupported {
			[Register ("isCameraZoomSupported", "()Z", "GetIsCameraZoomSupportedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isSpeakerphoneEnabled' and count(parameter)=0]"
		public abstract bool IsSpeakerphoneEnabled {
			[Register ("isSpeakerphoneEnabled", "()Z", "GetIsSpeakerphoneEnabledHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='isTextureEncodeSupported' and count(parameter)=0]"
		public abstract bool IsTextureEncodeSupported {
			[Register ("isTextureEncodeSupported", "()Z", "GetIsTextureEncodeSupportedHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getMediaPlayerCacheManager' and count(parameter)=0]"
		public abstract JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager MediaPlayerCacheManager {
			// The return type is an interface from the MediaPlayer namespace, the same namespace
			// as IPlayerTextureHelper, and the Java return type likewise sits in a media player
			// package separate from the engine's.
			[Register ("getMediaPlayerCacheManager", "()Lio/agora/mediaplayer/IMediaPlayerCacheManager;", "GetGetMediaPlayerCacheManagerHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getNativeHandle' and count(parameter)=0]"
		public abstract long NativeHandle {
			// A J return, so the value is 64-bit; narrowing it to int would keep only the low 32
			// bits, turning a value such as 0x100000001 into 1.
			[Register ("getNativeHandle", "()J", "GetGetNativeHandleHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getNetworkType' and count(parameter)=0]"
		public abstract int NetworkType {
			[Register ("getNetworkType", "()I", "GetGetNetworkTypeHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getNtpWallTimeInMs' and count(parameter)=0]"
		public abstract long NtpWallTimeInMs {
			// Also a J long in milliseconds, read through its own Java getter; it is separate from
			// CurrentMonotonicTimeInMs, and neither value is derived from the other in this class.
			[Register ("getNtpWallTimeInMs", "()J", "GetGetNtpWallTimeInMsHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='SetAdvancedAudioOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.AdvancedAudioOptions']]"
		[Register ("SetAdvancedAudioOptions", "(Lio/agora/rtc2/audio/AdvancedAudioOptions;)I", "GetSetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_Handler")]
		public abstract int SetAdvancedAudioOptions (global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='addVideoWatermark' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.AgoraImage']]"
		[Obsolete ("deprecated")]
		[Register ("addVideoWatermark", "(Lio/agora/rtc2/video/AgoraImage;)I", "GetAddVideoWatermark_Lio_agora_rtc2_video_AgoraImage_Handler")]
		public abstract int AddVideoWatermark (global::JalraLia.Xamarin.Android.Video.AgoraImage watermark);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='addVideoWatermark' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.video.WatermarkOptions']]"
		[Register ("addVideoWatermark", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;)I", "GetAddVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Handler")]
		public abstract int AddVideoWatermark (string watermarkUrl, global::JalraLia.Xamarin.Android.Video.WatermarkOptions options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustAudioMixingPlayoutVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustAudioMixingPlayoutVolume", "(I)I", "GetAdjustAudioMixingPlayoutVolume_IHandler")]
		public abstract int AdjustAudioMixingPlayoutVolume (int volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustAudioMixingPublishVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustAudioMixingPublishVolume", "(I)I", "GetAdjustAudioMixingPublishVolume_IHandler")]
		public abstract int AdjustAudioMixingPublishVolume (int volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustAudioMixingVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustAudioMixingVolume", "(I)I", "GetAdjustAudioMixingVolume_IHandler")]
		public abstract int AdjustAudioMixingVolume (int volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustCustomAudioPlayoutVolume' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("adjustCustomAudioPlayoutVolume", "(II)I", "GetAdjustCustomAudioPlayoutVolume_IIHandler")]
		public abstract int AdjustCustomAudioPlayoutVolume (int trackId, int volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustCustomAudioPublishVolume' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("adjustCustomAudioPublishVolume", "(II)I", "GetAdjustCustomAudioPublishVolume_IIHandler")]
		public abstract int AdjustCustomAudioPublishVolume (int trackId, int volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustPlaybackSignalVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustPlaybackSignalVolume", "(I)I", "GetAdjustPlaybackSignalVolume_IHandler")]
		public abstract int AdjustPlaybackSignalVolume (int volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustRecordingSignalVolume' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustRecordingSignalVolume", "(I)I", "GetAdjustRecordingSignalVolume_IHandler")]
		public abstract int AdjustRecordingSignalVolume (int volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='adjustUserPlaybackSignalVolume' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("adjustUserPlaybackSignalVolume", "(II)I", "GetAdjustUserPlaybackSignalVolume_IIHandler")]
		public abstract int AdjustUserPlaybackSignalVolume (int uid, int volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='clearVideoWatermarks' and count(parameter)=0]"
		[Register ("clearVideoWatermarks", "()I", "GetClearVideoWatermarksHandler")]
		public abstract int ClearVideoWatermarks ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='complain' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("complain", "(Ljava/lang/String;Ljava/lang/String;)I", "GetComplain_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract int Complain (string callId, string description);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='configRhythmPlayer' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.AgoraRhythmPlayerConfig']]"
		[Register ("configRhythmPlayer", "(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public abstract int ConfigRhythmPlayer (global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createCustomAudioTrack' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.AudioTrackType'] and parameter[2][@type='io.agora.rtc2.audio.AudioTrackConfig']]"
		[Register ("createCustomAudioTrack", "(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I", "GetCreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_Handler")]
		public abstract int CreateCustomAudioTrack (global::JalraLia.Xamarin.Android.Constants.AudioTrackType trackType, global::JalraLia.Xamarin.Android.Audio.AudioTrackConfig config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createCustomEncodedVideoTrack' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.EncodedVideoTrackOptions']]"
		[Register ("createCustomEncodedVideoTrack", "(Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetCreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public abstract int CreateCustomEncodedVideoTrack (global::JalraLia.Xamarin.Android.EncodedVideoTrackOptions encodedOpt);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createCustomVideoTrack' and count(parameter)=0]"
		[Register ("createCustomVideoTrack", "()I", "GetCreateCustomVideoTrackHandler")]
		public abstract int CreateCustomVideoTrack ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createDataStream' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("createDataStream", "(ZZ)I", "GetCreateDataStream_ZZHandler")]
		public abstract int CreateDataStream (bool reliable, bool ordered);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createDataStream' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.DataStreamConfig']]"
		[Register ("createDataStream", "(Lio/agora/rtc2/DataStreamConfig;)I", "GetCreateDataStream_Lio_agora_rtc2_DataStreamConfig_Handler")]
		public abstract int CreateDataStream (global::JalraLia.Xamarin.Android.DataStreamConfig config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createMediaPlayer' and count(parameter)=0]"
		[Register ("createMediaPlayer", "()Lio/agora/mediaplayer/IMediaPlayer;", "GetCreateMediaPlayerHandler")]
		public abstract JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer CreateMediaPlayer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='createMediaRecorder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RecorderStreamInfo']]"
		[Register ("createMediaRecorder", "(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;", "GetCreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_Handler")]
		public abstract global::JalraLia.Xamarin.Android.AgoraMediaRecorder CreateMediaRecorder (global::JalraLia.Xamarin.Android.RecorderStreamInfo info);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroyCustomAudioTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomAudioTrack", "(I)I", "GetDestroyCustomAudioTrack_IHandler")]
		public abstract int DestroyCustomAudioTrack (int trackId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroyCustomEncodedVideoTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomEncodedVideoTrack", "(I)I", "GetDestroyCustomEncodedVideoTrack_IHandler")]
		public abstract int DestroyCustomEncodedVideoTrack (int video_track_id);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroyCustomVideoTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomVideoTrack", "(I)I", "GetDestroyCustomVideoTrack_IHandler")]
		public abstract int DestroyCustomVideoTrack (int video_track_id);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroyMediaRecorder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.AgoraMediaRecorder']]"
		[Register ("destroyMediaRecorder", "(Lio/agora/rtc2/AgoraMediaRecorder;)V", "GetDestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_Handler")]
		public abstract void DestroyMediaRecorder (global::JalraLia.Xamarin.Android.AgoraMediaRecorder mediaRecorder);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='disableAudio' and count(parameter)=0]"
		[Register ("disableAudio", "()I", "GetDisableAudioHandler")]
		public abstract int DisableAudio ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='disableAudioSpectrumMonitor' and count(parameter)=0]"
		[Register ("disableAudioSpectrumMonitor", "()I", "GetDisableAudioSpectrumMonitorHandler")]
		public abstract int DisableAudioSpectrumMonitor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='disableVideo' and count(parameter)=0]"
		[Register ("disableVideo", "()I", "GetDisableVideoHandler")]
		public abstract int DisableVideo ();

		/// <summary>
		/// (I, UserInfo)I: an int uid and a UserInfo object passed by reference, so any change the
		/// Java method makes to that object is visible through the same C# wrapper after the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getUserInfoByUid", "(ILio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUid_ILio_agora_rtc2_UserInfo_Handler")]
		public abstract int GetUserInfoByUid (int uid, global::JalraLia.Xamarin.Android.UserInfo? userInfo);

		/// <summary>
		/// Same shape as GetUserInfoByUid but keyed by a String account instead of an int; the
		/// UserInfo argument is again a Java object reference shared with the callee.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getUserInfoByUserAccount", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Handler")]
		public abstract int GetUserInfoByUserAccount (string? userAccount, global::JalraLia.Xamarin.Android.UserInfo? userInfo);

		/// <summary>
		/// (I)I: an effect id in and an int back, using the same soundId parameter as the other
		/// single-effect methods.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getVolumeOfEffect", "(I)I", "GetGetVolumeOfEffect_IHandler")]
		public abstract int GetVolumeOfEffect (int soundId);

		/// <summary>
		/// joinChannel has two Java overloads. This one takes token, channelId, an int uid and a
		/// ChannelMediaOptions object, in the order (String, String, int, object).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("joinChannel", "(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_Handler")]
		public abstract int JoinChannel (string? token, string? channelId, int uid, global::JalraLia.Xamarin.Android.ChannelMediaOptions? options);

		/// <summary>
		/// The other joinChannel overload is (String, String, String, int). A call such as
		/// JoinChannel(token, name, null, 0) can bind only here, because null cannot convert to the
		/// int third parameter of the overload above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("joinChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public abstract int JoinChannel (string? token, string? channelName, string? optionalInfo, int optionalUid);

		/// <summary>
		/// joinChannelWithUserAccount comes as three Strings here and, in the next overload, three
		/// Strings plus a ChannelMediaOptions object; C# separates the two by argument count and
		/// Java by signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract int JoinChannelWithUserAccount (string? token, string? channelName, string? userAccount);

		[global::Android.Runtime.RegisterAttribute ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
		public abstract int JoinChannelWithUserAccount (string? token, string? channelName, string? userAccount, global::JalraLia.Xamarin.Android.ChannelMediaOptions? options);

		[global::Android.Runtime.RegisterAttribute ("leaveChannel", "()I", "GetLeaveChannelHandler")]
		public abstract int LeaveChannel ();

		[global::Android.Runtime.RegisterAttribute ("leaveChannel", "(Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
		public abstract int LeaveChannel (global::JalraLia.Xamarin.Android.LeaveChannelOptions? options);

		/// <summary>
		/// One String path in and an int back, (Ljava/lang/String;)I; a null path is passed through
		/// as a Java null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("loadExtensionProvider", "(Ljava/lang/String;)I", "GetLoadExtensionProvider_Ljava_lang_String_Handler")]
		public abstract int LoadExtensionProvider (string? path);

		/// <summary>
		/// (Z)V returns void, so unlike most members here there is no int result to inspect;
		/// Obsolete makes the compiler warn at each call.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.RegisterAttribute ("monitorBluetoothHeadsetEvent", "(Z)V", "GetMonitorBluetoothHeadsetEvent_ZHandler")]
		public abstract void MonitorBluetoothHeadsetEvent (bool monitor);

		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.RegisterAttribute ("monitorHeadsetEvent", "(Z)V", "GetMonitorHeadsetEvent_ZHandler")]
		public abstract void MonitorHeadsetEvent (bool monitor);

		[global::Android.Runtime.RegisterAttribute ("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
		public abstract int MuteAllRemoteAudioStreams (bool muted);

		[global::Android.Runtime.RegisterAttribute ("muteAllRemoteVideoStreams", "(Z)I", "GetMuteAllRemoteVideoStreams_ZHandler")]
		public abstract int MuteAllRemoteVideoStreams (bool muted);

		[global::Android.Runtime.RegisterAttribute ("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
		public abstract int MuteLocalAudioStream (bool muted);

		[global::Android.Runtime.RegisterAttribute ("muteLocalVideoStream", "(Z)I", "GetMuteLocalVideoStream_ZHandler")]
		public abstract int MuteLocalVideoStream (bool muted);

		[global::Android.Runtime.RegisterAttribute ("muteRecordingSignal", "(Z)I", "GetMuteRecordingSignal_ZHandler")]
		public abstract int MuteRecordingSignal (bool muted);

		/// <summary>
		/// (IZ)I: an int id followed by the bool. MuteRemoteVideoStream below has the same
		/// signature though its id parameter is named userId; JNI passes by position, so the names
		/// do not matter to Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
		public abstract int MuteRemoteAudioStream (int uid, bool muted);

		[global::Android.Runtime.RegisterAttribute ("muteRemoteVideoStream", "(IZ)I", "GetMuteRemoteVideoStream_IZHandler")]
		public abstract int MuteRemoteVideoStream (int userId, bool muted);

		[global::Android.Runtime.RegisterAttribute ("pauseAllChannelMediaRelay", "()I", "GetPauseAllChannelMediaRelayHandler")]
		public abstract int PauseAllChannelMediaRelay ();

		[global::Android.Runtime.RegisterAttribute ("pauseAllEffects", "()I", "GetPauseAllEffectsHandler")]
		public abstract int PauseAllEffects ();

		[global::Android.Runtime.RegisterAttribute ("pauseAudio", "()I", "GetPauseAudioHandler")]
		public abstract int PauseAudio ();

		[global::Android.Runtime.RegisterAttribute ("pauseAudioMixing", "()I", "GetPauseAudioMixingHandler")]
		public abstract int PauseAudioMixing ();

		[global::Android.Runtime.RegisterAttribute ("pauseEffect", "(I)I", "GetPauseEffect_IHandler")]
		public abstract int PauseEffect (int soundId);

		[global::Android.Runtime.RegisterAttribute ("playAllEffects", "(IDDDZ)I", "GetPlayAllEffects_IDDDZHandler")]
		public abstract int PlayAllEffects (int loopCount, double pitch, double pan, double gain, bool publish);

		/// <summary>
		/// PlayEffect puts an int soundId and a String filePath in front of the PlayAllEffects
		/// shape, giving (I, String, I, D, D, D, Z) with an int result.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("playEffect", "(ILjava/lang/String;IDDDZ)I", "GetPlayEffect_ILjava_lang_String_IDDDZHandler")]
		public abstract int PlayEffect (int soundId, string? filePath, int loopCount, double pitch, double pan, double gain, bool publish);

		[global::Android.Runtime.RegisterAttribute ("playEffect", "(ILjava/lang/String;IDDDZI)I", "GetPlayEffect_ILjava_lang_String_IDDDZIHandler")]
		public abstract int PlayEffect (int soundId, string? filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos);

		[global::Android.Runtime.RegisterAttribute ("preloadEffect", "(ILjava/lang/String;)I", "GetPreloadEffect_ILjava_lang_String_Handler")]
		public abstract int PreloadEffect (int soundId, string? filePath);

		[global::Android.Runtime.RegisterAttribute ("preloadEffect", "(ILjava/lang/String;I)I", "GetPreloadEffect_ILjava_lang_String_IHandler")]
		public abstract int PreloadEffect (int soundId, string? filePath, int startPos);

		/// <summary>
		/// ([BI)I: a Java byte array followed by an int byte count; the C# byte[] stands for the
		/// Java array, and lengthInByte is passed as its own argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pullPlaybackAudioFrame", "([BI)I", "GetPullPlaybackAudioFrame_arrayBIHandler")]
		public abstract int PullPlaybackAudioFrame (byte[]? data, int lengthInByte);

		/// <summary>
		/// The same Java method with a java.nio.ByteBuffer in place of the array; a buffer is an
		/// object reference, so the Java side works on the caller's buffer itself.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pullPlaybackAudioFrame", "(Ljava/nio/ByteBuffer;I)I", "GetPullPlaybackAudioFrame_Ljava_nio_ByteBuffer_IHandler")]
		public abstract int PullPlaybackAudioFrame (global::Java.Nio.ByteBuffer? data, int lengthInByte);

		/// <summary>
		/// The deprecated short form, ([BJ)I: a byte array and a 64-bit timestamp. Obsolete makes
		/// the compiler warn at each call.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "([BJ)I", "GetPushExternalAudioFrame_arrayBJHandler")]
		public abstract int PushExternalAudioFrame (byte[]? data, long timestamp);

		/// <summary>
		/// The full byte-array form takes data, a long timestamp, int sampleRate, int channels, a
		/// BytesPerSample object and an int trackId, in that order; for 48000 Hz stereo the two
		/// ints would be 48000 and 2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
		public abstract int PushExternalAudioFrame (byte[]? data, long timestamp, int sampleRate, int channels, global::JalraLia.Xamarin.Android.Constants.BytesPerSample? bytesPerSample, int trackId);

		/// <summary>
		/// The deprecated ByteBuffer form, (ByteBuffer, J, I): a buffer, a long timestamp and an
		/// int trackId.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JI)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIHandler")]
		public abstract int PushExternalAudioFrame (global::Java.Nio.ByteBuffer? data, long timestamp, int trackId);

		/// <summary>
		/// The ByteBuffer counterpart of the six-parameter overload above. Its connector name
		/// matches the only pushExternalAudioFrame delegate field declared at the top of the class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
		public abstract int PushExternalAudioFrame (global::Java.Nio.ByteBuffer? data, long timestamp, int sampleRate, int channels, global::JalraLia.Xamarin.Android.Constants.BytesPerSample? bytesPerSample, int trackId);

		/// <summary>
		/// (ByteBuffer, EncodedVideoFrameInfo)I: the encoded bytes travel in a Java buffer and
		/// their description in a separate object, and both may be null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pushExternalEncodedVideoFrame", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I", "GetPushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_Handler")]
		public abstract int PushExternalEncodedVideoFrame (global::Java.Nio.ByteBuffer? data, global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? frameInfo);

		/// <summary>
		/// The attribute is written here as global::Android.Runtime.Register, and elsewhere as
		/// Register or RegisterAttribute. All name the same attribute class: C# lets the Attribute
		/// suffix be dropped, and global:: only fixes where name lookup starts.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraZoomFactor", "(F)I", "GetSetCameraZoomFactor_FHandler")]
		public abstract int SetCameraZoomFactor (float factor);

		[global::Android.Runtime.Register ("setChannelProfile", "(I)I", "GetSetChannelProfile_IHandler")]
		public abstract int SetChannelProfile (int profile);

		[global::Android.Runtime.Register ("setClientRole", "(I)I", "GetSetClientRole_IHandler")]
		public abstract int SetClientRole (int role);

		[global::Android.Runtime.Register ("setClientRole", "(ILio/agora/rtc2/ClientRoleOptions;)I", "GetSetClientRole_ILio_agora_rtc2_ClientRoleOptions_Handler")]
		public abstract int SetClientRole (int role, ClientRoleOptions? options);

		[global::Android.Runtime.Register ("setCloudProxy", "(I)I", "GetSetCloudProxy_IHandler")]
		public abstract int SetCloudProxy (int proxyType);

		/// <summary>
		/// The second setColorEnhanceOptions overload appends a Constants.MediaSourceType object;
		/// Constants here resolves through the enclosing namespace to the same type written out
		/// with global:: elsewhere in the class.
		/// </summary>
		[global::Android.Runtime.Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Handler")]
		public abstract int SetColorEnhanceOptions (bool enabled, JalraLia.Xamarin.Android.Video.ColorEnhanceOptions? options);

		[global::Android.Runtime.Register ("setColorEnhanceOptions", "(ZLio/agora/rtc2/video/ColorEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetColorEnhanceOptions_ZLio_agora_rtc2_video_ColorEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract int SetColorEnhanceOptions (bool enabled, JalraLia.Xamarin.Android.Video.ColorEnhanceOptions? options, Constants.MediaSourceType sourceType);

		[global::Android.Runtime.Register ("setDefaultAudioRoutetoSpeakerphone", "(Z)I", "GetSetDefaultAudioRoutetoSpeakerphone_ZHandler")]
		public abstract int SetDefaultAudioRoutetoSpeakerphone (bool defaultToSpeaker);

		/// <summary>
		/// Obsolete, with signature (Z)I. The order of the attributes above the method has no
		/// effect, and the compiler warns at every caller.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultMuteAllRemoteAudioStreams", "(Z)I", "GetSetDefaultMuteAllRemoteAudioStreams_ZHandler")]
		[Obsolete ("deprecated")]
		public abstract int SetDefaultMuteAllRemoteAudioStreams (bool muted);

		[global::Android.Runtime.Register ("setDefaultMuteAllRemoteVideoStreams", "(Z)I", "GetSetDefaultMuteAllRemoteVideoStreams_ZHandler")]
		[Obsolete ("deprecated")]
		public abstract int SetDefaultMuteAllRemoteVideoStreams (bool muted);

		[global::Android.Runtime.Register ("setDirectCdnStreamingAudioConfiguration", "(I)I", "GetSetDirectCdnStreamingAudioConfiguration_IHandler")]
		public abstract int SetDirectCdnStreamingAudioConfiguration (int profile);

		[global::Android.Runtime.Register ("setDirectCdnStreamingVideoConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetDirectCdnStreamingVideoConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
		public abstract int SetDirectCdnStreamingVideoConfiguration (JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config);

		/// <summary>
		/// setDualStreamMode takes a SimulcastStreamMode object, and its second overload adds a
		/// SimulcastStreamConfig; Java selects between them by signature.
		/// </summary>
		[global::Android.Runtime.Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Handler")]
		public abstract int SetDualStreamMode (Constants.SimulcastStreamMode mode);

		[global::Android.Runtime.Register ("setDualStreamMode", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;)I", "GetSetDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Handler")]
		public abstract int SetDualStreamMode (Constants.SimulcastStreamMode mode, SimulcastStreamConfig? streamConfig);

		/// <summary>
		/// (IIII)I: four ints in the order sampleRate, channel, mode, samplesPerCall, the same
		/// shape as setPlaybackAudioFrameParameters and setRecordingAudioFrameParameters further
		/// down.
		/// </summary>
		[global::Android.Runtime.Register ("setEarMonitoringAudioFrameParameters", "(IIII)I", "GetSetEarMonitoringAudioFrameParameters_IIIIHandler")]
		public abstract int SetEarMonitoringAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall);

		[global::Android.Runtime.Register ("setEffectPosition", "(II)I", "GetSetEffectPosition_IIHandler")]
		public abstract int SetEffectPosition (int soundId, int pos);

		/// <summary>
		/// (D)I: one double, matching the double that EffectsVolume returns.
		/// </summary>
		[global::Android.Runtime.Register ("setEffectsVolume", "(D)I", "GetSetEffectsVolume_DHandler")]
		public abstract int SetEffectsVolume (double volume);

		[global::Android.Runtime.Register ("setEnableSpeakerphone", "(Z)I", "GetSetEnableSpeakerphone_ZHandler")]
		public abstract int SetEnableSpeakerphone (bool enabled);

		/// <summary>
		/// The encryption mode and secret setters each take one String and are marked Obsolete;
		/// EnableEncryption further down takes a bool and a config object instead.
		/// </summary>
		[global::Android.Runtime.Register ("setEncryptionMode", "(Ljava/lang/String;)I", "GetSetEncryptionMode_Ljava_lang_String_Handler")]
		[Obsolete ("deprecated")]
		public abstract int SetEncryptionMode (string? encryptionMode);

		[global::Android.Runtime.Register ("setEncryptionSecret", "(Ljava/lang/String;)I", "GetSetEncryptionSecret_Ljava_lang_String_Handler")]
		[Obsolete ("deprecated")]
		public abstract int SetEncryptionSecret (string? secret);

		/// <summary>
		/// There are three setExtensionProperty overloads: this one puts an ExtensionInfo object
		/// third, the next takes four Strings, and the last adds a MediaSourceType after four
		/// Strings. A call with four string arguments binds to the middle one.
		/// </summary>
		[global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract int SetExtensionProperty (string? provider, string? extension, ExtensionInfo? extensionInfo, string? key, string? value);

		[global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract int SetExtensionProperty (string? provider, string? extension, string? key, string? value);

		[global::Android.Runtime.Register ("setExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract int SetExtensionProperty (string? provider, string? extension, string? key, string? value, Constants.MediaSourceType sourceType);

		[global::Android.Runtime.Register ("setExtensionProviderProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetSetExtensionProviderProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract int SetExtensionProviderProperty (string? provider, string? key, string? value);

		/// <summary>
		/// (ZII)I: a bool, then two ints, sampleRate and channels, in that order.
		/// </summary>
		[global::Android.Runtime.Register ("setExternalAudioSink", "(ZII)I", "GetSetExternalAudioSink_ZIIHandler")]
		public abstract int SetExternalAudioSink (bool enabled, int sampleRate, int channels);

		[global::Android.Runtime.Register ("setExternalAudioSource", "(ZII)I", "GetSetExternalAudioSource_ZIIHandler")]
		[Obsolete ("deprecated")]
		public abstract int SetExternalAudioSource (bool enabled, int sampleRate, int channels);

		[global::Android.Runtime.Register ("setExternalAudioSource", "(ZIIZZ)I", "GetSetExternalAudioSource_ZIIZZHandler")]
		[Obsolete ("deprecated")]
		public abstract int SetExternalAudioSource (bool enabled, int sampleRate, int channels, bool localPlayback, bool publish);

		/// <summary>
		/// setExternalVideoSource takes two bools and a nested ExternalVideoSourceType object; the
		/// next overload appends EncodedVideoTrackOptions, the same type
		/// CreateCustomEncodedVideoTrack takes.
		/// </summary>
		[global::Android.Runtime.Register ("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Handler")]
		public abstract int SetExternalVideoSource (bool enable, bool useTexture, Constants.ExternalVideoSourceType sourceType);

		[global::Android.Runtime.Register ("setExternalVideoSource", "(ZZLio/agora/rtc2/Constants$ExternalVideoSourceType;Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetSetExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public abstract int SetExternalVideoSource (bool enable, bool useTexture, Constants.ExternalVideoSourceType sourceType, EncodedVideoTrackOptions? encodedOpt);

		[global::Android.Runtime.Register ("setHeadphoneEQParameters", "(II)I", "GetSetHeadphoneEQParameters_IIHandler")]
		public abstract int SetHeadphoneEQParameters (int lowGain, int highGain);

		[global::Android.Runtime.Register ("setHeadphoneEQPreset", "(I)I", "GetSetHeadphoneEQPreset_IHandler")]
		public abstract int SetHeadphoneEQPreset (int preset);

		/// <summary>
		/// ([II)I: an int array of ids and an int option; a null array reaches Java as a Java null
		/// because the parameter is nullable.
		/// </summary>
		[global::Android.Runtime.Register ("setHighPriorityUserList", "([II)I", "GetSetHighPriorityUserList_arrayIIHandler")]
		public abstract int SetHighPriorityUserList (int[]? uidList, int option);

		/// <summary>
		/// (ZZZ)I: three bools in the order fullband, stereo, fullBitrate, matched by position.
		/// </summary>
		[global::Android.Runtime.Register ("setHighQualityAudioParameters", "(ZZZ)I", "GetSetHighQualityAudioParameters_ZZZHandler")]
		public abstract int SetHighQualityAudioParameters (bool fullband, bool stereo, bool fullBitrate);

		[global::Android.Runtime.Register ("setInEarMonitoringVolume", "(I)I", "GetSetInEarMonitoringVolume_IHandler")]
		public abstract int SetInEarMonitoringVolume (int volume);

		/// <summary>
		/// The config type comes from the Proxy namespace, the C# side of the proxy Java package
		/// named in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalAccessPoint", "(Lio/agora/rtc2/proxy/LocalAccessPointConfiguration;)I", "GetSetLocalAccessPoint_Lio_agora_rtc2_proxy_LocalAccessPointConfiguration_Handler")]
		public abstract int SetLocalAccessPoint (JalraLia.Xamarin.Android.Proxy.LocalAccessPointConfiguration config);

		[global::Android.Runtime.Register ("setLocalPublishFallbackOption", "(I)I", "GetSetLocalPublishFallbackOption_IHandler")]
		public abstract int SetLocalPublishFallbackOption (int option);

		/// <summary>
		/// The one-int setLocalRenderMode is Obsolete, while the two-int form below, which adds
		/// mirrorMode, is not, so calls that pass both values avoid the warning.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setLocalRenderMode", "(I)I", "GetSetLocalRenderMode_IHandler")]
		public abstract int SetLocalRenderMode (int renderMode);

		[global::Android.Runtime.Register ("setLocalRenderMode", "(II)I", "GetSetLocalRenderMode_IIHandler")]
		public abstract int SetLocalRenderMode (int renderMode, int mirrorMode);

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setLocalVideoMirrorMode", "(I)I", "GetSetLocalVideoMirrorMode_IHandler")]
		public abstract int SetLocalVideoMirrorMode (int mode);

		/// <summary>
		/// The band is a nested Java class whose upper-case name,
		/// AUDIO_EQUALIZATION_BAND_FREQUENCY, is kept as in Java; it is passed as an object and
		/// followed by the int gain.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoiceEqualization", "(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I", "GetSetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_IHandler")]
		public abstract int SetLocalVoiceEqualization (global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY bandFrequency, int bandGain);

		/// <summary>
		/// (D)I: formantRatio here and pitch in the next method are each a single double.
		/// </summary>
		[global::Android.Runtime.Register ("setLocalVoiceFormant", "(D)I", "GetSetLocalVoiceFormant_DHandler")]
		public abstract int SetLocalVoiceFormant (double formantRatio);

		[global::Android.Runtime.Register ("setLocalVoicePitch", "(D)I", "GetSetLocalVoicePitch_DHandler")]
		public abstract int SetLocalVoicePitch (double pitch);

		[global::Android.Runtime.Register ("setLocalVoiceReverb", "(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I", "GetSetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_IHandler")]
		public abstract int SetLocalVoiceReverb (global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE reverbKey, int value);

		[global::Android.Runtime.Register ("setLogFile", "(Ljava/lang/String;)I", "GetSetLogFile_Ljava_lang_String_Handler")]
		public abstract int SetLogFile (string filePath);

		/// <summary>
		/// (J)I: the size is a 64-bit long, so values above the int maximum of 2,147,483,647 can be
		/// passed.
		/// </summary>
		[global::Android.Runtime.Register ("setLogFileSize", "(J)I", "GetSetLogFileSize_JHandler")]
		public abstract int SetLogFileSize (long fileSizeInKBytes);

		/// <summary>
		/// setLogFilter and setLogLevel both take one int, (I)I, but are separate Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("setLogFilter", "(I)I", "GetSetLogFilter_IHandler")]
		public abstract int SetLogFilter (int filter);

		[global::Android.Runtime.Register ("setLogLevel", "(I)I", "GetSetLogLevel_IHandler")]
		public abstract int SetLogLevel (int level);

		/// <summary>
		/// The second setLowlightEnhanceOptions overload appends a MediaSourceType, the same
		/// pattern as the beauty, color enhance and video denoiser options methods.
		/// </summary>
		[global::Android.Runtime.Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Handler")]
		public abstract int SetLowlightEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions options);

		[global::Android.Runtime.Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract int SetLowlightEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType);

		/// <summary>
		/// (III)I: three ints, sampleRate, channel and samplesPerCall; unlike the four-int frame
		/// parameter setters it has no mode.
		/// </summary>
		[global::Android.Runtime.Register ("setMixedAudioFrameParameters", "(III)I", "GetSetMixedAudioFrameParameters_IIIHandler")]
		public abstract int SetMixedAudioFrameParameters (int sampleRate, int channel, int samplesPerCall);

		/// <summary>
		/// setParameters takes one String; GetParameters and GetParameter at the end of the class
		/// return Strings.
		/// </summary>
		[global::Android.Runtime.Register ("setParameters", "(Ljava/lang/String;)I", "GetSetParameters_Ljava_lang_String_Handler")]
		public abstract int SetParameters (string parameters);

		[global::Android.Runtime.Register ("setPlaybackAudioFrameBeforeMixingParameters", "(II)I", "GetSetPlaybackAudioFrameBeforeMixingParameters_IIHandler")]
		public abstract int SetPlaybackAudioFrameBeforeMixingParameters (int sampleRate, int channel);

		[global::Android.Runtime.Register ("setPlaybackAudioFrameParameters", "(IIII)I", "GetSetPlaybackAudioFrameParameters_IIIIHandler")]
		public abstract int SetPlaybackAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall);

		/// <summary>
		/// (Z)V: void and Obsolete, like the two headset monitors above, so there is no result to
		/// check.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setPreferHeadset", "(Z)V", "GetSetPreferHeadset_ZHandler")]
		public abstract void SetPreferHeadset (bool enabled);

		[global::Android.Runtime.Register ("setRecordingAudioFrameParameters", "(IIII)I", "GetSetRecordingAudioFrameParameters_IIIIHandler")]
		public abstract int SetRecordingAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall);

		[global::Android.Runtime.Register ("setRemoteDefaultVideoStreamType", "(I)I", "GetSetRemoteDefaultVideoStreamType_IHandler")]
		public abstract int SetRemoteDefaultVideoStreamType (int streamType);

		/// <summary>
		/// The two-int setRemoteRenderMode is Obsolete; the three-int form below takes userId,
		/// renderMode and mirrorMode.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setRemoteRenderMode", "(II)I", "GetSetRemoteRenderMode_IIHandler")]
		public abstract int SetRemoteRenderMode (int userId, int renderMode);

		[global::Android.Runtime.Register ("setRemoteRenderMode", "(III)I", "GetSetRemoteRenderMode_IIIHandler")]
		public abstract int SetRemoteRenderMode (int userId, int renderMode, int mirrorMode);

		[global::Android.Runtime.Register ("setRemoteSubscribeFallbackOption", "(I)I", "GetSetRemoteSubscribeFallbackOption_IHandler")]
		public abstract int SetRemoteSubscribeFallbackOption (int option);

		[global::Android.Runtime.Register ("setRemoteUserPriority", "(II)I", "GetSetRemoteUserPriority_IIHandler")]
		public abstract int SetRemoteUserPriority (int uid, int userPriority);

		[global::Android.Runtime.Register ("setRemoteUserSpatialAudioParams", "(ILio/agora/rtc2/SpatialAudioParams;)I", "GetSetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_Handler")]
		public abstract int SetRemoteUserSpatialAudioParams (int uid, global::JalraLia.Xamarin.Android.SpatialAudioParams @params);

		[global::Android.Runtime.Register ("setRemoteVideoStreamType", "(II)I", "GetSetRemoteVideoStreamType_IIHandler")]
		public abstract int SetRemoteVideoStreamType (int uid, int streamType);

		[global::Android.Runtime.Register ("setRemoteVideoSubscriptionOptions", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I", "GetSetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_Handler")]
		public abstract int SetRemoteVideoSubscriptionOptions (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions options);

		[global::Android.Runtime.Register ("setRemoteVoicePosition", "(IDD)I", "GetSetRemoteVoicePosition_IDDHandler")]
		public abstract int SetRemoteVoicePosition (int uid, double pan, double gain);

		[global::Android.Runtime.Register ("setScreenCaptureScenario", "(Lio/agora/rtc2/Constants$ScreenScenarioType;)I", "GetSetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_Handler")]
		public abstract int SetScreenCaptureScenario (global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType screenScenario);

		/// <summary>
		/// The four subscribe allow-list and block-list setters share the shape ([I)I, one int
		/// array in and an int back, and each is bound to its own Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setSubscribeAudioAllowlist", "([I)I", "GetSetSubscribeAudioAllowlist_arrayIHandler")]
		public abstract int SetSubscribeAudioAllowlist (int[] uidList);

		[global::Android.Runtime.Register ("setSubscribeAudioBlocklist", "([I)I", "GetSetSubscribeAudioBlocklist_arrayIHandler")]
		public abstract int SetSubscribeAudioBlocklist (int[] uidList);

		[global::Android.Runtime.Register ("setSubscribeVideoAllowlist", "([I)I", "GetSetSubscribeVideoAllowlist_arrayIHandler")]
		public abstract int SetSubscribeVideoAllowlist (int[] uidList);

		[global::Android.Runtime.Register ("setSubscribeVideoBlocklist", "([I)I", "GetSetSubscribeVideoBlocklist_arrayIHandler")]
		public abstract int SetSubscribeVideoBlocklist (int[] uidList);

		/// <summary>
		/// setVideoDenoiserOptions, like the low-light and color-enhance methods, comes with and
		/// without a trailing MediaSourceType.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Handler")]
		public abstract int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions options);

		[global::Android.Runtime.Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType);

		[global::Android.Runtime.Register ("setVideoEncoderConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
		public abstract int SetVideoEncoderConfiguration (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration config);

		/// <summary>
		/// (IZ)I: an int profile and a bool swapWidthAndHeight, in that order.
		/// </summary>
		[global::Android.Runtime.Register ("setVideoProfile", "(IZ)I", "GetSetVideoProfile_IZHandler")]
		public abstract int SetVideoProfile (int profile, bool swapWidthAndHeight);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVideoQualityParameters' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVideoQualityParameters", "(Z)I", "GetSetVideoQualityParameters_ZHandler")]
		public abstract int SetVideoQualityParameters (bool preferFrameRateOverImageQuality);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVideoScenario' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoScenario']]"
		[Register ("setVideoScenario", "(Lio/agora/rtc2/Constants$VideoScenario;)I", "GetSetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_Handler")]
		public abstract int SetVideoScenario (global::JalraLia.Xamarin.Android.Constants.VideoScenario scenarioType);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVoiceBeautifierParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setVoiceBeautifierParameters", "(III)I", "GetSetVoiceBeautifierParameters_IIIHandler")]
		public abstract int SetVoiceBeautifierParameters (int preset, int param1, int param2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVoiceBeautifierPreset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVoiceBeautifierPreset", "(I)I", "GetSetVoiceBeautifierPreset_IHandler")]
		public abstract int SetVoiceBeautifierPreset (int preset);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVoiceConversionParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setVoiceConversionParameters", "(III)I", "GetSetVoiceConversionParameters_IIIHandler")]
		public abstract int SetVoiceConversionParameters (int preset, int param1, int param2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVoiceConversionPreset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVoiceConversionPreset", "(I)I", "GetSetVoiceConversionPreset_IHandler")]
		public abstract int SetVoiceConversionPreset (int preset);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVolumeOfEffect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("setVolumeOfEffect", "(ID)I", "GetSetVolumeOfEffect_IDHandler")]
		public abstract int SetVolumeOfEffect (int soundId, double volume);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setupLocalVideo' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.VideoCanvas']]"
		[Register ("setupLocalVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
		public abstract int SetupLocalVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas local);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setupRemoteVideo' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.VideoCanvas']]"
		[Register ("setupRemoteVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
		public abstract int SetupRemoteVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas remote);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startAudioMixing' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("startAudioMixing", "(Ljava/lang/String;ZI)I", "GetStartAudioMixing_Ljava_lang_String_ZIHandler")]
		public abstract int StartAudioMixing (string filePath, bool loopback, int cycle);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startAudioMixing' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("startAudioMixing", "(Ljava/lang/String;ZII)I", "GetStartAudioMixing_Ljava_lang_String_ZIIHandler")]
		public abstract int StartAudioMixing (string filePath, bool loopback, int cycle, int startPos);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startAudioRecording' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.AudioRecordingConfiguration']]"
		[Register ("startAudioRecording", "(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I", "GetStartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_Handler")]
		public abstract int StartAudioRecording (global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startAudioRecording' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("startAudioRecording", "(Ljava/lang/String;I)I", "GetStartAudioRecording_Ljava_lang_String_IHandler")]
		public abstract int StartAudioRecording (string filePath, int quality);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startCameraCapture' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType'] and parameter[2][@type='io.agora.rtc2.video.CameraCapturerConfiguration']]"
		[Register ("startCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetStartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
		public abstract int StartCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType, global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration config);

		/// <summary>
		/// The Obsolete startChannelMediaRelay takes a ChannelMediaRelayConfiguration, the same
		/// type StartOrUpdateChannelMediaRelay takes without an Obsolete mark.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("startChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public abstract int StartChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startDirectCdnStreaming' and count(parameter)=3 and parameter[1][@type='io.agora.rtc2.IDirectCdnStreamingEventHandler'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.DirectCdnStreamingMediaOptions']]"
		[Register ("startDirectCdnStreaming", "(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetStartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
		public abstract int StartDirectCdnStreaming (global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler eventHandler, string publishUrl, global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions options);

		[global::System.Obsolete ("deprecated")]
		[Register ("startEchoTest", "()I", "GetStartEchoTestHandler")]
		public abstract int StartEchoTest ();

		[global::System.Obsolete ("deprecated")]
		[Register ("startEchoTest", "(I)I", "GetStartEchoTest_IHandler")]
		public abstract int StartEchoTest (int intervalInSeconds);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startEchoTest' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.EchoTestConfiguration']]"
		[Register ("startEchoTest", "(Lio/agora/rtc2/EchoTestConfiguration;)I", "GetStartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_Handler")]
		public abstract int StartEchoTest (global::JalraLia.Xamarin.Android.EchoTestConfiguration config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startLastmileProbeTest' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.LastmileProbeConfig']]"
		[Register ("startLastmileProbeTest", "(Lio/agora/rtc2/internal/LastmileProbeConfig;)I", "GetStartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_Handler")]
		public abstract int StartLastmileProbeTest (global::JalraLia.Xamarin.Android.Internal.LastmileProbeConfig config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startLocalVideoTranscoder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LocalTranscoderConfiguration']]"
		[Register ("startLocalVideoTranscoder", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetStartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
		public abstract int StartLocalVideoTranscoder (global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startMediaRenderingTracing' and count(parameter)=0]"
		[Register ("startMediaRenderingTracing", "()I", "GetStartMediaRenderingTracingHandler")]
		public abstract int StartMediaRenderingTracing ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startOrUpdateChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[Register ("startOrUpdateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public abstract int StartOrUpdateChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startPreview' and count(parameter)=0]"
		[Register ("startPreview", "()I", "GetStartPreviewHandler")]
		public abstract int StartPreview ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startPreview' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[Register ("startPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStartPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public abstract int StartPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startRecordingDeviceTest' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startRecordingDeviceTest", "(I)I", "GetStartRecordingDeviceTest_IHandler")]
		public abstract int StartRecordingDeviceTest (int indicationInterval);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startRhythmPlayer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.audio.AgoraRhythmPlayerConfig']]"
		[Register ("startRhythmPlayer", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetStartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public abstract int StartRhythmPlayer (string sound1, string sound2, global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startRtmpStreamWithTranscoding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.live.LiveTranscoding']]"
		[Register ("startRtmpStreamWithTranscoding", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I", "GetStartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public abstract int StartRtmpStreamWithTranscoding (string url, global::JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startRtmpStreamWithoutTranscoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startRtmpStreamWithoutTranscoding", "(Ljava/lang/String;)I", "GetStartRtmpStreamWithoutTranscoding_Ljava_lang_String_Handler")]
		public abstract int StartRtmpStreamWithoutTranscoding (string url);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startScreenCapture' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ScreenCaptureParameters']]"
		[Register ("startScreenCapture", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetStartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public abstract int StartScreenCapture (global::JalraLia.Xamarin.Android.ScreenCaptureParameters screenCaptureParameters);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopAllEffects' and count(parameter)=0]"
		[Register ("stopAllEffects", "()I", "GetStopAllEffectsHandler")]
		public abstract int StopAllEffects ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopAudioMixing' and count(parameter)=0]"
		[Register ("stopAudioMixing", "()I", "GetStopAudioMixingHandler")]
		public abstract int StopAudioMixing ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopAudioRecording' and count(parameter)=0]"
		[Register ("stopAudioRecording", "()I", "GetStopAudioRecordingHandler")]
		public abstract int StopAudioRecording ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopCameraCapture' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[Register ("stopCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public abstract int StopCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopChannelMediaRelay' and count(parameter)=0]"
		[Register ("stopChannelMediaRelay", "()I", "GetStopChannelMediaRelayHandler")]
		public abstract int StopChannelMediaRelay ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopDirectCdnStreaming' and count(parameter)=0]"
		[Register ("stopDirectCdnStreaming", "()I", "GetStopDirectCdnStreamingHandler")]
		public abstract int StopDirectCdnStreaming ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopEchoTest' and count(parameter)=0]"
		[Register ("stopEchoTest", "()I", "GetStopEchoTestHandler")]
		public abstract int StopEchoTest ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopEffect' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stopEffect", "(I)I", "GetStopEffect_IHandler")]
		public abstract int StopEffect (int soundId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopLastmileProbeTest' and count(parameter)=0]"
		[Register ("stopLastmileProbeTest", "()I", "GetStopLastmileProbeTestHandler")]
		public abstract int StopLastmileProbeTest ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopLocalVideoTranscoder' and count(parameter)=0]"
		[Register ("stopLocalVideoTranscoder", "()I", "GetStopLocalVideoTranscoderHandler")]
		public abstract int StopLocalVideoTranscoder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopPreview' and count(parameter)=0]"
		[Register ("stopPreview", "()I", "GetStopPreviewHandler")]
		public abstract int StopPreview ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopPreview' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[Register ("stopPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public abstract int StopPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopRecordingDeviceTest' and count(parameter)=0]"
		[Register ("stopRecordingDeviceTest", "()I", "GetStopRecordingDeviceTestHandler")]
		public abstract int StopRecordingDeviceTest ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopRhythmPlayer' and count(parameter)=0]"
		[Register ("stopRhythmPlayer", "()I", "GetStopRhythmPlayerHandler")]
		public abstract int StopRhythmPlayer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopRtmpStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stopRtmpStream", "(Ljava/lang/String;)I", "GetStopRtmpStream_Ljava_lang_String_Handler")]
		public abstract int StopRtmpStream (string? url);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopScreenCapture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScreenCapture", "()I", "GetStopScreenCaptureHandler")]
		public abstract int StopScreenCapture ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='switchCamera' and count(parameter)=0]"
		[global::Android.Runtime.Register ("switchCamera", "()I", "GetSwitchCameraHandler")]
		public abstract int SwitchCamera ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='takeSnapshot' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("takeSnapshot", "(ILjava/lang/String;)I", "GetTakeSnapshot_ILjava_lang_String_Handler")]
		public abstract int TakeSnapshot (int uid, string? filePath);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='unRegisterAudioSpectrumObserver' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.IAudioSpectrumObserver']]"
		[global::Android.Runtime.Register ("unRegisterAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetUnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
		public abstract int UnRegisterAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='unloadAllEffects' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unloadAllEffects", "()I", "GetUnloadAllEffectsHandler")]
		public abstract int UnloadAllEffects ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='unloadEffect' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("unloadEffect", "(I)I", "GetUnloadEffect_IHandler")]
		public abstract int UnloadEffect (int soundId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='unregisterMediaMetadataObserver' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.IMetadataObserver'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("unregisterMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetUnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
		public abstract int UnregisterMediaMetadataObserver (global::JalraLia.Xamarin.Android.IMetadataObserver? observer, int type);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateChannelMediaOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ChannelMediaOptions']]"
		[global::Android.Runtime.Register ("updateChannelMediaOptions", "(Lio/agora/rtc2/ChannelMediaOptions;)I", "GetUpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
		public abstract int UpdateChannelMediaOptions (global::JalraLia.Xamarin.Android.ChannelMediaOptions? options);

		/// <summary>
		/// Obsolete, and takes the same ChannelMediaRelayConfiguration as
		/// StartOrUpdateChannelMediaRelay above. Of the members below, only
		/// EnableAudioQualityIndication, the two EnableDualStreamMode forms and
		/// EnableHighPerfWifiMode carry the same mark.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.Register ("updateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public abstract int UpdateChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateDirectCdnStreamingMediaOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.DirectCdnStreamingMediaOptions']]"
		[global::Android.Runtime.Register ("updateDirectCdnStreamingMediaOptions", "(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetUpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
		public abstract int UpdateDirectCdnStreamingMediaOptions (global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateLocalTranscoderConfiguration' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LocalTranscoderConfiguration']]"
		[global::Android.Runtime.Register ("updateLocalTranscoderConfiguration", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetUpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
		public abstract int UpdateLocalTranscoderConfiguration (global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration? config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateRtmpTranscoding' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.live.LiveTranscoding']]"
		[global::Android.Runtime.Register ("updateRtmpTranscoding", "(Lio/agora/rtc2/live/LiveTranscoding;)I", "GetUpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public abstract int UpdateRtmpTranscoding (global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateScreenCaptureParameters' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ScreenCaptureParameters']]"
		[global::Android.Runtime.Register ("updateScreenCaptureParameters", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetUpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public abstract int UpdateScreenCaptureParameters (global::JalraLia.Xamarin.Android.ScreenCaptureParameters? screenCaptureParameters);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='uploadLogFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("uploadLogFile", "()Ljava/lang/String;", "GetUploadLogFileHandler")]
		public abstract string? UploadLogFile ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableAudio' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableAudio", "()I", "GetEnableAudioHandler")]
		public abstract int EnableAudio ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableAudioQualityIndication' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableAudioQualityIndication", "(Z)I", "GetEnableAudioQualityIndication_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public abstract int EnableAudioQualityIndication (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableAudioSpectrumMonitor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("enableAudioSpectrumMonitor", "(I)I", "GetEnableAudioSpectrumMonitor_IHandler")]
		public abstract int EnableAudioSpectrumMonitor (int intervalInMS);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableAudioVolumeIndication' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("enableAudioVolumeIndication", "(IIZ)I", "GetEnableAudioVolumeIndication_IIZHandler")]
		public abstract int EnableAudioVolumeIndication (int interval, int smooth, bool reportVad);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableContentInspect' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.ContentInspectConfig']]"
		[global::Android.Runtime.Register ("enableContentInspect", "(ZLio/agora/rtc2/video/ContentInspectConfig;)I", "GetEnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_Handler")]
		public abstract int EnableContentInspect (bool enabled, global::JalraLia.Xamarin.Android.Video.ContentInspectConfig config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableCustomAudioLocalPlayback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("enableCustomAudioLocalPlayback", "(IZ)I", "GetEnableCustomAudioLocalPlayback_IZHandler")]
		public abstract int EnableCustomAudioLocalPlayback (int trackId, bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableDualStreamMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableDualStreamMode", "(Z)I", "GetEnableDualStreamMode_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public abstract int EnableDualStreamMode (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableDualStreamMode' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.SimulcastStreamConfig']]"
		[global::Android.Runtime.Register ("enableDualStreamMode", "(ZLio/agora/rtc2/SimulcastStreamConfig;)I", "GetEnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_Handler")]
		[global::System.Obsolete ("deprecated")]
		public abstract int EnableDualStreamMode (bool enabled, global::JalraLia.Xamarin.Android.SimulcastStreamConfig streamConfig);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableEncryption' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.internal.EncryptionConfig']]"
		[global::Android.Runtime.Register ("enableEncryption", "(ZLio/agora/rtc2/internal/EncryptionConfig;)I", "GetEnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_Handler")]
		public abstract int EnableEncryption (bool enabled, global::JalraLia.Xamarin.Android.Internal.EncryptionConfig config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableExtension' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public abstract int EnableExtension (string provider, string extension, bool enable);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[global::Android.Runtime.Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract int EnableExtension (string provider, string extension, bool enable, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.ExtensionInfo'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_ZHandler")]
		public abstract int EnableExtension (string provider, string extension, global::JalraLia.Xamarin.Android.ExtensionInfo extensionInfo, bool enable);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableExternalAudioSourceLocalPlayback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableExternalAudioSourceLocalPlayback", "(Z)I", "GetEnableExternalAudioSourceLocalPlayback_ZHandler")]
		public abstract int EnableExternalAudioSourceLocalPlayback (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableFaceDetection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableFaceDetection", "(Z)I", "GetEnableFaceDetection_ZHandler")]
		public abstract int EnableFaceDetection (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableHighPerfWifiMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableHighPerfWifiMode", "(Z)Z", "GetEnableHighPerfWifiMode_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public abstract bool EnableHighPerfWifiMode (bool enable);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableInEarMonitoring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableInEarMonitoring", "(Z)I", "GetEnableInEarMonitoring_ZHandler")]
		public abstract int EnableInEarMonitoring (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableInEarMonitoring' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("enableInEarMonitoring", "(ZI)I", "GetEnableInEarMonitoring_ZIHandler")]
		public abstract int EnableInEarMonitoring (bool enabled, int includeAudioFilters);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableInstantMediaRendering' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableInstantMediaRendering", "()I", "GetEnableInstantMediaRenderingHandler")]
		public abstract int EnableInstantMediaRendering ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableLocalAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableLocalAudio", "(Z)I", "GetEnableLocalAudio_ZHandler")]
		public abstract int EnableLocalAudio (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableLocalVideo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableLocalVideo", "(Z)I", "GetEnableLocalVideo_ZHandler")]
		public abstract int EnableLocalVideo (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableSoundPositionIndication' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableSoundPositionIndication", "(Z)I", "GetEnableSoundPositionIndication_ZHandler")]
		public abstract int EnableSoundPositionIndication (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableSpatialAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableSpatialAudio", "(Z)I", "GetEnableSpatialAudio_ZHandler")]
		public abstract int EnableSpatialAudio (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableVideo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableVideo", "()I", "GetEnableVideoHandler")]
		public abstract int EnableVideo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableVideoImageSource' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.ImageTrackOptions']]"
		[global::Android.Runtime.Register ("enableVideoImageSource", "(ZLio/agora/rtc2/video/ImageTrackOptions;)I", "GetEnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_Handler")]
		public abstract int EnableVideoImageSource (bool enabled, global::JalraLia.Xamarin.Android.Video.ImageTrackOptions options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableVirtualBackground' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.VirtualBackgroundSource'] and parameter[3][@type='io.agora.rtc2.video.SegmentationProperty']]"
		[global::Android.Runtime.Register ("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Handler")]
		public abstract int EnableVirtualBackground (bool enabled, global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource backgroundSource, global::JalraLia.Xamarin.Android.Video.SegmentationProperty segproperty);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableVirtualBackground' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.VirtualBackgroundSource'] and parameter[3][@type='io.agora.rtc2.video.SegmentationProperty'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[global::Android.Runtime.Register ("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract int EnableVirtualBackground (bool enabled, global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource backgroundSource, global::JalraLia.Xamarin.Android.Video.SegmentationProperty segproperty, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableWebSdkInteroperability' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableWebSdkInteroperability", "(Z)I", "GetEnableWebSdkInteroperability_ZHandler")]
		public abstract int EnableWebSdkInteroperability (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableWirelessAccelerate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableWirelessAccelerate", "(Z)I", "GetEnableWirelessAccelerate_ZHandler")]
		public abstract int EnableWirelessAccelerate (bool enabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getEffectCurrentPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getEffectCurrentPosition", "(I)I", "GetGetEffectCurrentPosition_IHandler")]
		public abstract int GetEffectCurrentPosition (int soundId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getEffectDuration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getEffectDuration", "(Ljava/lang/String;)I", "GetGetEffectDuration_Ljava_lang_String_Handler")]
		public abstract int GetEffectDuration (string filePath);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getExtensionProperty' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.ExtensionInfo'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Handler")]
		public abstract string GetExtensionProperty (string provider, string extension, global::JalraLia.Xamarin.Android.ExtensionInfo extensionInfo, string key);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getExtensionProperty' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract string GetExtensionProperty (string provider, string extension, string key);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getExtensionProperty' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public abstract string GetExtensionProperty (string provider, string extension, string key, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getNativeMediaPlayer' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNativeMediaPlayer", "(I)J", "GetGetNativeMediaPlayer_IHandler")]
		public abstract long GetNativeMediaPlayer (int sourceId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getParameter", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract string GetParameter (string parameter, string args);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getParameters", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetParameters_Ljava_lang_String_Handler")]
		public abstract string GetParameters (string parameters);
	}
}
