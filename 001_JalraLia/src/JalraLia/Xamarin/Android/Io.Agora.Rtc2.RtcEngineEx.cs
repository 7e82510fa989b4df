/*
 * Makes the Java class named in the Register attribute usable from .NET for Android as an abstract
 * C# class, so that a managed subclass can stand in for it on the Java side. Each Java method
 * appears as an abstract member. Each one is paired with a static handler getter, a lazily filled
 * static delegate field and a static n_ callback. When Java calls one of these methods on an
 * object backed by a managed subclass, the runtime runs the delegate the getter returned. The n_
 * callback then turns the raw JNI handles into managed peers, strings or arrays, calls the
 * override, and hands its int result back to Java. The static _members table is the shared state
 * for every member, and the parameterless constructor must attach its handle before it finishes
 * creating the Java instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']"
	[global::Android.Runtime.Register ("io/agora/rtc2/RtcEngineEx", DoNotGenerateAcw=true)]
	public abstract class RtcEngineEx : global::JalraLia.Xamarin.Android.RtcEngine {
		/// <summary>
		/// Per-class JNI lookup table keyed by the Java type name and this managed type. It holds
		/// the Java class reference and caches the method and constructor lookups that every member
		/// below goes through. Because it is static, all instances and all subclasses share the one
		/// table, which is resolved the first time the class is touched.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/RtcEngineEx", typeof (RtcEngineEx));

		/// <summary>
		/// Raw JNI class handle for this Java class, read from the shared peer table. The new
		/// modifier hides the base RtcEngine member of the same name, so code written against this
		/// type gets this class's handle and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own peer table in place of the inherited one, so member
		/// lookups done through an RtcEngineEx instance resolve against this Java class. Because it
		/// returns the static _members, every instance reports the same table. The attributes hide
		/// the property from debugger views and from IntelliSense.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle the Java.Lang.Object machinery pairs with ThresholdType to know which
		/// Java class this binding level stands for. It reads the same handle as class_ref, so the
		/// two always agree.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the peer table, here typeof(RtcEngineEx). The runtime uses it
		/// with ThresholdClass when working out how calls on an instance are dispatched.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used when a Java object already exists and only a managed peer is
		/// needed. The reference and the ownership mode go unchanged to the base class, which
		/// decides whether to keep, copy or release the incoming JNI reference.
		/// </summary>
		protected RtcEngineEx (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/constructor[@name='RtcEngineEx' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RtcEngineEx () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle, so a non-zero Handle here means a peer was
			// already attached before this body ran, for example when the object is being
			// activated from a Java-created instance. In that case creating a second Java object
			// would orphan the first, so the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating the Java object for the no-argument constructor, whose JNI signature
			// is ()V, with no arguments. GetType() passes the runtime type rather than
			// RtcEngineEx, which matters because this class is abstract and only a subclass can
			// reach this constructor. The subclass's own Java peer class is therefore the one
			// instantiated.
			var peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new reference before the Java constructor runs. TransferLocalRef lets
			// the peer take over the local reference from StartCreateInstance. Attaching first
			// means any callback the Java constructor makes into managed code can already find
			// this instance.
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java ()V constructor against the reference
			// attached above. Swapping this call with SetHandle would leave the Java constructor
			// running with no managed peer registered for the object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the JNI delegate of one Java method. Every cb_ field below follows the same
		/// scheme. It starts null, is filled on the first call to its Get...Handler method, and is
		/// then reused. Being static also keeps the delegate reachable for as long as Java may hold
		/// the native function pointer built from it.
		/// </summary>
		static Delegate cb_addVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_adjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_;
		static Delegate cb_adjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_;
		static Delegate cb_clearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_;
		/// <summary>
		/// The two CreateDataStreamEx overloads get separate caches, since each points at a
		/// different n_ callback and a different JNI signature: two booleans here, a
		/// DataStreamConfig object in the next field.
		/// </summary>
		static Delegate cb_createDataStreamEx_ZZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_createDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_enableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_enableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_getConnectionStateEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_getUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_getUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_joinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_;
		static Delegate cb_joinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_;
		/// <summary>
		/// LeaveChannelEx is likewise split into a connection-only form and a form that also takes
		/// LeaveChannelOptions. Each form has its own cache and callback.
		/// </summary>
		static Delegate cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_;
		static Delegate cb_muteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_muteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_;
		static Delegate cb_pauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_pushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I;
		/// <summary>
		/// Both PushExternalVideoFrameEx overloads take a frame reference and an int track id, so
		/// they share a delegate shape. They still need separate caches because the frame is a
		/// different Java class in each, and each maps to its own managed type.
		/// </summary>
		static Delegate cb_pushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I;
		static Delegate cb_pushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I;
		static Delegate cb_resumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_sendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_;
		/// <summary>
		/// The callback cached here is one of those that copy a Java array into managed memory and
		/// back again. This one carries a byte array; the setHighPriorityUserListEx field and the
		/// four setSubscribe...listEx fields below carry int arrays.
		/// </summary>
		static Delegate cb_sendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_;
		static Delegate cb_setDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_setHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_setRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_;
		static Delegate cb_setSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_;
		static Delegate cb_setVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_setupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_startRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_stopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_stopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_takeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_;
		static Delegate cb_updateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_updateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		static Delegate cb_updateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddVideoWatermarkEx. The runtime finds it
		/// by that name and registers the returned delegate as the JNI native implementation, so
		/// Java calls reach the managed override. Nothing in C# calls it directly, which is why the
		/// unused-member warning is silenced across these handlers.
		/// </summary>
		static Delegate GetAddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			// Lazy creation: on the first request the field is null and a delegate is built around
			// the n_ method. A second request finds it set and skips creation.
			// JNINativeWrapper.CreateDelegate wraps the target so that a managed exception is
			// handled at the JNI boundary and does not unwind into Java frames.
			if (cb_addVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_ == null)
				cb_addVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_AddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_);
			// Returns the one cached instance, so repeated registrations hand Java the same
			// delegate.
			return cb_addVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Entry point Java reaches through the registered delegate. jnienv is the calling thread's
		/// JNI environment, native__this is the Java receiver, and the remaining IntPtr values are
		/// JNI references to the string, options and connection arguments, in Java parameter order.
		/// </summary>
		static int n_AddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_watermarkUrl, IntPtr native_options, IntPtr native_connection)
		{
			// Maps the Java receiver back to its managed peer. DoNotTransfer leaves the incoming
			// reference owned by the JNI call frame, so nothing here frees it. The ! only quiets
			// the nullable checker; it adds no runtime check.
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string to a managed string, reading the reference without taking
			// ownership. A null Java string comes through as a null C# string.
			string? watermarkUrl = global::Android.Runtime.JNIEnv.GetString (native_watermarkUrl, JniHandleOwnership.DoNotTransfer);
			// Wraps the options argument as its managed peer type. As with every argument mapped
			// this way, the ! adds no null check, so whatever GetObject returns, null included, is
			// passed on.
			global::JalraLia.Xamarin.Android.Video.WatermarkOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.WatermarkOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			// The connection argument is mapped the same way. Almost every callback in this class
			// ends with such a connection parameter.
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the override on the managed subclass, keeping the Java argument order
			// of url, options and connection.
			int __ret = __this.AddVideoWatermarkEx (watermarkUrl, options, connection);
			// The int result goes back to Java untouched. The callback neither reads nor checks
			// it, so any status code the override returns reaches the Java caller as is.
			return __ret;
		}

		static Delegate GetAdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_Handler ()
		{
			// Populated once; later registrations reuse the cached delegate.
			if (cb_adjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_ == null)
				cb_adjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_AdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_);
			return cb_adjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The volume value arrives as a plain JNI int and needs no conversion. Only the connection
		/// reference has to be mapped to a peer.
		/// </summary>
		static int n_AdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int volume, IntPtr native_connection)
		{
			// Resolve the managed receiver first; the override is an instance method and needs it
			// as the target.
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The override receives the int exactly as Java sent it; no range is enforced here.
			int __ret = __this.AdjustRecordingSignalVolumeEx (volume, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for AdjustUserPlaybackSignalVolumeEx. Its delegate shape has two ints followed
		/// by one reference.
		/// </summary>
		static Delegate GetAdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_adjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_ == null)
				cb_adjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_AdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_);
			return cb_adjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// uid and volume arrive as primitive ints in that order, followed by the connection
		/// reference. Mixing up the two ints would still compile, so the order in the n_ signature
		/// must match the JNI signature (IILio/agora/rtc2/RtcConnection;)I.
		/// </summary>
		static int n_AdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, int volume, IntPtr native_connection)
		{
			// Receiver lookup, identical to the other callbacks; the reference stays owned by the
			// caller.
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the user id, the volume and the connection to the override, then relays its
			// result.
			int __ret = __this.AdjustUserPlaybackSignalVolumeEx (uid, volume, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for ClearVideoWatermarkEx. This is the shortest shape: only the receiver and
		/// one reference besides the environment pointer.
		/// </summary>
		static Delegate GetClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_clearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_clearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_);
			return cb_clearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Takes a single connection reference. The same delegate shape is reused by
		/// GetConnectionStateEx, LeaveChannelEx, the channel media relay pause, resume and stop
		/// callbacks, and StartMediaRenderingTracingEx.
		/// </summary>
		static int n_ClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// With only a connection to pass, the call forwards the mapped peer, which may be
			// null, directly.
			int __ret = __this.ClearVideoWatermarkEx (connection);
			return __ret;
		}

		/// <summary>
		/// Connector for the boolean form of CreateDataStreamEx. Its delegate type takes two
		/// booleans before the connection, matching the ZZ in the JNI signature.
		/// </summary>
		static Delegate GetCreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_createDataStreamEx_ZZLio_agora_rtc2_RtcConnection_ == null)
				cb_createDataStreamEx_ZZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZL_I) n_CreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_);
			return cb_createDataStreamEx_ZZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// JNI booleans arrive already marshalled as C# bool values for reliable and ordered. Like
		/// ints, they need no per-argument conversion.
		/// </summary>
		static int n_CreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool reliable, bool ordered, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The overload with two bools and a connection is chosen at compile time. This is how
			// the callback stays bound to its own Java overload, not the DataStreamConfig one.
			int __ret = __this.CreateDataStreamEx (reliable, ordered, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for the DataStreamConfig form of CreateDataStreamEx. It has its own cache
		/// field so the two overloads never share a delegate.
		/// </summary>
		static Delegate GetCreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_createDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_ == null)
				cb_createDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_CreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_);
			return cb_createDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Both arguments are object references: first the configuration, then the connection.
		/// </summary>
		static int n_CreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java configuration object in its managed peer before the override sees it.
			global::JalraLia.Xamarin.Android.DataStreamConfig? config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DataStreamConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Because config is typed DataStreamConfig, overload resolution sends this call to the
			// configuration form of CreateDataStreamEx, not the boolean form.
			int __ret = __this.CreateDataStreamEx (config, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for EnableAudioVolumeIndicationEx, whose delegate shape has two ints, a
		/// boolean and a reference.
		/// </summary>
		static Delegate GetEnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_enableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_ == null)
				cb_enableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZL_I) n_EnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_);
			return cb_enableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// interval and smooth are JNI ints and reportVad is a JNI boolean. All three pass straight
		/// through; only the trailing connection needs mapping.
		/// </summary>
		static int n_EnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int interval, int smooth, bool reportVad, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Arguments reach the override in the Java order interval, smooth, reportVad,
			// connection.
			int __ret = __this.EnableAudioVolumeIndicationEx (interval, smooth, reportVad, connection);
			return __ret;
		}

		/// <summary>
		/// Marked obsolete to match EnableDualStreamModeEx, the obsolete member it leads to. C#
		/// does not warn about obsolete members used inside an obsolete member, so the attribute
		/// keeps this path free of warnings.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetEnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			// Cached like the others. The attribute changes nothing about registration, which
			// still happens by name.
			if (cb_enableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ == null)
				cb_enableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_EnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_);
			return cb_enableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The callback carries the same attribute because it calls the obsolete
		/// EnableDualStreamModeEx override directly.
		/// </summary>
		[global::System.Obsolete]
		static int n_EnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_streamConfig, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The stream configuration is mapped to its managed peer without taking over the
			// caller's reference.
			global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SimulcastStreamConfig> (native_streamConfig, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the obsolete override; its int result is relayed unchanged.
			int __ret = __this.EnableDualStreamModeEx (enabled, streamConfig, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for GetConnectionStateEx. It reuses the single-reference delegate shape seen
		/// in ClearVideoWatermarkEx.
		/// </summary>
		static Delegate GetGetConnectionStateEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_getConnectionStateEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_getConnectionStateEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetConnectionStateEx_Lio_agora_rtc2_RtcConnection_);
			return cb_getConnectionStateEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Only the connection is passed in; the state comes back as the int return value rather
		/// than through any argument.
		/// </summary>
		static int n_GetConnectionStateEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Whatever int the override reports is the value the Java caller receives as the
			// connection state.
			int __ret = __this.GetConnectionStateEx (connection);
			return __ret;
		}

		/// <summary>
		/// Connector for GetUserInfoByUidEx. The delegate has an int ahead of two object
		/// references.
		/// </summary>
		static Delegate GetGetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_getUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ == null)
				cb_getUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_GetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_);
			return cb_getUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// uid is a primitive int. userInfo and connection are references that each need mapping.
		/// </summary>
		static int n_GetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_userInfo, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// userInfo is wrapped as a UserInfo peer with DoNotTransfer, so the Java caller keeps
			// ownership of its reference.
			global::JalraLia.Xamarin.Android.UserInfo? userInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The override receives the uid, the UserInfo peer and the connection, and its int
			// return is the only value this method itself passes back.
			int __ret = __this.GetUserInfoByUidEx (uid, userInfo, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for GetUserInfoByUserAccountEx. All three parameters are references, so it
		/// uses the three-reference delegate shape also used by AddVideoWatermarkEx.
		/// </summary>
		static Delegate GetGetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_getUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ == null)
				cb_getUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_GetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_);
			return cb_getUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same role as GetUserInfoByUidEx, but the user is identified by a Java string rather than
		/// an int.
		/// </summary>
		static int n_GetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAccount, IntPtr native_userInfo, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The account string is copied into a managed string before the call; the Java
			// reference itself is left alone.
			string? userAccount = global::Android.Runtime.JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.UserInfo? userInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the account, the UserInfo peer and the connection.
			int __ret = __this.GetUserInfoByUserAccountEx (userAccount, userInfo, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for JoinChannelEx. Its delegate has four references: token, connection,
		/// options and event handler.
		/// </summary>
		static Delegate GetJoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler ()
		{
			if (cb_joinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ == null)
				cb_joinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_JoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_);
			return cb_joinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_;
		}

		/// <summary>
		/// Parameter order follows the JNI signature: the token string first, then connection,
		/// channel media options and event handler.
		/// </summary>
		static int n_JoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_connection, IntPtr native_options, IntPtr native_eventHandler)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The token is converted to a managed string; a null token comes through as null.
			string? token = global::Android.Runtime.JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.ChannelMediaOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			// The event handler is looked up through the IRtcEngineEventHandler interface type
			// rather than a class. GetObject is asked for that type, so the override receives an
			// object usable through the interface.
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer)!;
			// Hands all four converted arguments to the override and returns its status.
			int __ret = __this.JoinChannelEx (token, connection, options, eventHandler);
			return __ret;
		}

		/// <summary>
		/// Connector for JoinChannelWithUserAccountEx, the widest all-reference shape in this class
		/// with five references.
		/// </summary>
		static Delegate GetJoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler ()
		{
			if (cb_joinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ == null)
				cb_joinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_I) n_JoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_);
			return cb_joinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_;
		}

		/// <summary>
		/// Three Java strings arrive before the options and handler references. Nothing here checks
		/// for null, so each string may reach the override as null.
		/// </summary>
		static int n_JoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelId, IntPtr native_userAccount, IntPtr native_options, IntPtr native_eventHandler)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The token, channel id and user account are each converted by their own GetString
			// call, in argument order.
			string? token = global::Android.Runtime.JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			string? channelId = global::Android.Runtime.JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			string? userAccount = global::Android.Runtime.JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.ChannelMediaOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer)!;
			// The three strings keep their Java order, token, channelId, userAccount, so swapping
			// two here would silently pass the wrong value.
			int __ret = __this.JoinChannelWithUserAccountEx (token, channelId, userAccount, options, eventHandler);
			return __ret;
		}

		/// <summary>
		/// Connector for the connection-only form of LeaveChannelEx.
		/// </summary>
		static Delegate GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LeaveChannelEx_Lio_agora_rtc2_RtcConnection_);
			return cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Receives just the connection; compare the two-reference overload further down, which
		/// also takes leave options.
		/// </summary>
		static int n_LeaveChannelEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution on a single RtcConnection argument selects the one-parameter
			// LeaveChannelEx.
			int __ret = __this.LeaveChannelEx (connection);
			return __ret;
		}

		/// <summary>
		/// Connector for the LeaveChannelEx form that adds LeaveChannelOptions. It has its own
		/// cache field and delegate.
		/// </summary>
		static Delegate GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_Handler ()
		{
			if (cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_ == null)
				cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_LeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_);
			return cb_leaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_;
		}

		/// <summary>
		/// Here the connection comes first and the options second, the reverse of most callbacks in
		/// this class, where the connection is last.
		/// </summary>
		static int n_LeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Leave options are mapped to their peer type; a null reference arrives as whatever
			// GetObject returns for it.
			global::JalraLia.Xamarin.Android.LeaveChannelOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.LeaveChannelOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			// Two arguments select the two-parameter LeaveChannelEx overload.
			int __ret = __this.LeaveChannelEx (connection, options);
			return __ret;
		}

		/// <summary>
		/// Connector for MuteAllRemoteAudioStreamsEx. The delegate shape is one boolean followed by
		/// one reference, shared with the other single-flag mute callbacks.
		/// </summary>
		static Delegate GetMuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_ == null)
				cb_muteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// muted arrives as a C# bool, already converted from the JNI boolean, and needs no
		/// mapping.
		/// </summary>
		static int n_MuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool muted, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Passes the flag and the connection to the override and returns its int.
			int __ret = __this.MuteAllRemoteAudioStreamsEx (muted, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for MuteAllRemoteVideoStreamsEx. It has the same shape as the audio variant
		/// above but its own cache.
		/// </summary>
		static Delegate GetMuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_ == null)
				cb_muteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same argument layout as the audio variant: a boolean flag then the connection.
		/// </summary>
		static int n_MuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool muted, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Calls the video override rather than the audio one; the two callbacks differ only in
			// this target.
			int __ret = __this.MuteAllRemoteVideoStreamsEx (muted, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for MuteLocalAudioStreamEx, again with the boolean-plus-reference delegate
		/// shape.
		/// </summary>
		static Delegate GetMuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_ == null)
				cb_muteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The flag applies to the local audio stream on the given connection, as the override
		/// receives them.
		/// </summary>
		static int n_MuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool muted, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Result of the override is returned to Java unchanged.
			int __ret = __this.MuteLocalAudioStreamEx (muted, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for MuteLocalVideoStreamEx.
		/// </summary>
		static Delegate GetMuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_ == null)
				cb_muteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Mirrors MuteLocalAudioStreamEx, with a boolean flag and a connection.
		/// </summary>
		static int n_MuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool muted, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the local video override.
			int __ret = __this.MuteLocalVideoStreamEx (muted, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for MuteRecordingSignalEx, using the same boolean-plus-reference shape.
		/// </summary>
		static Delegate GetMuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_ == null)
				cb_muteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// A single boolean and a connection, passed through after the connection is mapped.
		/// </summary>
		static int n_MuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool muted, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Calls MuteRecordingSignalEx on the receiver and returns its status.
			int __ret = __this.MuteRecordingSignalEx (muted, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for MuteRemoteAudioStreamEx. Its delegate has an int, a boolean and then a
		/// reference.
		/// </summary>
		static Delegate GetMuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_ == null)
				cb_muteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_I) n_MuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_);
			return cb_muteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// uid selects one remote user and muted is the flag. Both are primitives in the JNI call
		/// and go through unconverted.
		/// </summary>
		static int n_MuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, bool muted, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MuteRemoteAudioStreamEx (uid, muted, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for MuteRemoteVideoStreamEx, with the same int, boolean and reference shape as
		/// the audio variant.
		/// </summary>
		static Delegate GetMuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_ == null)
				cb_muteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_I) n_MuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_);
			return cb_muteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same argument layout as MuteRemoteAudioStreamEx; only the override it calls differs.
		/// </summary>
		static int n_MuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, bool muted, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards uid, flag and connection to the video override.
			int __ret = __this.MuteRemoteVideoStreamEx (uid, muted, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for PauseAllChannelMediaRelayEx, a connection-only callback.
		/// </summary>
		static Delegate GetPauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_pauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_pauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_);
			return cb_pauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Only the connection is passed; the receiver and connection mappings are the whole of the
		/// conversion work.
		/// </summary>
		static int n_PauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Returns the pause result from the override.
			int __ret = __this.PauseAllChannelMediaRelayEx (connection);
			return __ret;
		}

		/// <summary>
		/// Connector for PushExternalEncodedVideoFrameEx. Its delegate shape is two references
		/// followed by an int, and it takes no connection argument.
		/// </summary>
		static Delegate GetPushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_IHandler ()
		{
			if (cb_pushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I == null)
				cb_pushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_PushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I);
			return cb_pushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I;
		}

		/// <summary>
		/// Receives a ByteBuffer reference, a frame info reference and an int track id. It is one
		/// of the few callbacks whose last argument is not a connection.
		/// </summary>
		static int n_PushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_frameInfo, int videoTrackId)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The buffer is wrapped as a Java.Nio.ByteBuffer peer rather than copied into a
			// managed array. No data is copied back afterwards, unlike the array callbacks below.
			global::Java.Nio.ByteBuffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer)!;
			// Frame metadata is wrapped as its managed peer type.
			global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? frameInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo> (native_frameInfo, JniHandleOwnership.DoNotTransfer)!;
			// videoTrackId is passed straight through as an int alongside the two peers.
			int __ret = __this.PushExternalEncodedVideoFrameEx (data, frameInfo, videoTrackId);
			return __ret;
		}

		/// <summary>
		/// Connector for the VideoFrame form of PushExternalVideoFrameEx. It is a separate handler
		/// from the AgoraVideoFrame form that follows.
		/// </summary>
		static Delegate GetPushExternalVideoFrameEx_Lio_agora_base_VideoFrame_IHandler ()
		{
			if (cb_pushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I == null)
				cb_pushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I);
			return cb_pushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I;
		}

		/// <summary>
		/// Takes a frame reference and an int track id. The frame's Java class is the base
		/// VideoFrame type named in the JNI signature.
		/// </summary>
		static int n_PushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I (IntPtr jnienv, IntPtr native__this, IntPtr native_frame, int videoTrackId)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mapping to the Base.VideoFrame peer type is what makes the call below pick this
			// overload.
			global::JalraLia.Xamarin.Android.Base.VideoFrame? frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer)!;
			// With a VideoFrame argument, overload resolution selects
			// PushExternalVideoFrameEx(VideoFrame, int).
			int __ret = __this.PushExternalVideoFrameEx (frame, videoTrackId);
			return __ret;
		}

		/// <summary>
		/// Connector for the AgoraVideoFrame form of PushExternalVideoFrameEx. Its delegate type is
		/// the same as the previous overload's, but it is cached in its own field.
		/// </summary>
		static Delegate GetPushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_IHandler ()
		{
			if (cb_pushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I == null)
				cb_pushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I);
			return cb_pushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I;
		}

		/// <summary>
		/// Same parameter layout as the previous overload. Only the Java class of the frame
		/// differs.
		/// </summary>
		static int n_PushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I (IntPtr jnienv, IntPtr native__this, IntPtr native_frame, int videoTrackId)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Here the frame is mapped to Video.AgoraVideoFrame, which is what sends the call to
			// the other overload.
			global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer)!;
			// Because frame is typed AgoraVideoFrame, this call binds to
			// PushExternalVideoFrameEx(AgoraVideoFrame, int).
			int __ret = __this.PushExternalVideoFrameEx (frame, videoTrackId);
			return __ret;
		}

		/// <summary>
		/// Connector for ResumeAllChannelMediaRelayEx, the counterpart of the pause callback.
		/// </summary>
		static Delegate GetResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_resumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_resumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_);
			return cb_resumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Connection-only, like the pause and stop relay callbacks.
		/// </summary>
		static int n_ResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Returns the resume result from the override.
			int __ret = __this.ResumeAllChannelMediaRelayEx (connection);
			return __ret;
		}

		/// <summary>
		/// Connector for SendCustomReportMessageEx. Its delegate shape has four references, an int
		/// and one more reference, in that order.
		/// </summary>
		static Delegate GetSendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_sendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_ == null)
				cb_sendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLIL_I) n_SendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_);
			return cb_sendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Four string references come first, then an int value, then the connection. This order is
		/// fixed by the JNI signature and has to stay aligned with it.
		/// </summary>
		static int n_SendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_category, IntPtr native_e, IntPtr native_label, int value, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each of the four strings id, category, e and label is converted separately. A null
			// for any one becomes a null managed string without affecting the others.
			string? id = global::Android.Runtime.JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? category = global::Android.Runtime.JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
			string? e = global::Android.Runtime.JNIEnv.GetString (native_e, JniHandleOwnership.DoNotTransfer);
			string? label = global::Android.Runtime.JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// All six values are forwarded in Java order, with value staying a plain int.
			int __ret = __this.SendCustomReportMessageEx (id, category, e, label, value, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for SendStreamMessageEx. Its delegate is an int followed by two references,
		/// where the first reference is a Java byte array.
		/// </summary>
		static Delegate GetSendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_sendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_ == null)
				cb_sendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_);
			return cb_sendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// streamId is a primitive int. native_message is a Java byte[] reference that must be
		/// copied into managed memory before the override can use it.
		/// </summary>
		static int n_SendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int streamId, IntPtr native_message, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed byte[] from the Java array, or null when Java passed null.
			// Changes the override makes go to this managed array, not to the Java one.
			byte[]? message = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The override sees the managed copy of the message.
			int __ret = __this.SendStreamMessageEx (streamId, message, connection);
			// After the call, a non-null array is written back, so an edit made by the override,
			// such as message[0] = 1, reaches the Java caller's array. When Java passed null there
			// is nothing to copy and the step is skipped.
			if (message != null)
				global::Android.Runtime.JNIEnv.CopyArray (message, native_message);
			return __ret;
		}

		/// <summary>
		/// Connector for SetDualStreamModeEx. All three parameters are references because the mode
		/// is a Java object, not an int.
		/// </summary>
		static Delegate GetSetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_SetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_);
			return cb_setDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The mode arrives as a reference to a Constants$SimulcastStreamMode instance, followed by
		/// the stream configuration and the connection.
		/// </summary>
		static int n_SetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_streamConfig, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The mode is wrapped as a Constants.SimulcastStreamMode peer; it is not converted to
			// a number here.
			global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode? mode = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SimulcastStreamConfig> (native_streamConfig, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards mode, configuration and connection and returns the override's int.
			int __ret = __this.SetDualStreamModeEx (mode, streamConfig, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for SetHighPriorityUserListEx. The delegate shape is a reference, an int and
		/// another reference.
		/// </summary>
		static Delegate GetSetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_ == null)
				cb_setHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_SetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_);
			return cb_setHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// native_uidList is a Java int[] reference, option is a primitive int, and the connection
		/// comes last.
		/// </summary>
		static int n_SetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList, int option, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java int[] into a new managed int[], or yields null if Java passed null.
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The override receives the managed copy, the option value and the connection.
			int __ret = __this.SetHighPriorityUserListEx (uidList, option, connection);
			// Writes the managed list back into the Java array once the override returns, so an
			// override that rewrites entries, for example uidList[1] = 42, leaves 42 in the Java
			// caller's array at index 1.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}

		/// <summary>
		/// Connector for SetRemoteRenderModeEx. Its delegate takes three ints before the connection
		/// reference.
		/// </summary>
		static Delegate GetSetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_I) n_SetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_);
			return cb_setRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// uid, renderMode and mirrorMode are all primitive ints. Their order must match
		/// (IIILio/agora/rtc2/RtcConnection;)I, since a swap would still compile.
		/// </summary>
		static int n_SetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, int renderMode, int mirrorMode, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The three ints pass through unvalidated; any range checking is up to the override.
			int __ret = __this.SetRemoteRenderModeEx (uid, renderMode, mirrorMode, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for SetRemoteUserSpatialAudioParamsEx, with an int followed by two references.
		/// </summary>
		static Delegate GetSetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_);
			return cb_setRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The spatial audio parameters arrive as native__params; the managed local is named
		/// _params because params is a C# keyword.
		/// </summary>
		static int n_SetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native__params, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the parameters object in its SpatialAudioParams peer.
			global::JalraLia.Xamarin.Android.SpatialAudioParams? _params = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudioParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards uid, parameters and connection to the override.
			int __ret = __this.SetRemoteUserSpatialAudioParamsEx (uid, _params, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for SetRemoteVideoStreamTypeEx, using the same two-int-plus-reference shape as
		/// AdjustUserPlaybackSignalVolumeEx.
		/// </summary>
		static Delegate GetSetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_SetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_);
			return cb_setRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// uid and streamType are plain ints; the stream type is not mapped to any managed enum
		/// here.
		/// </summary>
		static int n_SetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, int streamType, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The override receives the raw int stream type as Java sent it.
			int __ret = __this.SetRemoteVideoStreamTypeEx (uid, streamType, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for SetRemoteVideoSubscriptionOptionsEx, with an int and two references.
		/// </summary>
		static Delegate GetSetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_);
			return cb_setRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Unlike the other callbacks, the connection parameter is named native_rtcConnection here.
		/// It is still the trailing RtcConnection reference.
		/// </summary>
		static int n_SetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_options, IntPtr native_rtcConnection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Options are wrapped as a Video.VideoSubscriptionOptions peer. The ! lets the result
			// flow into the override's options parameter, which is declared without a nullable
			// marker.
			global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? rtcConnection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_rtcConnection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards uid, options and connection in Java order.
			int __ret = __this.SetRemoteVideoSubscriptionOptionsEx (uid, options, rtcConnection);
			return __ret;
		}

		/// <summary>
		/// Connector for SetRemoteVoicePositionEx. Its delegate carries an int, two doubles and a
		/// reference.
		/// </summary>
		static Delegate GetSetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDDL_I) n_SetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_);
			return cb_setRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// pan and gain arrive as JNI doubles and reach the override as C# doubles with no
		/// conversion or clamping.
		/// </summary>
		static int n_SetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, double pan, double gain, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Passes uid, pan, gain and connection through and returns the override's status.
			int __ret = __this.SetRemoteVoicePositionEx (uid, pan, gain, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for SetSubscribeAudioAllowlistEx. Its delegate takes two references: an int
		/// array and the connection.
		/// </summary>
		static Delegate GetSetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ == null)
				cb_setSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_);
			return cb_setSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The first reference is a Java int[] of user ids and the second the connection.
		/// </summary>
		static int n_SetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed copy of the id list; a null Java array gives null.
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The override works on the managed copy.
			int __ret = __this.SetSubscribeAudioAllowlistEx (uidList, connection);
			// Copies the list back into the Java array when one was passed. With a null array the
			// write-back is skipped, so there is no second JNI access on a missing array.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}

		/// <summary>
		/// Connector for SetSubscribeAudioBlocklistEx. It has the same two-reference shape and
		/// array handling as the allowlist callback.
		/// </summary>
		static Delegate GetSetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ == null)
				cb_setSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_);
			return cb_setSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same layout as the audio allowlist callback: an int[] of ids, then the connection.
		/// </summary>
		static int n_SetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the Java id list, or null.
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Calls the blocklist override with the copied list.
			int __ret = __this.SetSubscribeAudioBlocklistEx (uidList, connection);
			// Propagates any changes back to the Java array after the call, as the other array
			// callbacks do.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}

		/// <summary>
		/// Connector for SetSubscribeVideoAllowlistEx, the video counterpart of the audio
		/// allowlist.
		/// </summary>
		static Delegate GetSetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ == null)
				cb_setSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_);
			return cb_setSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Receives the id array and the connection, in the same order as the audio list callbacks.
		/// </summary>
		static int n_SetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java int[] into managed memory before the call.
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the copied list and connection to the video allowlist override.
			int __ret = __this.SetSubscribeVideoAllowlistEx (uidList, connection);
			// Write-back step so that edits made through the managed array become visible in Java.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}

		/// <summary>
		/// Connector for SetSubscribeVideoBlocklistEx, the last of the four subscription-list
		/// handlers.
		/// </summary>
		static Delegate GetSetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ == null)
				cb_setSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_);
			return cb_setSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same int[] and connection layout as the other three list callbacks.
		/// </summary>
		static int n_SetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The id list is copied in; a null Java array stays null.
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Calls the video blocklist override with the managed copy.
			int __ret = __this.SetSubscribeVideoBlocklistEx (uidList, connection);
			// Copies the managed contents back only when an array exists, keeping the Java array
			// in step with what the override left in the copy.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}

		/// <summary>
		/// Connector for SetVideoEncoderConfigurationEx, with the two-reference delegate shape.
		/// </summary>
		static Delegate GetSetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_);
			return cb_setVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Both arguments are references: the encoder configuration and the connection.
		/// </summary>
		static int n_SetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The configuration is wrapped as a Video.VideoEncoderConfiguration peer without
			// taking over the reference.
			global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result for the configuration on that connection.
			int __ret = __this.SetVideoEncoderConfigurationEx (config, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for SetupRemoteVideoEx, again with two references.
		/// </summary>
		static Delegate GetSetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_SetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_);
			return cb_setupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// native_remote refers to the Java canvas describing the remote view; the connection
		/// follows.
		/// </summary>
		static int n_SetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remote, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the canvas as a Video.VideoCanvas peer.
			global::JalraLia.Xamarin.Android.Video.VideoCanvas? remote = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoCanvas> (native_remote, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the canvas and the connection to the override.
			int __ret = __this.SetupRemoteVideoEx (remote, connection);
			return __ret;
		}

		/// <summary>
		/// Obsolete to match StartChannelMediaRelayEx, the obsolete member it leads to, so using
		/// that member here raises no warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetStartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			// Lazy creation follows the same first-call pattern; the attribute does not change
			// registration.
			if (cb_startChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_);
			return cb_startChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Carries the obsolete marker as well, because it calls StartChannelMediaRelayEx directly.
		/// </summary>
		[global::System.Obsolete]
		static int n_StartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The relay configuration is mapped to its Video.ChannelMediaRelayConfiguration peer.
			global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the obsolete start override and relays its int.
			int __ret = __this.StartChannelMediaRelayEx (channelMediaRelayConfiguration, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for StartMediaRenderingTracingEx, with the single-connection shape.
		/// </summary>
		static Delegate GetStartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_);
			return cb_startMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Only the connection is passed in.
		/// </summary>
		static int n_StartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Returns the tracing override's result to Java.
			int __ret = __this.StartMediaRenderingTracingEx (connection);
			return __ret;
		}

		/// <summary>
		/// Connector for StartOrUpdateChannelMediaRelayEx. It is not marked obsolete, unlike the
		/// start and update relay handlers on either side of it.
		/// </summary>
		static Delegate GetStartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_);
			return cb_startOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same argument layout as StartChannelMediaRelayEx: a relay configuration followed by the
		/// connection.
		/// </summary>
		static int n_StartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The relay configuration is wrapped as its managed peer.
			global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Calls the non-obsolete start-or-update override, so this path needs no obsolete
			// marker.
			int __ret = __this.StartOrUpdateChannelMediaRelayEx (channelMediaRelayConfiguration, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for StartRtmpStreamWithTranscodingEx, with three references: a string, a
		/// transcoding object and the connection.
		/// </summary>
		static Delegate GetStartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_StartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_);
			return cb_startRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// native_url is a Java string, native_transcoding a LiveTranscoding object, and the
		/// connection comes last.
		/// </summary>
		static int n_StartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_transcoding, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The target url is copied into a managed string; null stays null.
			string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// The transcoding settings are wrapped as a Live.LiveTranscoding peer.
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (native_transcoding, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards url, transcoding and connection in Java order.
			int __ret = __this.StartRtmpStreamWithTranscodingEx (url, transcoding, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for StartRtmpStreamWithoutTranscodingEx, the two-reference form without a
		/// transcoding object.
		/// </summary>
		static Delegate GetStartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_);
			return cb_startRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Only the url string and the connection are passed.
		/// </summary>
		static int n_StartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The url is converted to a managed string before the call.
			string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java.
			int __ret = __this.StartRtmpStreamWithoutTranscodingEx (url, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for StopChannelMediaRelayEx, connection-only like the pause and resume relay
		/// callbacks.
		/// </summary>
		static Delegate GetStopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_stopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_stopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_);
			return cb_stopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Receives just the connection.
		/// </summary>
		static int n_StopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Relays the stop result from the override.
			int __ret = __this.StopChannelMediaRelayEx (connection);
			return __ret;
		}

		/// <summary>
		/// Connector for StopRtmpStreamEx, with a url string and a connection.
		/// </summary>
		static Delegate GetStopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_stopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ == null)
				cb_stopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_);
			return cb_stopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same two-reference layout as StartRtmpStreamWithoutTranscodingEx.
		/// </summary>
		static int n_StopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The url names which stream to stop and is converted to a managed string.
			string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards url and connection to the stop override.
			int __ret = __this.StopRtmpStreamEx (url, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for TakeSnapshotEx. Its delegate shape is a reference, an int and another
		/// reference, the same shape as SetHighPriorityUserListEx, but the first reference here is
		/// the connection.
		/// </summary>
		static Delegate GetTakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_Handler ()
		{
			if (cb_takeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_ == null)
				cb_takeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_TakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_);
			return cb_takeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_;
		}

		/// <summary>
		/// The connection comes first, then the uid int, then the file path string, unlike most
		/// callbacks in this class, where the connection is last.
		/// </summary>
		static int n_TakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection, int uid, IntPtr native_filePath)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The connection is mapped before the string here, following the Java argument order.
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// The file path is converted to a managed string; it is not checked for null or
			// emptiness.
			string? filePath = global::Android.Runtime.JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the override in the order connection, uid, filePath.
			int __ret = __this.TakeSnapshotEx (connection, uid, filePath);
			return __ret;
		}

		/// <summary>
		/// Connector for UpdateChannelMediaOptionsEx, with two references.
		/// </summary>
		static Delegate GetUpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_updateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_ == null)
				cb_updateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_UpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_);
			return cb_updateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The channel media options come first and the connection second.
		/// </summary>
		static int n_UpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Options are wrapped as a ChannelMediaOptions peer, the same managed type
			// JoinChannelEx receives.
			global::JalraLia.Xamarin.Android.ChannelMediaOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the options and the connection, returning the override's int.
			int __ret = __this.UpdateChannelMediaOptionsEx (options, connection);
			return __ret;
		}

		/// <summary>
		/// Obsolete to match UpdateChannelMediaRelayEx, the obsolete member it leads to.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			// Cached on the first request, like every other handler in this class.
			if (cb_updateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ == null)
				cb_updateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_UpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_);
			return cb_updateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The callback is also obsolete because it invokes the obsolete update override.
		/// </summary>
		[global::System.Obsolete]
		static int n_UpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The configuration is wrapped as a Video.ChannelMediaRelayConfiguration peer.
			global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Relays the obsolete update override's int result to Java.
			int __ret = __this.UpdateChannelMediaRelayEx (channelMediaRelayConfiguration, connection);
			return __ret;
		}

		/// <summary>
		/// Connector for UpdateRtmpTranscodingEx, the last handler. It uses the two-reference
		/// shape.
		/// </summary>
		static Delegate GetUpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_updateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ == null)
				cb_updateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_UpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_);
			return cb_updateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Receives the LiveTranscoding settings and the connection, with no url. This differs from
		/// StartRtmpStreamWithTranscodingEx, which also takes a url.
		/// </summary>
		static int n_UpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transcoding, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.RtcEngineEx __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineEx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The transcoding settings are mapped to their Live.LiveTranscoding peer.
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (native_transcoding, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			// Calls the update override and passes its int back to Java.
			int __ret = __this.UpdateRtmpTranscodingEx (transcoding, connection);
			return __ret;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='addVideoWatermarkEx' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.video.WatermarkOptions'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("addVideoWatermarkEx", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;Lio/agora/rtc2/RtcConnection;)I", "GetAddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int AddVideoWatermarkEx (string? watermarkUrl, global::JalraLia.Xamarin.Android.Video.WatermarkOptions? options, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='adjustRecordingSignalVolumeEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("adjustRecordingSignalVolumeEx", "(ILio/agora/rtc2/RtcConnection;)I", "GetAdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int AdjustRecordingSignalVolumeEx (int volume, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='adjustUserPlaybackSignalVolumeEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("adjustUserPlaybackSignalVolumeEx", "(IILio/agora/rtc2/RtcConnection;)I", "GetAdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int AdjustUserPlaybackSignalVolumeEx (int uid, int volume, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='clearVideoWatermarkEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("clearVideoWatermarkEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int ClearVideoWatermarkEx (global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='createDataStreamEx' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("createDataStreamEx", "(ZZLio/agora/rtc2/RtcConnection;)I", "GetCreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int CreateDataStreamEx (bool reliable, bool ordered, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='createDataStreamEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.DataStreamConfig'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("createDataStreamEx", "(Lio/agora/rtc2/DataStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetCreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int CreateDataStreamEx (global::JalraLia.Xamarin.Android.DataStreamConfig? config, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='enableAudioVolumeIndicationEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("enableAudioVolumeIndicationEx", "(IIZLio/agora/rtc2/RtcConnection;)I", "GetEnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int EnableAudioVolumeIndicationEx (int interval, int smooth, bool reportVad, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='enableDualStreamModeEx' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.SimulcastStreamConfig'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("enableDualStreamModeEx", "(ZLio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetEnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		[global::System.Obsolete ("deprecated")]
		public abstract int EnableDualStreamModeEx (bool enabled, global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='getConnectionStateEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("getConnectionStateEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetGetConnectionStateEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int GetConnectionStateEx (global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='getUserInfoByUidEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.UserInfo'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("getUserInfoByUidEx", "(ILio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", "GetGetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int GetUserInfoByUidEx (int uid, global::JalraLia.Xamarin.Android.UserInfo? userInfo, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='getUserInfoByUserAccountEx' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.UserInfo'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("getUserInfoByUserAccountEx", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", "GetGetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int GetUserInfoByUserAccountEx (string? userAccount, global::JalraLia.Xamarin.Android.UserInfo? userInfo, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='joinChannelEx' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.RtcConnection'] and parameter[3][@type='io.agora.rtc2.ChannelMediaOptions'] and parameter[4][@type='io.agora.rtc2.IRtcEngineEventHandler']]"
		[Register ("joinChannelEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "GetJoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
		public abstract int JoinChannelEx (string? token, global::JalraLia.Xamarin.Android.RtcConnection? connection, global::JalraLia.Xamarin.Android.ChannelMediaOptions? options, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler? eventHandler);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='joinChannelWithUserAccountEx' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.agora.rtc2.ChannelMediaOptions'] and parameter[5][@type='io.agora.rtc2.IRtcEngineEventHandler']]"
		[Register ("joinChannelWithUserAccountEx", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "GetJoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
		public abstract int JoinChannelWithUserAccountEx (string? token, string? channelId, string? userAccount, global::JalraLia.Xamarin.Android.ChannelMediaOptions? options, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler? eventHandler);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='leaveChannelEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("leaveChannelEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int LeaveChannelEx (global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='leaveChannelEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.RtcConnection'] and parameter[2][@type='io.agora.rtc2.LeaveChannelOptions']]"
		[Register ("leaveChannelEx", "(Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
		public abstract int LeaveChannelEx (global::JalraLia.Xamarin.Android.RtcConnection? connection, global::JalraLia.Xamarin.Android.LeaveChannelOptions? options);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteAllRemoteAudioStreamsEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteAllRemoteAudioStreamsEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int MuteAllRemoteAudioStreamsEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteAllRemoteVideoStreamsEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteAllRemoteVideoStreamsEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int MuteAllRemoteVideoStreamsEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteLocalAudioStreamEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteLocalAudioStreamEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int MuteLocalAudioStreamEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteLocalVideoStreamEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteLocalVideoStreamEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int MuteLocalVideoStreamEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteRecordingSignalEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteRecordingSignalEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int MuteRecordingSignalEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteRemoteAudioStreamEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteRemoteAudioStreamEx", "(IZLio/agora/rtc2/RtcConnection;)I", "GetMuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int MuteRemoteAudioStreamEx (int uid, bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteRemoteVideoStreamEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteRemoteVideoStreamEx", "(IZLio/agora/rtc2/RtcConnection;)I", "GetMuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int MuteRemoteVideoStreamEx (int uid, bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='pauseAllChannelMediaRelayEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("pauseAllChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetPauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int PauseAllChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='pushExternalEncodedVideoFrameEx' and count(parameter)=3 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='io.agora.rtc2.video.EncodedVideoFrameInfo'] and parameter[3][@type='int']]"
		[Register ("pushExternalEncodedVideoFrameEx", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;I)I", "GetPushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_IHandler")]
		public abstract int PushExternalEncodedVideoFrameEx (global::Java.Nio.ByteBuffer? data, global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? frameInfo, int videoTrackId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='pushExternalVideoFrameEx' and count(parameter)=2 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='int']]"
		[Register ("pushExternalVideoFrameEx", "(Lio/agora/base/VideoFrame;I)I", "GetPushExternalVideoFrameEx_Lio_agora_base_VideoFrame_IHandler")]
		public abstract int PushExternalVideoFrameEx (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame, int videoTrackId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='pushExternalVideoFrameEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.AgoraVideoFrame'] and parameter[2][@type='int']]"
		[Register ("pushExternalVideoFrameEx", "(Lio/agora/rtc2/video/AgoraVideoFrame;I)I", "GetPushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_IHandler")]
		public abstract int PushExternalVideoFrameEx (global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame, int videoTrackId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='resumeAllChannelMediaRelayEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("resumeAllChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int ResumeAllChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='sendCustomReportMessageEx' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("sendCustomReportMessageEx", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/RtcConnection;)I", "GetSendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SendCustomReportMessageEx (string? id, string? category, string? e, string? label, int value, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='sendStreamMessageEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("sendStreamMessageEx", "(I[BLio/agora/rtc2/RtcConnection;)I", "GetSendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SendStreamMessageEx (int streamId, byte[]? message, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setDualStreamModeEx' and count(parameter)=3 and parameter[1][@type='io.agora.rtc2.Constants.SimulcastStreamMode'] and parameter[2][@type='io.agora.rtc2.SimulcastStreamConfig'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setDualStreamModeEx", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetSetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetDualStreamModeEx (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode? mode, global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setHighPriorityUserListEx' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setHighPriorityUserListEx", "([IILio/agora/rtc2/RtcConnection;)I", "GetSetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetHighPriorityUserListEx (int[]? uidList, int option, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setRemoteRenderModeEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setRemoteRenderModeEx", "(IIILio/agora/rtc2/RtcConnection;)I", "GetSetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetRemoteRenderModeEx (int uid, int renderMode, int mirrorMode, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setRemoteUserSpatialAudioParamsEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.SpatialAudioParams'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setRemoteUserSpatialAudioParamsEx", "(ILio/agora/rtc2/SpatialAudioParams;Lio/agora/rtc2/RtcConnection;)I", "GetSetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetRemoteUserSpatialAudioParamsEx (int uid, global::JalraLia.Xamarin.Android.SpatialAudioParams? _params, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setRemoteVideoStreamTypeEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setRemoteVideoStreamTypeEx", "(IILio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetRemoteVideoStreamTypeEx (int uid, int streamType, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setRemoteVideoSubscriptionOptionsEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.video.VideoSubscriptionOptions'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setRemoteVideoSubscriptionOptionsEx", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;Lio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetRemoteVideoSubscriptionOptionsEx (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions options, global::JalraLia.Xamarin.Android.RtcConnection? rtcConnection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setRemoteVoicePositionEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setRemoteVoicePositionEx", "(IDDLio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetRemoteVoicePositionEx (int uid, double pan, double gain, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setSubscribeAudioAllowlistEx' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setSubscribeAudioAllowlistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetSubscribeAudioAllowlistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setSubscribeAudioBlocklistEx' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setSubscribeAudioBlocklistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetSubscribeAudioBlocklistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setSubscribeVideoAllowlistEx' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setSubscribeVideoAllowlistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetSubscribeVideoAllowlistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setSubscribeVideoBlocklistEx' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setSubscribeVideoBlocklistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetSubscribeVideoBlocklistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVideoEncoderConfigurationEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.VideoEncoderConfiguration'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setVideoEncoderConfigurationEx", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetSetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetVideoEncoderConfigurationEx (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setupRemoteVideoEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.VideoCanvas'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setupRemoteVideoEx", "(Lio/agora/rtc2/video/VideoCanvas;Lio/agora/rtc2/RtcConnection;)I", "GetSetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int SetupRemoteVideoEx (global::JalraLia.Xamarin.Android.Video.VideoCanvas? remote, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startChannelMediaRelayEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetStartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		[global::System.Obsolete ("deprecated")]
		public abstract int StartChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startMediaRenderingTracingEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startMediaRenderingTracingEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetStartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int StartMediaRenderingTracingEx (global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startOrUpdateChannelMediaRelayEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startOrUpdateChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetStartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int StartOrUpdateChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startRtmpStreamWithTranscodingEx' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.live.LiveTranscoding'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startRtmpStreamWithTranscodingEx", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", "GetStartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int StartRtmpStreamWithTranscodingEx (string? url, global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startRtmpStreamWithoutTranscodingEx' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startRtmpStreamWithoutTranscodingEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", "GetStartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int StartRtmpStreamWithoutTranscodingEx (string? url, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopChannelMediaRelayEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("stopChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetStopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int StopChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopRtmpStreamEx' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("stopRtmpStreamEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", "GetStopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int StopRtmpStreamEx (string? url, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='takeSnapshotEx' and count(parameter)=3 and parameter[1][@type='io.agora.rtc2.RtcConnection'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("takeSnapshotEx", "(Lio/agora/rtc2/RtcConnection;ILjava/lang/String;)I", "GetTakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_Handler")]
		public abstract int TakeSnapshotEx (global::JalraLia.Xamarin.Android.RtcConnection? connection, int uid, string? filePath);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateChannelMediaOptionsEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.ChannelMediaOptions'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("updateChannelMediaOptionsEx", "(Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int UpdateChannelMediaOptionsEx (global::JalraLia.Xamarin.Android.ChannelMediaOptions? options, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateChannelMediaRelayEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("updateChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		[global::System.Obsolete ("deprecated")]
		public abstract int UpdateChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, global::JalraLia.Xamarin.Android.RtcConnection? connection);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateRtmpTranscodingEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.live.LiveTranscoding'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("updateRtmpTranscodingEx", "(Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateRtmpTranscodingEx_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler")]
		public abstract int UpdateRtmpTranscodingEx (global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding, global::JalraLia.Xamarin.Android.RtcConnection? connection);
	}
}
