using System;
using Android.Runtime;
using Android.Graphics;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// The first string is the Java interface this type binds to, and the second is empty because a
    /// type has no method signature. The third names the invoker class that wraps a Java object
    /// implementing this interface when it reaches managed code; it is looked up by name at
    /// runtime, so renaming or moving that class breaks the lookup without any build error.
    /// </summary>
    [global::Android.Runtime.Register ("io/agora/rtc2/IAgoraEventHandler", "", "JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker")]
    public interface IAgoraEventHandler : IJavaObject, IDisposable, IJavaPeerable
    {

        /// <summary>
        /// The connector has the form method:type, assembly, so GetOnAudioEffectFinished_IHandler
        /// has to exist as a static method on the invoker. Its suffix _I mirrors the signature
        /// (I)V, which is one int argument and a void return. If the C# parameter list changes
        /// while the two strings stay the same, Java and the managed method no longer agree.
        /// </summary>
        [Register ("onAudioEffectFinished", "(I)V", "GetOnAudioEffectFinished_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnAudioEffectFinished (int soundId);

        /// <summary>
        /// ()V means no arguments and a void return, and connectors for such methods have no suffix
        /// before Handler.
        /// </summary>
        [Register ("onAudioMixingFinished", "()V", "GetOnAudioMixingFinishedHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnAudioMixingFinished ();

        /// <summary>
        /// J is a 64-bit Java long, so position is a C# long; an int would hold only values up to
        /// 2147483647.
        /// </summary>
        [Register ("onAudioMixingPositionChanged", "(J)V", "GetOnAudioMixingPositionChanged_JHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnAudioMixingPositionChanged (long position);

        /// <summary>
        /// Two int arguments give the signature (II)V and the suffix _II. Both codes arrive as
        /// plain ints, and the implementer has to supply any meaning for them.
        /// </summary>
        [Register ("onAudioMixingStateChanged", "(II)V", "GetOnAudioMixingStateChanged_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnAudioMixingStateChanged (int state, int reasonCode);

        /// <summary>
        /// An object argument is written Ljava/lang/String; in the signature and Ljava_lang_String_
        /// in the connector, with slashes and the semicolon replaced by underscores. The string is
        /// nullable because a Java reference may be null.
        /// </summary>
        [Register ("onAudioPublishStateChanged", "(Ljava/lang/String;III)V", "GetOnAudioPublishStateChanged_Ljava_lang_String_IIIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnAudioPublishStateChanged (string? channel, int oldState, int newState, int elapseSinceLastState);

        [Register ("onAudioRouteChanged", "(I)V", "GetOnAudioRouteChanged_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnAudioRouteChanged (int routing);

        [Register ("onAudioSubscribeStateChanged", "(Ljava/lang/String;IIII)V", "GetOnAudioSubscribeStateChanged_Ljava_lang_String_IIIIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnAudioSubscribeStateChanged (string? channel, int uid, int oldState, int newState, int elapseSinceLastState);

        /// <summary>
        /// A leading [ marks a Java array, here of the nested class
        /// IRtcEngineEventHandler$AudioVolumeInfo, and the connector spells it as array. The C#
        /// array is nullable, so an implementation has to cope with speakers being null as well as
        /// empty.
        /// </summary>
        [Register ("onAudioVolumeIndication", "([Lio/agora/rtc2/IRtcEngineEventHandler$AudioVolumeInfo;I)V", "GetOnAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnAudioVolumeIndication (IRtcEngineEventHandler.AudioVolumeInfo[]? speakers, int totalVolume);

        /// <summary>
        /// android/graphics/Rect is the platform Rect imported from Android.Graphics. Unlike most
        /// reference parameters in this interface, it is declared non-nullable.
        /// </summary>
        [Register ("onCameraExposureAreaChanged", "(Landroid/graphics/Rect;)V", "GetOnCameraExposureAreaChanged_Landroid_graphics_Rect_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnCameraExposureAreaChanged (Rect rect);

        [Register ("onCameraFocusAreaChanged", "(Landroid/graphics/Rect;)V", "GetOnCameraFocusAreaChanged_Landroid_graphics_Rect_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnCameraFocusAreaChanged (Rect rect);

        [Register ("onCameraReady", "()V", "GetOnCameraReadyHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnCameraReady ();

        /// <summary>
        /// Obsolete makes every call site that uses this member report a build warning with the
        /// text deprecated. The Register attribute stays, so Java can still invoke the method.
        /// </summary>
        [Obsolete ("deprecated")]
        [Register ("onChannelMediaRelayEvent", "(I)V", "GetOnChannelMediaRelayEvent_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnChannelMediaRelayEvent (int code);

        [Register ("onChannelMediaRelayStateChanged", "(II)V", "GetOnChannelMediaRelayStateChanged_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnChannelMediaRelayStateChanged (int state, int code);

        [Register ("onClientRoleChangeFailed", "(II)V", "GetOnClientRoleChangeFailed_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnClientRoleChangeFailed (int reason, int currentRole);

        /// <summary>
        /// The parameter order has to match the signature: two ints, then a ClientRoleOptions
        /// object, which is declared nullable.
        /// </summary>
        [Register ("onClientRoleChanged", "(IILio/agora/rtc2/ClientRoleOptions;)V", "GetOnClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnClientRoleChanged (int oldRole, int newRole, ClientRoleOptions? newRoleOptions);

        [Register ("onConnectionBanned", "()V", "GetOnConnectionBannedHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnConnectionBanned ();

        [Register ("onConnectionInterrupted", "()V", "GetOnConnectionInterruptedHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnConnectionInterrupted ();

        [Register ("onConnectionLost", "()V", "GetOnConnectionLostHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnConnectionLost ();

        [Register ("onConnectionStateChanged", "(II)V", "GetOnConnectionStateChanged_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnConnectionStateChanged (int state, int reason);

        [Register ("onContentInspectResult", "(I)V", "GetOnContentInspectResult_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnContentInspectResult (int result);

        /// <summary>
        /// The $ shows that DownlinkNetworkInfo is nested in IRtcEngineEventHandler on the Java
        /// side, and it maps to the matching nested C# class. This parameter is declared
        /// non-nullable.
        /// </summary>
        [Register ("onDownlinkNetworkInfoUpdated", "(Lio/agora/rtc2/IRtcEngineEventHandler$DownlinkNetworkInfo;)V", "GetOnDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnDownlinkNetworkInfoUpdated (IRtcEngineEventHandler.DownlinkNetworkInfo info);

        [Register ("onEncryptionError", "(I)V", "GetOnEncryptionError_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnEncryptionError (int errorType);

        [Register ("onError", "(I)V", "GetOnError_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnError (int err);

        /// <summary>
        /// The signature (II[L...;)V gives two ints followed by an array, and the connector encodes
        /// this as IIarray followed by the mangled element class. The array is nullable.
        /// </summary>
        [Register ("onFacePositionChanged", "(II[Lio/agora/rtc2/IRtcEngineEventHandler$AgoraFacePositionInfo;)V", "GetOnFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnFacePositionChanged (int imageWidth, int imageHeight, IRtcEngineEventHandler.AgoraFacePositionInfo[]? faceRectArr);

        [Register ("onFirstLocalAudioFramePublished", "(I)V", "GetOnFirstLocalAudioFramePublished_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnFirstLocalAudioFramePublished (int elapsed);

        /// <summary>
        /// Constants$VideoSourceType is passed as a Java object, not an int, so source is the bound
        /// C# type Constants.VideoSourceType. The connector suffix carries that class and then III
        /// for the three trailing ints.
        /// </summary>
        [Register ("onFirstLocalVideoFrame", "(Lio/agora/rtc2/Constants$VideoSourceType;III)V", "GetOnFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_IIIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnFirstLocalVideoFrame (Constants.VideoSourceType source, int width, int height, int elapsed);

        [Register ("onFirstLocalVideoFramePublished", "(Lio/agora/rtc2/Constants$VideoSourceType;I)V", "GetOnFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnFirstLocalVideoFramePublished (Constants.VideoSourceType source, int elapsed);

        [Register ("onFirstRemoteAudioDecoded", "(II)V", "GetOnFirstRemoteAudioDecoded_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnFirstRemoteAudioDecoded (int uid, int elapsed);

        [Register ("onFirstRemoteAudioFrame", "(II)V", "GetOnFirstRemoteAudioFrame_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnFirstRemoteAudioFrame (int uid, int elapsed);

        [Register ("onIntraRequestReceived", "()V", "GetOnIntraRequestReceivedHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnIntraRequestReceived ();

        [Register ("onLastmileProbeResult", "(Lio/agora/rtc2/IRtcEngineEventHandler$LastmileProbeResult;)V", "GetOnLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLastmileProbeResult (IRtcEngineEventHandler.LastmileProbeResult? result);

        [Register ("onLastmileQuality", "(I)V", "GetOnLastmileQuality_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLastmileQuality (int quality);

        /// <summary>
        /// Leaving the channel delivers an RtcStats object, the same type that OnRtcStats receives,
        /// with no nullable mark.
        /// </summary>
        [Register ("onLeaveChannel", "(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V", "GetOnLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLeaveChannel (IRtcEngineEventHandler.RtcStats stats);

        [Register ("onLicenseValidationFailure", "(I)V", "GetOnLicenseValidationFailure_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLicenseValidationFailure (int error);

        [Register ("onLocalAudioStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$LocalAudioStats;)V", "GetOnLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLocalAudioStats (IRtcEngineEventHandler.LocalAudioStats stats);

        /// <summary>
        /// Z is the JNI code for boolean, which gives a C# bool and the connector suffix _Z.
        /// </summary>
        [Register ("onLocalPublishFallbackToAudioOnly", "(Z)V", "GetOnLocalPublishFallbackToAudioOnly_ZHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLocalPublishFallbackToAudioOnly (bool isFallbackOrRecover);

        [Register ("onLocalUserRegistered", "(ILjava/lang/String;)V", "GetOnLocalUserRegistered_ILjava_lang_String_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLocalUserRegistered (int uid, string? userAccount);

        /// <summary>
        /// This member is also obsolete and warns at build time. OnLocalVideoStats just below
        /// reports through a source and a stats object instead of two ints.
        /// </summary>
        [Obsolete ("deprecated")]
        [Register ("onLocalVideoStat", "(II)V", "GetOnLocalVideoStat_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLocalVideoStat (int sentBitrate, int sentFrameRate);

        [Register ("onLocalVideoStats", "(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/IRtcEngineEventHandler$LocalVideoStats;)V", "GetOnLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLocalVideoStats (Constants.VideoSourceType source, IRtcEngineEventHandler.LocalVideoStats stats);

        [Register ("onMediaEngineLoadSuccess", "()V", "GetOnMediaEngineLoadSuccessHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnMediaEngineLoadSuccess ();

        [Register ("onMediaEngineStartCallSuccess", "()V", "GetOnMediaEngineStartCallSuccessHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnMediaEngineStartCallSuccess ();

        [Register ("onNetworkTypeChanged", "(I)V", "GetOnNetworkTypeChanged_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnNetworkTypeChanged (int type);

        [Register ("onPermissionError", "(I)V", "GetOnPermissionError_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnPermissionError (int permission);

        [Register ("onRemoteAudioStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RemoteAudioStats;)V", "GetOnRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnRemoteAudioStats (IRtcEngineEventHandler.RemoteAudioStats stats);

        [Register ("onRemoteVideoStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RemoteVideoStats;)V", "GetOnRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnRemoteVideoStats (IRtcEngineEventHandler.RemoteVideoStats stats);

        [Register ("onRequestToken", "()V", "GetOnRequestTokenHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnRequestToken ();

        [Register ("onRtcStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$RtcStats;)V", "GetOnRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnRtcStats (IRtcEngineEventHandler.RtcStats stats);

        /// <summary>
        /// The second parameter is named e and stays a plain int.
        /// </summary>
        [Register ("onRtmpStreamingEvent", "(Ljava/lang/String;I)V", "GetOnRtmpStreamingEvent_Ljava_lang_String_IHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnRtmpStreamingEvent (string? url, int e);

        [Register ("onRtmpStreamingStateChanged", "(Ljava/lang/String;II)V", "GetOnRtmpStreamingStateChanged_Ljava_lang_String_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnRtmpStreamingStateChanged (string? url, int state, int errCode);

        /// <summary>
        /// There are five arguments in the order int, String, int, int, int, and only filePath may
        /// be null.
        /// </summary>
        [Register ("onSnapshotTaken", "(ILjava/lang/String;III)V", "GetOnSnapshotTaken_ILjava_lang_String_IIIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnSnapshotTaken (int uid, string? filePath, int width, int height, int errCode);

        [Register ("onTokenPrivilegeWillExpire", "(Ljava/lang/String;)V", "GetOnTokenPrivilegeWillExpire_Ljava_lang_String_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnTokenPrivilegeWillExpire (string? token);

        [Register ("onTranscodingUpdated", "()V", "GetOnTranscodingUpdatedHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnTranscodingUpdated ();

        [Register ("onUplinkNetworkInfoUpdated", "(Lio/agora/rtc2/IRtcEngineEventHandler$UplinkNetworkInfo;)V", "GetOnUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnUplinkNetworkInfoUpdated (IRtcEngineEventHandler.UplinkNetworkInfo info);

        /// <summary>
        /// The parameters mix an object, a boolean and an int, so the signature
        /// (Ljava/lang/String;ZI)V and the suffix Ljava_lang_String_ZI have to stay in step with
        /// this list.
        /// </summary>
        [Register ("onUploadLogResult", "(Ljava/lang/String;ZI)V", "GetOnUploadLogResult_Ljava_lang_String_ZIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnUploadLogResult (string? requestId, bool success, int reason);

        [Register ("onUserInfoUpdated", "(ILio/agora/rtc2/UserInfo;)V", "GetOnUserInfoUpdated_ILio_agora_rtc2_UserInfo_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnUserInfoUpdated (int uid, UserInfo? info);

        [Register ("onUserStateChanged", "(II)V", "GetOnUserStateChanged_IIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnUserStateChanged (int uid, int state);

        [Register ("onVideoPublishStateChanged", "(Lio/agora/rtc2/Constants$VideoSourceType;Ljava/lang/String;III)V", "GetOnVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_IIIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnVideoPublishStateChanged (Constants.VideoSourceType source, string? channel, int oldState, int newState, int elapseSinceLastState);

        /// <summary>
        /// Constants$MEDIA_TRACE_EVENT keeps its Java spelling in C#. The connector joins three
        /// argument codes: I, the event class and the tracing info class, and the last of these is
        /// nullable.
        /// </summary>
        [Register ("onVideoRenderingTracingResult", "(ILio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;Lio/agora/rtc2/IRtcEngineEventHandler$VideoRenderingTracingInfo;)V", "GetOnVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnVideoRenderingTracingResult (int uid, Constants.MEDIA_TRACE_EVENT currentEvent, IRtcEngineEventHandler.VideoRenderingTracingInfo? tracingInfo);

        [Register ("onVideoStopped", "()V", "GetOnVideoStoppedHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnVideoStopped ();

        [Register ("onVideoSubscribeStateChanged", "(Ljava/lang/String;IIII)V", "GetOnVideoSubscribeStateChanged_Ljava_lang_String_IIIIHandler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnVideoSubscribeStateChanged (string? channel, int uid, int oldState, int newState, int elapseSinceLastState);

        [Register ("onWlAccMessage", "(IILjava/lang/String;)V", "GetOnWlAccMessage_IILjava_lang_String_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnWlAccMessage (int reason, int action, string? wlAccMsg);

        /// <summary>
        /// Both arguments have the same nested class, so the signature and the connector each
        /// repeat its name, and either argument may be null.
        /// </summary>
        [Register ("onWlAccStats", "(Lio/agora/rtc2/IRtcEngineEventHandler$WlAccStats;Lio/agora/rtc2/IRtcEngineEventHandler$WlAccStats;)V", "GetOnWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Handler:JalraLia.Xamarin.Android.IAgoraEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnWlAccStats (IRtcEngineEventHandler.WlAccStats? currentStats, IRtcEngineEventHandler.WlAccStats? averageStats);

    }
}
