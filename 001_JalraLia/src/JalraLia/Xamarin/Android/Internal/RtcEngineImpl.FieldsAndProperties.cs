/*
 * Exposes the read-only state of a wrapped Java engine object to .NET code through overridden
 * properties. Each getter makes one JNI call to the Java method named in its Register attribute.
 * The getter builds a method key from the Java name and its JNI signature, asks the shared
 * _members table to invoke that method on this instance with no arguments, and converts the raw
 * result. Primitives come back directly, strings are copied into .NET strings, and object results
 * are wrapped as managed objects. The long run of static Delegate fields holds one slot per Java
 * method signature; every instance of the class shares these slots, and each starts out null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {

	public partial class RtcEngineImpl {

		/// <summary>
		/// Used by the runtime to wrap the engine object the SDK gives back from RtcEngine.create.
		/// </summary>
		protected RtcEngineImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_SetAdvancedAudioOptions_Lio_agora_rtc2_audio_AdvancedAudioOptions_;
		static Delegate cb_addHandler_Lio_agora_rtc2_IAgoraEventHandler_;
		/// <summary>
		/// This slot's parameter list decodes as a Java String, a WatermarkOptions and an
		/// RtcConnection. The two addVideoWatermark fields that follow keep separate slots because
		/// their parameter lists differ: one takes a single AgoraImage, the other a String and a
		/// WatermarkOptions.
		/// </summary>
		static Delegate cb_addVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_addVideoWatermark_Lio_agora_rtc2_video_AgoraImage_;
		static Delegate cb_addVideoWatermark_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_;
		static Delegate cb_adjustAudioMixingPlayoutVolume_I;
		static Delegate cb_adjustAudioMixingPublishVolume_I;
		static Delegate cb_adjustAudioMixingVolume_I;
		/// <summary>
		/// The trailing II marks two int parameters. By contrast, a field whose name stops right
		/// after the method name, such as cb_clearVideoWatermarks below, stands for a Java method
		/// that takes no parameters.
		/// </summary>
		static Delegate cb_adjustCustomAudioPlayoutVolume_II;
		static Delegate cb_adjustCustomAudioPublishVolume_II;
		static Delegate cb_adjustPlaybackSignalVolume_I;
		static Delegate cb_adjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_;
		static Delegate cb_adjustRecordingSignalVolume_I;
		static Delegate cb_adjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_;
		static Delegate cb_adjustUserPlaybackSignalVolume_II;
		static Delegate cb_clearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_clearVideoWatermarks;
		static Delegate cb_complain_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_configRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_;
		static Delegate cb_createCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_;
		static Delegate cb_createCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_;
		/// <summary>
		/// No suffix, so this slot belongs to the parameterless createCustomVideoTrack. The
		/// encoded-video variant just above takes an EncodedVideoTrackOptions object instead.
		/// </summary>
		static Delegate cb_createCustomVideoTrack;
		static Delegate cb_createDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_;
		/// <summary>
		/// ZZ followed by an RtcConnection decodes as two booleans and a connection. This keeps it
		/// apart from the createDataStreamEx slot just above, which takes a DataStreamConfig object
		/// in place of the two booleans.
		/// </summary>
		static Delegate cb_createDataStreamEx_ZZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_createDataStream_Lio_agora_rtc2_DataStreamConfig_;
		static Delegate cb_createDataStream_ZZ;
		static Delegate cb_createMediaPlayer;
		static Delegate cb_createMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_;
		static Delegate cb_destroyCustomAudioTrack_I;
		static Delegate cb_destroyCustomEncodedVideoTrack_I;
		static Delegate cb_destroyCustomVideoTrack_I;
		static Delegate cb_destroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_;
		static Delegate cb_disableAudio;
		static Delegate cb_disableAudioSpectrumMonitor;
		static Delegate cb_disableVideo;
		static Delegate cb_doDestroy;
		static Delegate cb_enableAudio;
		static Delegate cb_enableAudioQualityIndication_Z;
		static Delegate cb_enableAudioSpectrumMonitor_I;
		/// <summary>
		/// Decodes as int, int, boolean and an RtcConnection. The plain enableAudioVolumeIndication
		/// slot just below has the same leading IIZ but no connection argument.
		/// </summary>
		static Delegate cb_enableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_enableAudioVolumeIndication_IIZ;
		static Delegate cb_enableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_;
		static Delegate cb_enableCustomAudioLocalPlayback_IZ;
		static Delegate cb_enableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_enableDualStreamMode_Z;
		static Delegate cb_enableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_;
		static Delegate cb_enableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_;
		static Delegate cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z;
		static Delegate cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_enableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_;
		static Delegate cb_enableExternalAudioSourceLocalPlayback_Z;
		static Delegate cb_enableFaceDetection_Z;
		static Delegate cb_enableHighPerfWifiMode_Z;
		static Delegate cb_enableInEarMonitoring_Z;
		static Delegate cb_enableInEarMonitoring_ZI;
		static Delegate cb_enableInstantMediaRendering;
		static Delegate cb_enableLocalAudio_Z;
		static Delegate cb_enableLocalVideo_Z;
		static Delegate cb_enableRemoteVideo_ZI;
		static Delegate cb_enableSoundPositionIndication_Z;
		static Delegate cb_enableSpatialAudio_Z;
		static Delegate cb_enableTransportQualityIndication_Z;
		static Delegate cb_enableVideo;
		static Delegate cb_enableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_;
		static Delegate cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_;
		/// <summary>
		/// This overload has the same three leading parameters as the slot above it (a boolean, a
		/// VirtualBackgroundSource and a SegmentationProperty) plus a trailing MediaSourceType. The
		/// extra parameter is the only reason for the second slot.
		/// </summary>
		static Delegate cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_;
		static Delegate cb_enableWebSdkInteroperability_Z;
		static Delegate cb_enableWirelessAccelerate_Z;
		static Delegate cb_finalize;
		static Delegate cb_getConnectionStateEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_getEffectCurrentPosition_I;
		static Delegate cb_getEffectDuration_Ljava_lang_String_;
		static Delegate cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_;
		static Delegate cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
		static Delegate cb_getNativeMediaPlayer_I;
		static Delegate cb_getParameter_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getParameters_Ljava_lang_String_;
		static Delegate cb_getProfile;
		static Delegate cb_getUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_getUserInfoByUid_ILio_agora_rtc2_UserInfo_;
		static Delegate cb_getUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_getUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_;
		static Delegate cb_getVolumeOfEffect_I;
		static Delegate cb_h265TranscoderEnableTranscode_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_h265TranscoderQueryChannel_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_h265TranscoderRegisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
		static Delegate cb_h265TranscoderTriggerTranscode_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_h265TranscoderUnregisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
		/// <summary>
		/// arrayB is how these names spell a byte array, so this slot is for a method taking an
		/// int, a byte array and an IAgoraEventHandler object, in that order.
		/// </summary>
		static Delegate cb_handleEvent_IarrayBLio_agora_rtc2_IAgoraEventHandler_;
		static Delegate cb_joinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_;
		static Delegate cb_joinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_;
		static Delegate cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_;
		static Delegate cb_joinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_;
		static Delegate cb_joinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_leaveChannel;
		static Delegate cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_;
		static Delegate cb_leaveChannel_Lio_agora_rtc2_LeaveChannelOptions_;
		static Delegate cb_loadExtensionProvider_Ljava_lang_String_;
		static Delegate cb_makeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_monitorAudioRouteChange_Z;
		static Delegate cb_monitorBluetoothHeadsetEvent_Z;
		static Delegate cb_monitorHeadsetEvent_Z;
		static Delegate cb_muteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteAllRemoteAudioStreams_Z;
		static Delegate cb_muteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteAllRemoteVideoStreams_Z;
		static Delegate cb_muteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteLocalAudioStream_Z;
		static Delegate cb_muteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteLocalVideoStream_Z;
		static Delegate cb_muteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteRecordingSignal_Z;
		static Delegate cb_muteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteRemoteAudioStream_IZ;
		static Delegate cb_muteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteRemoteVideoStream_IZ;
		/// <summary>
		/// J is a Java long, so the parameters are a long, a VideoFrame object and an int. The
		/// non-native pushExternalVideoFrame slots further down take no leading long.
		/// </summary>
		static Delegate cb_nativePushExternalVideoFrame_JLio_agora_base_VideoFrame_I;
		/// <summary>
		/// Decodes as String, int, String, int and a byte array. Reading it left to right shows how
		/// each primitive letter and each L-prefixed class name follows the previous one with no
		/// separator beyond the underscores.
		/// </summary>
		static Delegate cb_onEventEx_Ljava_lang_String_ILjava_lang_String_IarrayB;
		static Delegate cb_onEvent_IarrayB;
		static Delegate cb_pauseAllChannelMediaRelay;
		static Delegate cb_pauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_pauseAllEffects;
		static Delegate cb_pauseAudio;
		static Delegate cb_pauseAudioMixing;
		static Delegate cb_pauseEffect_I;
		static Delegate cb_playAllEffects_IDDDZ;
		static Delegate cb_playEffect_ILjava_lang_String_IDDD;
		static Delegate cb_playEffect_ILjava_lang_String_IDDDZ;
		static Delegate cb_playEffect_ILjava_lang_String_IDDDZI;
		static Delegate cb_preloadEffect_ILjava_lang_String_;
		static Delegate cb_preloadEffect_ILjava_lang_String_I;
		/// <summary>
		/// The two pullPlaybackAudioFrame slots differ only in their buffer type: a java.nio
		/// ByteBuffer here and a plain byte array (arrayB) on the next line. Both are followed by
		/// an int.
		/// </summary>
		static Delegate cb_pullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I;
		static Delegate cb_pullPlaybackAudioFrame_arrayBI;
		static Delegate cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JI;
		/// <summary>
		/// Decodes as a ByteBuffer, a long, two ints, a Constants.BytesPerSample value and an int.
		/// The arrayB variants two lines down take the same trailing parameters after a byte array.
		/// </summary>
		static Delegate cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I;
		static Delegate cb_pushExternalAudioFrame_arrayBJ;
		static Delegate cb_pushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I;
		static Delegate cb_pushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I;
		static Delegate cb_pushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_;
		static Delegate cb_pushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I;
		static Delegate cb_pushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I;
		static Delegate cb_pushExternalVideoFrame_Lio_agora_base_VideoFrame_;
		static Delegate cb_pushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_;
		static Delegate cb_queryCodecCapability;
		static Delegate cb_queryScreenCaptureCapability;
		static Delegate cb_rate_Ljava_lang_String_ILjava_lang_String_;
		static Delegate cb_registerAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_;
		static Delegate cb_registerAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_;
		static Delegate cb_registerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
		static Delegate cb_sendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_;
		static Delegate cb_sendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_sendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_;
		static Delegate cb_sendStreamMessage_IarrayB;
		static Delegate cb_setAINSMode_ZI;
		static Delegate cb_setAVSyncSource_Ljava_lang_String_I;
		static Delegate cb_setApiCallMode_I;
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
		/// FF marks two float parameters. setCameraZoomFactor_F below takes one float.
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
		static Delegate cb_setDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_;
		static Delegate cb_setDualStreamMode_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_;
		static Delegate cb_setEarMonitoringAudioFrameParameters_IIII;
		static Delegate cb_setEffectPosition_II;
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
		static Delegate cb_setExternalAudioSource_ZIIZZ;
		static Delegate cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_;
		static Delegate cb_setExternalVideoSource_ZZLio_agora_rtc2_Constants_ExternalVideoSourceType_Lio_agora_rtc2_EncodedVideoTrackOptions_;
		static Delegate cb_setHeadphoneEQParameters_II;
		static Delegate cb_setHeadphoneEQPreset_I;
		static Delegate cb_setHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_;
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
		/// J is a Java long, so setLogFileSize takes a single 64-bit value. setLogFilter and
		/// setLogLevel below each take an int.
		/// </summary>
		static Delegate cb_setLogFileSize_J;
		static Delegate cb_setLogFile_Ljava_lang_String_;
		static Delegate cb_setLogFilter_I;
		static Delegate cb_setLogLevel_I;
		static Delegate cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_;
		static Delegate cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		static Delegate cb_setMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ILjava_lang_String_Z;
		static Delegate cb_setMixedAudioFrameParameters_III;
		static Delegate cb_setParameters_Ljava_lang_String_;
		static Delegate cb_setPlaybackAudioFrameBeforeMixingParameters_II;
		static Delegate cb_setPlaybackAudioFrameParameters_IIII;
		static Delegate cb_setPreferHeadset_Z;
		static Delegate cb_setProfile_Ljava_lang_String_Z;
		static Delegate cb_setRecordingAudioFrameParameters_IIII;
		static Delegate cb_setRemoteDefaultVideoStreamType_I;
		static Delegate cb_setRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteRenderMode_II;
		static Delegate cb_setRemoteRenderMode_III;
		static Delegate cb_setRemoteSubscribeFallbackOption_I;
		static Delegate cb_setRemoteUserPriority_II;
		static Delegate cb_setRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_;
		static Delegate cb_setRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteVideoStreamType_II;
		static Delegate cb_setRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_;
		/// <summary>
		/// IDD decodes as an int and two doubles, followed here by an RtcConnection. The plain
		/// setRemoteVoicePosition slot on the next line drops the connection.
		/// </summary>
		static Delegate cb_setRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteVoicePosition_IDD;
		static Delegate cb_setScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_;
		/// <summary>
		/// The allowlist and blocklist slots for audio and video all take an int array (arrayI).
		/// Each Ex form adds an RtcConnection after it.
		/// </summary>
		static Delegate cb_setSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setSubscribeAudioAllowlist_arrayI;
		static Delegate cb_setSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setSubscribeAudioBlocklist_arrayI;
		static Delegate cb_setSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setSubscribeVideoAllowlist_arrayI;
		static Delegate cb_setSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setSubscribeVideoBlocklist_arrayI;
		/// <summary>
		/// Decodes as int, an android.opengl EGLContext, three ints, a long and a float array
		/// (arrayF). The two setTextureId slots below differ only in which EGLContext class they
		/// take, android.opengl or javax.microedition.khronos.egl, which is enough to give each its
		/// own slot.
		/// </summary>
		static Delegate cb_setTextureIdWithMatrix_ILandroid_opengl_EGLContext_IIIJarrayF;
		static Delegate cb_setTextureId_ILandroid_opengl_EGLContext_IIJ;
		static Delegate cb_setTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJ;
		static Delegate cb_startAudioMixing_Ljava_lang_String_ZI;
		static Delegate cb_startAudioMixing_Ljava_lang_String_ZII;
		static Delegate cb_startAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_;
		static Delegate cb_startAudioRecording_Ljava_lang_String_I;
		static Delegate cb_startCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_;
		static Delegate cb_startChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		static Delegate cb_startDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_;
		static Delegate cb_startEchoTest;
		static Delegate cb_startEchoTest_I;
		static Delegate cb_startEchoTest_Lio_agora_rtc2_EchoTestConfiguration_;
		static Delegate cb_startLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_;
		static Delegate cb_startLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_;
		static Delegate cb_startMediaRenderingTracing;
		static Delegate cb_startMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		static Delegate cb_startPreview;
		static Delegate cb_startPreview_Lio_agora_rtc2_Constants_VideoSourceType_;
		static Delegate cb_startRecordingDeviceTest_I;
		/// <summary>
		/// Decodes as String, five ints (IIIII), another String and a boolean.
		/// </summary>
		static Delegate cb_startRecording_Ljava_lang_String_IIIIILjava_lang_String_Z;
		static Delegate cb_startRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_;
		static Delegate cb_startRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_;
		static Delegate cb_startRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startRtmpStreamWithoutTranscoding_Ljava_lang_String_;
		static Delegate cb_startScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_;
		static Delegate cb_stopAllEffects;
		static Delegate cb_stopAllRemoteVideo;
		static Delegate cb_stopAudioMixing;
		static Delegate cb_stopAudioRecording;
		static Delegate cb_stopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_;
		static Delegate cb_stopChannelMediaRelay;
		static Delegate cb_stopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_stopDirectCdnStreaming;
		static Delegate cb_stopEchoTest;
		static Delegate cb_stopEffect_I;
		static Delegate cb_stopLastmileProbeTest;
		static Delegate cb_stopLocalVideoTranscoder;
		static Delegate cb_stopPreview;
		static Delegate cb_stopPreview_Lio_agora_rtc2_Constants_VideoSourceType_;
		static Delegate cb_stopRecordingDeviceTest;
		static Delegate cb_stopRecording_Ljava_lang_String_IZ;
		static Delegate cb_stopRemoteVideo_I;
		static Delegate cb_stopRhythmPlayer;
		static Delegate cb_stopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_stopRtmpStream_Ljava_lang_String_;
		static Delegate cb_stopScreenCapture;
		static Delegate cb_switchCamera;
		static Delegate cb_takeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_;
		static Delegate cb_takeSnapshot_ILjava_lang_String_;
		static Delegate cb_unRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
		static Delegate cb_unloadAllEffects;
		static Delegate cb_unloadEffect_I;
		static Delegate cb_unregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I;
		static Delegate cb_unregisterMediaPlayerAudioSpectrumObserver_ILio_agora_rtc2_audio_IAudioSpectrumObserver_;
		static Delegate cb_updateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_updateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_;
		static Delegate cb_updateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_updateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		static Delegate cb_updateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_;
		static Delegate cb_updateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_;
		static Delegate cb_updateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_updateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_;
		static Delegate cb_updateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_;
		/// <summary>
		/// As with setTextureId, the two updateSharedContext overloads differ only in the
		/// EGLContext class they accept, so the names keep the full class path to stay distinct.
		/// </summary>
		static Delegate cb_updateSharedContext_Landroid_opengl_EGLContext_;
		static Delegate cb_updateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_;
		static Delegate cb_uploadLogFile;

		/// <summary>
		/// The getter calls the Java method getAudioDeviceInfo on this object and returns the
		/// result as a managed DeviceInfo wrapper.
		/// </summary>
		public override unsafe global::JalraLia.Xamarin.Android.DeviceInfo AudioDeviceInfo {
			// The signature ()Lio/agora/rtc2/DeviceInfo; means no arguments and an object result.
			// The third argument names the connector the Xamarin runtime looks up when Java code
			// calls this member through a managed override.
			[Register ("getAudioDeviceInfo", "()Lio/agora/rtc2/DeviceInfo;", "GetGetAudioDeviceInfoHandler")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot. _members
				// resolves the Java method from this text, so it must match the Java declaration
				// and the Register attribute exactly, or no method can be found when the getter
				// runs.
				const string __id = "getAudioDeviceInfo.()Lio/agora/rtc2/DeviceInfo;";
				// The call runs the Java method on this object's Java peer, passing null because
				// there are no arguments. It returns a JNI local reference to the Java result
				// rather than a managed object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the local reference to GetObject, which takes over
				// releasing it, so the getter leaves no JNI local reference behind. The value
				// returned is a managed object typed as DeviceInfo.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same call-and-wrap steps as AudioDeviceInfo, but the requested type is an interface, so
		/// callers see the Java object only through IAudioEffectManager.
		/// </summary>
		public override unsafe global::JalraLia.Xamarin.Android.IAudioEffectManager AudioEffectManager {
			[Register ("getAudioEffectManager", "()Lio/agora/rtc2/IAudioEffectManager;", "GetGetAudioEffectManagerHandler")]
			get {
				const string __id = "getAudioEffectManager.()Lio/agora/rtc2/IAudioEffectManager;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe int AudioMixingCurrentPosition {
			[Register ("getAudioMixingCurrentPosition", "()I", "GetGetAudioMixingCurrentPositionHandler")]
			get {
				const string __id = "getAudioMixingCurrentPosition.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same int-returning pattern. If the Java method changes its return type, the signature in
		/// both Register and __id must change, and so must the InvokeVirtual call.
		/// </summary>
		public override unsafe int AudioMixingDuration {
			[Register ("getAudioMixingDuration", "()I", "GetGetAudioMixingDurationHandler")]
			get {
				const string __id = "getAudioMixingDuration.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Returns the Java int as is. The managed property adds no range check or caching, so each
		/// read makes a fresh JNI call.
		/// </summary>
		public override unsafe int AudioMixingPlayoutVolume {
			[Register ("getAudioMixingPlayoutVolume", "()I", "GetGetAudioMixingPlayoutVolumeHandler")]
			get {
				const string __id = "getAudioMixingPlayoutVolume.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same uncached int read as AudioMixingPlayoutVolume. Two reads can differ if the Java
		/// side changed in between.
		/// </summary>
		public override unsafe int AudioMixingPublishVolume {
			[Register ("getAudioMixingPublishVolume", "()I", "GetGetAudioMixingPublishVolumeHandler")]
			get {
				const string __id = "getAudioMixingPublishVolume.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The Java result is a string object, so it arrives as a local reference. JNIEnv.GetString
		/// copies its characters into a .NET string and, because of TransferLocalRef, releases the
		/// reference.
		/// </summary>
		public override unsafe string AudioOptionParams {
			[Register ("getAudioOptionParams", "()Ljava/lang/String;", "GetGetAudioOptionParamsHandler")]
			get {
				const string __id = "getAudioOptionParams.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Plain int read. The count is whatever the Java method reports at the moment of the call.
		/// </summary>
		public override unsafe int AudioTrackCount {
			[Register ("getAudioTrackCount", "()I", "GetGetAudioTrackCountHandler")]
			get {
				const string __id = "getAudioTrackCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same string conversion as AudioOptionParams. Each read copies a new .NET string from the
		/// Java result.
		/// </summary>
		public override unsafe string CallId {
			[Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler")]
			get {
				const string __id = "getCallId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// F in the signature is a Java float, which maps to the .NET float (Single) read by
		/// InvokeVirtualSingleMethod.
		/// </summary>
		public override unsafe float CameraMaxZoomFactor {
			[Register ("getCameraMaxZoomFactor", "()F", "GetGetCameraMaxZoomFactorHandler")]
			get {
				const string __id = "getCameraMaxZoomFactor.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The state comes back as a raw int rather than an enum, so callers compare it against the
		/// numeric codes the Java side uses.
		/// </summary>
		public override unsafe int ConnectionState {
			[Register ("getConnectionState", "()I", "GetGetConnectionStateHandler")]
			get {
				const string __id = "getConnectionState.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// J is a Java long, read with InvokeVirtualInt64Method into a .NET long without
		/// conversion.
		/// </summary>
		public override unsafe long CurrentMonotonicTimeInMs {
			[Register ("getCurrentMonotonicTimeInMs", "()J", "GetGetCurrentMonotonicTimeInMsHandler")]
			get {
				const string __id = "getCurrentMonotonicTimeInMs.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// D is a Java double, read with InvokeVirtualDoubleMethod into a .NET double.
		/// </summary>
		public override unsafe double EffectsVolume {
			[Register ("getEffectsVolume", "()D", "GetGetEffectsVolumeHandler")]
			get {
				const string __id = "getEffectsVolume.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same call-and-wrap steps as AudioEffectManager. The result is exposed only through the
		/// IH265Transcoder interface.
		/// </summary>
		public override unsafe global::JalraLia.Xamarin.Android.IH265Transcoder H265Transcoder {
			[Register ("getH265Transcoder", "()Lio/agora/rtc2/IH265Transcoder;", "GetGetH265TranscoderHandler")]
			get {
				const string __id = "getH265Transcoder.()Lio/agora/rtc2/IH265Transcoder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IH265Transcoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java booleans (Z) come back through InvokeVirtualBooleanMethod as .NET bools. The Java
		/// name starts with is rather than get, so both Register and __id use
		/// isCameraAutoFocusFaceModeSupported as written.
		/// </summary>
		public override unsafe bool IsCameraAutoFocusFaceModeSupported {
			[Register ("isCameraAutoFocusFaceModeSupported", "()Z", "GetIsCameraAutoFocusFaceModeSupportedHandler")]
			get {
				const string __id = "isCameraAutoFocusFaceModeSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same boolean pattern. The Java name keeps its is prefix in Register, in __id and in the
		/// connector name.
		/// </summary>
		public override unsafe bool IsCameraExposurePositionSupported {
			[Register ("isCameraExposurePositionSupported", "()Z", "GetIsCameraExposurePositionSupportedHandler")]
			get {
				const string __id = "isCameraExposurePositionSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Boolean capability query. The value is read from Java on every access, not stored in the
		/// managed object.
		/// </summary>
		public override unsafe bool IsCameraFaceDetectSupported {
			[Register ("isCameraFaceDetectSupported", "()Z", "GetIsCameraFaceDetectSupportedHandler")]
			get {
				const string __id = "isCameraFaceDetectSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same uncached boolean query as the camera checks above.
		/// </summary>
		public override unsafe bool IsCameraFocusSupported {
			[Register ("isCameraFocusSupported", "()Z", "GetIsCameraFocusSupportedHandler")]
			get {
				const string __id = "isCameraFocusSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same boolean query pattern.
		/// </summary>
		public override unsafe bool IsCameraTorchSupported {
			[Register ("isCameraTorchSupported", "()Z", "GetIsCameraTorchSupportedHandler")]
			get {
				const string __id = "isCameraTorchSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same boolean query pattern.
		/// </summary>
		public override unsafe bool IsCameraZoomSupported {
			[Register ("isCameraZoomSupported", "()Z", "GetIsCameraZoomSupportedHandler")]
			get {
				const string __id = "isCameraZoomSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Reports the current speakerphone state from Java at the time of the read.
		/// </summary>
		public override unsafe bool IsSpeakerphoneEnabled {
			[Register ("isSpeakerphoneEnabled", "()Z", "GetIsSpeakerphoneEnabledHandler")]
			get {
				const string __id = "isSpeakerphoneEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Same boolean query pattern as the camera checks.
		/// </summary>
		public override unsafe bool IsTextureEncodeSupported {
			[Register ("isTextureEncodeSupported", "()Z", "GetIsTextureEncodeSupportedHandler")]
			get {
				const string __id = "isTextureEncodeSupported.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// This type sits in a different Java package (io/agora/mediaplayer) and managed namespace
		/// from its neighbours. It is written without global::, so it resolves through the
		/// enclosing namespaces, and a nearer namespace or type named JalraLia would change what it
		/// binds to.
		/// </summary>
		public override unsafe JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager MediaPlayerCacheManager {
			[Register ("getMediaPlayerCacheManager", "()Lio/agora/mediaplayer/IMediaPlayerCacheManager;", "GetGetMediaPlayerCacheManagerHandler")]
			get {
				// The key uses the mediaplayer package path, matching the Register signature just
				// above. Copying a neighbour's rtc2 path here would point at a different class.
				const string __id = "getMediaPlayerCacheManager.()Lio/agora/mediaplayer/IMediaPlayerCacheManager;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// J return type, so the Java long is handed back unchanged as a .NET long.
		/// </summary>
		public override unsafe long NativeHandle {
			[Register ("getNativeHandle", "()J", "GetGetNativeHandleHandler")]
			get {
				const string __id = "getNativeHandle.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Int result passed through unchanged; like ConnectionState it is a numeric code, not an
		/// enum.
		/// </summary>
		public override unsafe int NetworkType {
			[Register ("getNetworkType", "()I", "GetGetNetworkTypeHandler")]
			get {
				const string __id = "getNetworkType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}
}
