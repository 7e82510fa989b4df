/*
 * Binds a Java event class and its nested EvtType class for managed code. The outer class can only
 * create or wrap Java instances through a no-argument constructor. EvtType carries event-type
 * numbers as C# integer constants, each tied by its Register attribute to the Java static field of
 * the same spelling. Because they are const, their values are copied into calling code at compile
 * time, so a switch case on EvtType.EvtError compiles to the literal 101. Reading them makes no
 * JNI call, and callers must be rebuilt if a value changes. Each class uses its own peer-member
 * table, and both tables live as statics in the outer class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/RtcEngineEvent", DoNotGenerateAcw=true)]
	public class RtcEngineEvent : global::Java.Lang.Object {
		/// <summary>
		/// This table covers the outer Java class only; EvtType uses the separate table declared
		/// just before it, and mixing the two would resolve members against the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/RtcEngineEvent", typeof (RtcEngineEvent));

		/// <summary>
		/// The new modifier hides the inherited class_ref, so code in this assembly that reads
		/// RtcEngineEvent.class_ref gets this class's JNI handle instead of the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this override to find the method and constructor entries for this
		/// object, so it must return the outer class's table and not the EvtType one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the Java class and managed type that this
		/// binding stands for, letting the runtime tell a call on this exact type from a call made
		/// by a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in the table, which is RtcEngineEvent itself, not the
		/// runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor that the runtime calls with an existing Java reference; it never
		/// creates a Java object itself.
		/// </summary>
		protected RtcEngineEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/constructor[@name='RtcEngineEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RtcEngineEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If activation from the Java side already bound a Java object, the method returns
			// here and does not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are no arguments, so the buffer pointer is null and the signature is ()V,
				// and the Java class needs a no-argument constructor with that signature for the
				// lookup to succeed. GetType() makes a managed subclass get its own Java type.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef gives the local reference over to this wrapper, which keeps it
				// from here on, so the returned value is not touched again.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, because it is passed this and relies on the handle
				// being bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The dollar sign is the JNI spelling for a nested Java class, so this table addresses
		/// EvtType and not the outer class. As a static of the outer class, it is initialized along
		/// with the outer class's statics on first access from either class. EvtType's members read
		/// it through the enclosing scope.
		/// </summary>
		static readonly JniPeerMembers _members_EvtType = new XAPeerMembers ("io/agora/rtc2/internal/RtcEngineEvent$EvtType", typeof (RtcEngineEvent.EvtType));
// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']"
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/RtcEngineEvent$EvtType", DoNotGenerateAcw=true)]
		public class EvtType : global::Java.Lang.Object {


			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_ACTIVE_SPEAKER']"
			[Register ("EVT_ACTIVE_SPEAKER")]
			public const int EvtActiveSpeaker = (int) 14016;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_DEVICE_STATE_CHANGED']"
			[Register ("EVT_AUDIO_DEVICE_STATE_CHANGED")]
			public const int EvtAudioDeviceStateChanged = (int) 1105;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_EFFECT_FINISHED']"
			[Register ("EVT_AUDIO_EFFECT_FINISHED")]
			public const int EvtAudioEffectFinished = (int) 13018;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_MIXING_POSITION_CHANGED']"
			[Register ("EVT_AUDIO_MIXING_POSITION_CHANGED")]
			public const int EvtAudioMixingPositionChanged = (int) 14064;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_MIXING_STATE_CHANGED']"
			[Register ("EVT_AUDIO_MIXING_STATE_CHANGED")]
			public const int EvtAudioMixingStateChanged = (int) 14043;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_PUBLISH_STATE_CHANGED']"
			[Register ("EVT_AUDIO_PUBLISH_STATE_CHANGED")]
			public const int EvtAudioPublishStateChanged = (int) 14050;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_QUALITY']"
			[Register ("EVT_AUDIO_QUALITY")]
			public const int EvtAudioQuality = (int) 1102;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_ROUTING_CHANGED']"
			[Register ("EVT_AUDIO_ROUTING_CHANGED")]
			public const int EvtAudioRoutingChanged = (int) 14032;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_SUBSCRIBE_STATE_CHANGED']"
			[Register ("EVT_AUDIO_SUBSCRIBE_STATE_CHANGED")]
			public const int EvtAudioSubscribeStateChanged = (int) 14048;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_AUDIO_VOLUME_INDICATION']"
			[Register ("EVT_AUDIO_VOLUME_INDICATION")]
			public const int EvtAudioVolumeIndication = (int) 14001;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CAMERA_EXPOSURE_AREA_CHANGED']"
			[Register ("EVT_CAMERA_EXPOSURE_AREA_CHANGED")]
			public const int EvtCameraExposureAreaChanged = (int) 14029;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CAMERA_FOCUS_AREA_CHANGED']"
			[Register ("EVT_CAMERA_FOCUS_AREA_CHANGED")]
			public const int EvtCameraFocusAreaChanged = (int) 14020;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CLIENT_ROLE_CHANGED']"
			[Register ("EVT_CLIENT_ROLE_CHANGED")]
			public const int EvtClientRoleChanged = (int) 1109;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CLIENT_ROLE_CHANGE_FAILED']"
			[Register ("EVT_CLIENT_ROLE_CHANGE_FAILED")]
			public const int EvtClientRoleChangeFailed = (int) 1121;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CONNECTION_BANNED']"
			[Register ("EVT_CONNECTION_BANNED")]
			public const int EvtConnectionBanned = (int) 14019;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CONNECTION_INTERRUPTED']"
			[Register ("EVT_CONNECTION_INTERRUPTED")]
			public const int EvtConnectionInterrupted = (int) 14010;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CONNECTION_LOST']"
			[Register ("EVT_CONNECTION_LOST")]
			public const int EvtConnectionLost = (int) 14008;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CONNECTION_STATE_CHANGED']"
			[Register ("EVT_CONNECTION_STATE_CHANGED")]
			public const int EvtConnectionStateChanged = (int) 14028;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CONTENT_INSPECT_RESULT_VALUE']"
			[Register ("EVT_CONTENT_INSPECT_RESULT_VALUE")]
			public const int EvtContentInspectResultValue = (int) 14063;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CROSS_CHANNEL_EVENT']"
			[Register ("EVT_CROSS_CHANNEL_EVENT")]
			public const int EvtCrossChannelEvent = (int) 14038;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_CROSS_CHANNEL_STATE']"
			[Register ("EVT_CROSS_CHANNEL_STATE")]
			public const int EvtCrossChannelState = (int) 14037;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_DOWNLINK_NETWORK_INFO_UPDATE']"
			[Register ("EVT_DOWNLINK_NETWORK_INFO_UPDATE")]
			public const int EvtDownlinkNetworkInfoUpdate = (int) 13022;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_ENCRYPTION_ERROR']"
			[Register ("EVT_ENCRYPTION_ERROR")]
			public const int EvtEncryptionError = (int) 14046;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_ERROR']"
			[Register ("EVT_ERROR")]
			public const int EvtError = (int) 101;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_FACE_DETECT_VALUE']"
			[Register ("EVT_FACE_DETECT_VALUE")]
			public const int EvtFaceDetectValue = (int) 14053;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_FIRST_LOCAL_AUDIO_FRAME_PUBLISHED']"
			[Register ("EVT_FIRST_LOCAL_AUDIO_FRAME_PUBLISHED")]
			public const int EvtFirstLocalAudioFramePublished = (int) 14014;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_FIRST_LOCAL_VIDEO_FRAME']"
			[Register ("EVT_FIRST_LOCAL_VIDEO_FRAME")]
			public const int EvtFirstLocalVideoFrame = (int) 14005;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_FIRST_LOCAL_VIDEO_FRAME_PUBLISHED']"
			[Register ("EVT_FIRST_LOCAL_VIDEO_FRAME_PUBLISHED")]
			public const int EvtFirstLocalVideoFramePublished = (int) 14015;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_FIRST_REMOTE_AUDIO_DECODED']"
			[Register ("EVT_FIRST_REMOTE_AUDIO_DECODED")]
			public const int EvtFirstRemoteAudioDecoded = (int) 14033;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_FIRST_REMOTE_AUDIO_FRAME']"
			[Register ("EVT_FIRST_REMOTE_AUDIO_FRAME")]
			public const int EvtFirstRemoteAudioFrame = (int) 14058;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_FIRST_REMOTE_VIDEO_DECODED']"
			[Register ("EVT_FIRST_REMOTE_VIDEO_DECODED")]
			public const int EvtFirstRemoteVideoDecoded = (int) 14007;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_FIRST_REMOTE_VIDEO_FRAME']"
			[Register ("EVT_FIRST_REMOTE_VIDEO_FRAME")]
			public const int EvtFirstRemoteVideoFrame = (int) 14002;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_INTRA_REQUEST_RECEIVED']"
			[Register ("EVT_INTRA_REQUEST_RECEIVED")]
			public const int EvtIntraRequestReceived = (int) 14044;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_JOIN_PUBILSHER_RESPONSE']"
			[Register ("EVT_JOIN_PUBILSHER_RESPONSE")]
			public const int EvtJoinPubilsherResponse = (int) 1114;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_JOIN_PUBLISHER']"
			[Register ("EVT_JOIN_PUBLISHER")]
			public const int EvtJoinPublisher = (int) 1113;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LASTMILE_PROBE_RESULT']"
			[Register ("EVT_LASTMILE_PROBE_RESULT")]
			public const int EvtLastmileProbeResult = (int) 13020;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LASTMILE_QUALITY']"
			[Register ("EVT_LASTMILE_QUALITY")]
			public const int EvtLastmileQuality = (int) 13017;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LEAVE_CHANNEL']"
			[Register ("EVT_LEAVE_CHANNEL")]
			public const int EvtLeaveChannel = (int) 13006;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LICENSE_VERIFY']"
			[Register ("EVT_LICENSE_VERIFY")]
			public const int EvtLicenseVerify = (int) 14065;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LIVE_TRANSCODING']"
			[Register ("EVT_LIVE_TRANSCODING")]
			public const int EvtLiveTranscoding = (int) 1112;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LOCAL_AUDIO_STAT']"
			[Register ("EVT_LOCAL_AUDIO_STAT")]
			public const int EvtLocalAudioStat = (int) 14041;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LOCAL_AUDIO_STATE_CHANGED']"
			[Register ("EVT_LOCAL_AUDIO_STATE_CHANGED")]
			public const int EvtLocalAudioStateChanged = (int) 14042;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LOCAL_PUBLISH_FALLBACK_TO_AUDIO_ONLY']"
			[Register ("EVT_LOCAL_PUBLISH_FALLBACK_TO_AUDIO_ONLY")]
			public const int EvtLocalPublishFallbackToAudioOnly = (int) 14022;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LOCAL_TRANSCODING']"
			[Register ("EVT_LOCAL_TRANSCODING")]
			public const int EvtLocalTranscoding = (int) 14067;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LOCAL_USER_REGISTERED']"
			[Register ("EVT_LOCAL_USER_REGISTERED")]
			public const int EvtLocalUserRegistered = (int) 14034;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LOCAL_VIDEO_STAT']"
			[Register ("EVT_LOCAL_VIDEO_STAT")]
			public const int EvtLocalVideoStat = (int) 14003;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LOCAL_VIDEO_STATE_CHANGED']"
			[Register ("EVT_LOCAL_VIDEO_STATE_CHANGED")]
			public const int EvtLocalVideoStateChanged = (int) 1118;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_LOOKUP_CHANNEL_SUCCESS']"
			[Register ("EVT_LOOKUP_CHANNEL_SUCCESS")]
			public const int EvtLookupChannelSuccess = (int) 10001;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_MEDIA_ENGINE_EVENT']"
			[Register ("EVT_MEDIA_ENGINE_EVENT")]
			public const int EvtMediaEngineEvent = (int) 1104;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_MEDIA_ENGINE_LOAD_SUCCESS']"
			[Register ("EVT_MEDIA_ENGINE_LOAD_SUCCESS")]
			public const int EvtMediaEngineLoadSuccess = (int) 1002;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_MEDIA_ENGINE_START_CALL_SUCCESS']"
			[Register ("EVT_MEDIA_ENGINE_START_CALL_SUCCESS")]
			public const int EvtMediaEngineStartCallSuccess = (int) 1006;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_MEDIA_ENGINE_START_CAMERA_SUCCESS']"
			[Register ("EVT_MEDIA_ENGINE_START_CAMERA_SUCCESS")]
			public const int EvtMediaEngineStartCameraSuccess = (int) 1005;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_NATIVE_LOG']"
			[Register ("EVT_NATIVE_LOG")]
			public const int EvtNativeLog = (int) 100;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_NETWORK_QUALITY']"
			[Register ("EVT_NETWORK_QUALITY")]
			public const int EvtNetworkQuality = (int) 13007;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_NETWORK_TYPE_CHANGED']"
			[Register ("EVT_NETWORK_TYPE_CHANGED")]
			public const int EvtNetworkTypeChanged = (int) 14031;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_OPEN_CHANNEL_SUCCESS']"
			[Register ("EVT_OPEN_CHANNEL_SUCCESS")]
			public const int EvtOpenChannelSuccess = (int) 13001;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_PERMISSION_ERROR']"
			[Register ("EVT_PERMISSION_ERROR")]
			public const int EvtPermissionError = (int) 14052;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_PRIVILEGE_WILL_EXPIRE']"
			[Register ("EVT_PRIVILEGE_WILL_EXPIRE")]
			public const int EvtPrivilegeWillExpire = (int) 1117;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_PROXY_CONNECTED']"
			[Register ("EVT_PROXY_CONNECTED")]
			public const int EvtProxyConnected = (int) 14059;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_PUBLISH_STREAM_EVENT']"
			[Register ("EVT_PUBLISH_STREAM_EVENT")]
			public const int EvtPublishStreamEvent = (int) 1122;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_PUBLISH_STREAM_STATE']"
			[Register ("EVT_PUBLISH_STREAM_STATE")]
			public const int EvtPublishStreamState = (int) 1120;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_PUBLISH_URL']"
			[Register ("EVT_PUBLISH_URL")]
			public const int EvtPublishUrl = (int) 1110;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_QUERY_RECORDING_SERVICE_STATUS']"
			[Register ("EVT_QUERY_RECORDING_SERVICE_STATUS")]
			public const int EvtQueryRecordingServiceStatus = (int) 14011;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_RECAP_INDICATION']"
			[Register ("EVT_RECAP_INDICATION")]
			public const int EvtRecapIndication = (int) 14000;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_REMOTE_AUDIO_STAT']"
			[Register ("EVT_REMOTE_AUDIO_STAT")]
			public const int EvtRemoteAudioStat = (int) 14030;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_REMOTE_AUDIO_STATE_CHANGED']"
			[Register ("EVT_REMOTE_AUDIO_STATE_CHANGED")]
			public const int EvtRemoteAudioStateChanged = (int) 14040;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_REMOTE_SUBSCRIBE_FALLBACK_TO_AUDIO_ONLY']"
			[Register ("EVT_REMOTE_SUBSCRIBE_FALLBACK_TO_AUDIO_ONLY")]
			public const int EvtRemoteSubscribeFallbackToAudioOnly = (int) 14023;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_REMOTE_VIDEO_STAT']"
			[Register ("EVT_REMOTE_VIDEO_STAT")]
			public const int EvtRemoteVideoStat = (int) 14004;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_REMOTE_VIDEO_STATE_CHANGED']"
			[Register ("EVT_REMOTE_VIDEO_STATE_CHANGED")]
			public const int EvtRemoteVideoStateChanged = (int) 14021;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_REMOTE_VIDEO_STATE_CHANGED_EXT']"
			[Register ("EVT_REMOTE_VIDEO_STATE_CHANGED_EXT")]
			public const int EvtRemoteVideoStateChangedExt = (int) 14036;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_REQUEST_TOKEN']"
			[Register ("EVT_REQUEST_TOKEN")]
			public const int EvtRequestToken = (int) 1108;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_RHYTHM_PLAYFR_STATE_CHANGED']"
			[Register ("EVT_RHYTHM_PLAYFR_STATE_CHANGED")]
			public const int EvtRhythmPlayfrStateChanged = (int) 14054;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_RTC_STATS']"
			[Register ("EVT_RTC_STATS")]
			public const int EvtRtcStats = (int) 13010;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_RTMP_STREAMING_STATE']"
			[Register ("EVT_RTMP_STREAMING_STATE")]
			public const int EvtRtmpStreamingState = (int) 1119;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_SNAPSHOT_TAKEN_VALUE']"
			[Register ("EVT_SNAPSHOT_TAKEN_VALUE")]
			public const int EvtSnapshotTakenValue = (int) 14062;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_STOP_PUBLISHER']"
			[Register ("EVT_STOP_PUBLISHER")]
			public const int EvtStopPublisher = (int) 1115;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_STREAM_INJECTED_STATUS']"
			[Register ("EVT_STREAM_INJECTED_STATUS")]
			public const int EvtStreamInjectedStatus = (int) 1116;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_STREAM_MESSAGE']"
			[Register ("EVT_STREAM_MESSAGE")]
			public const int EvtStreamMessage = (int) 14009;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_STREAM_MESSAGE_ERROR']"
			[Register ("EVT_STREAM_MESSAGE_ERROR")]
			public const int EvtStreamMessageError = (int) 14012;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_TRANSPORT_QUALITY']"
			[Register ("EVT_TRANSPORT_QUALITY")]
			public const int EvtTransportQuality = (int) 1101;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_TRANSPORT_SERVER_INSTANCE']"
			[Register ("EVT_TRANSPORT_SERVER_INSTANCE")]
			public const int EvtTransportServerInstance = (int) 1103;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_UNPUBLISH_URL']"
			[Register ("EVT_UNPUBLISH_URL")]
			public const int EvtUnpublishUrl = (int) 1111;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_UPLINK_NETWORK_INFO_UPDATE']"
			[Register ("EVT_UPLINK_NETWORK_INFO_UPDATE")]
			public const int EvtUplinkNetworkInfoUpdate = (int) 13021;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_UPLOAD_LOG_RESULT']"
			[Register ("EVT_UPLOAD_LOG_RESULT")]
			public const int EvtUploadLogResult = (int) 14055;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_ENABLE_LOCAL_VIDEO']"
			[Register ("EVT_USER_ENABLE_LOCAL_VIDEO")]
			public const int EvtUserEnableLocalVideo = (int) 13019;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_ENABLE_VIDEO']"
			[Register ("EVT_USER_ENABLE_VIDEO")]
			public const int EvtUserEnableVideo = (int) 13016;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_INFO_UPDATED']"
			[Register ("EVT_USER_INFO_UPDATED")]
			public const int EvtUserInfoUpdated = (int) 14035;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_JOINED']"
			[Register ("EVT_USER_JOINED")]
			public const int EvtUserJoined = (int) 13013;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_MUTE_AUDIO']"
			[Register ("EVT_USER_MUTE_AUDIO")]
			public const int EvtUserMuteAudio = (int) 13014;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_MUTE_VIDEO']"
			[Register ("EVT_USER_MUTE_VIDEO")]
			public const int EvtUserMuteVideo = (int) 13015;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_OFFLINE']"
			[Register ("EVT_USER_OFFLINE")]
			public const int EvtUserOffline = (int) 13008;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_STATE_CHANGED']"
			[Register ("EVT_USER_STATE_CHANGED")]
			public const int EvtUserStateChanged = (int) 13023;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_USER_TRANSPORT_STAT']"
			[Register ("EVT_USER_TRANSPORT_STAT")]
			public const int EvtUserTransportStat = (int) 14024;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_VIDEO_DEVICE_STATE_CHANGED']"
			[Register ("EVT_VIDEO_DEVICE_STATE_CHANGED")]
			public const int EvtVideoDeviceStateChanged = (int) 1107;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_VIDEO_PUBLISH_STATE_CHANGED']"
			[Register ("EVT_VIDEO_PUBLISH_STATE_CHANGED")]
			public const int EvtVideoPublishStateChanged = (int) 14051;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_VIDEO_RENDERING_TRACING_RESULT']"
			[Register ("EVT_VIDEO_RENDERING_TRACING_RESULT")]
			public const int EvtVideoRenderingTracingResult = (int) 14066;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_VIDEO_SIZE_CHANGED']"
			[Register ("EVT_VIDEO_SIZE_CHANGED")]
			public const int EvtVideoSizeChanged = (int) 14013;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_VIDEO_STOPPED']"
			[Register ("EVT_VIDEO_STOPPED")]
			public const int EvtVideoStopped = (int) 1007;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_VIDEO_SUBSCRIBE_STATE_CHANGED']"
			[Register ("EVT_VIDEO_SUBSCRIBE_STATE_CHANGED")]
			public const int EvtVideoSubscribeStateChanged = (int) 14049;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_WARNING']"
			[Register ("EVT_WARNING")]
			public const int EvtWarning = (int) 102;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_WLACC_MESSAGE']"
			[Register ("EVT_WLACC_MESSAGE")]
			public const int EvtWlaccMessage = (int) 14060;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/field[@name='EVT_WLACC_STATS']"
			[Register ("EVT_WLACC_STATS")]
			public const int EvtWlaccStats = (int) 14061;

			/// <summary>
			/// This reads the nested table rather than _members, so the handle refers to the
			/// EvtType Java class; it also hides the inherited class_ref in the same way as the
			/// outer class does.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members_EvtType.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the nested table, so member lookups for an EvtType instance are resolved
			/// against the EvtType Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_EvtType; }
			}

			/// <summary>
			/// This class handle pairs with ThresholdType below to mark EvtType as the level this
			/// binding stands for, separate from the outer class's threshold.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members_EvtType.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the managed EvtType type recorded in the nested table, not the runtime type of
			/// a subclass instance.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_EvtType.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java EvtType object handed to managed
			/// code. Reading the constants needs no instance and calls neither constructor.
			/// </summary>
			protected EvtType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineEvent']/class[@name='EvtType']/constructor[@name='RtcEngineEvent.EvtType' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe EvtType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same activation check as in the outer constructor: a handle already bound
				// from the Java side means no new Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Uses the nested table with the ()V signature, so the Java EvtType class
					// needs a no-argument constructor. A managed subclass of EvtType gets its own
					// Java type through GetType().
					var __id = _members_EvtType.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The wrapper takes over the new reference here, and __id is not used again
					// after this line.
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishing goes through the same nested table as the start, with this already
					// bound to the new Java object.
					_members_EvtType.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

	}
}
