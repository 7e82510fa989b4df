/*
 * Forwards per-connection engine calls from managed code to the Java object this invoker wraps,
 * and each override returns the int that the Java method gives back. Every method follows the same
 * path: it turns strings and arrays into JNI local references, packs all arguments into a
 * stack-allocated JniArgumentValue buffer in the order of the JNI signature, and invokes through
 * the shared _members method table. A finally block then releases the local references and keeps
 * the managed peers alive until the Java call has returned. Object arguments pass their peer
 * Handle, or a zero pointer when null, which Java sees as null. Array arguments are copied back
 * into the caller's managed array after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JalraLia.Xamarin.Android {
	partial class RtcEngineExInvoker {
		/// <summary>
		/// The Register attribute binds this override to the Java method name and its JNI
		/// signature, and the third string names the connector handler used when Java dispatches
		/// into managed code. This signature takes four strings, an int and a connection object,
		/// and returns an int.
		/// </summary>
		[Register ("sendCustomReportMessageEx", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/RtcConnection;)I", "GetSendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SendCustomReportMessageEx (string? id, string? category, string? e, string? label, int value, RtcConnection? connection)
		{
			// Each string becomes a new Java string local reference before the try, so the finally
			// block can delete all four whichever way the invoke ends.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_category = JNIEnv.NewString (category);
			IntPtr native_e = JNIEnv.NewString (e);
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				// There are six slots, one for each parameter in the signature. Slot order must
				// match the signature's parameter order, or Java would read each value as the
				// wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (native_e);
				__args [3] = new JniArgumentValue (native_label);
				__args [4] = new JniArgumentValue (value);
				// A null connection goes across as a zero pointer. Otherwise the Handle of the
				// wrapped Java object is passed, and Java uses it directly.
				__args [5] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The lookup key is the Java name and the signature joined by a dot. The call
				// dispatches on the Java object's own class, and its int result is returned
				// unchanged.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("sendCustomReportMessageEx.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// Deleting the local references in finally releases them even when the invoke
				// throws, so repeated calls on one thread do not fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_e);
				JNIEnv.DeleteLocalRef (native_label);
				// Keeps the connection peer reachable until after the Java call, so its Handle
				// stays valid while Java uses it. The strings need no such call because Java
				// received its own new string objects.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The signature takes an int stream id, a Java byte array and a connection.
		/// </summary>
		[Register ("sendStreamMessageEx", "(I[BLio/agora/rtc2/RtcConnection;)I", "GetSendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SendStreamMessageEx (int streamId, byte[]? message, RtcConnection? connection)
		{
			// The managed bytes are copied into a new Java byte array, so Java works on that copy
			// and not on the managed buffer.
			IntPtr native_message = JNIEnv.NewArray (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (streamId);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("sendStreamMessageEx.(I[BLio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// After the call, the Java array's contents are written back over the managed
				// array, so any change Java made becomes visible to the caller. For example, a
				// 3-byte message goes out as 3 Java bytes, and those 3 bytes are copied back. A
				// null message skips both the copy and the delete.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				// Keeps the managed array and the connection reachable until the finally block has
				// run.
				GC.KeepAlive (message);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Constants$SimulcastStreamMode in the signature is the nested type
		/// Constants.SimulcastStreamMode on the managed side.
		/// </summary>
		[Register ("setDualStreamModeEx", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetSetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetDualStreamModeEx (Constants.SimulcastStreamMode? mode, SimulcastStreamConfig? streamConfig, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The null-conditional form gives the same result as the explicit checks below. A
				// null mode casts to null, ?.Handle yields null, and ?? substitutes a zero
				// pointer.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) mode)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (streamConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				__args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setDualStreamModeEx.(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// All three object arguments are kept alive because Java received only their
				// handles and not copies.
				GC.KeepAlive (mode);
				GC.KeepAlive (streamConfig);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The signature takes a Java int array, an int option and a connection.
		/// </summary>
		[Register ("setHighPriorityUserListEx", "([IILio/agora/rtc2/RtcConnection;)I", "GetSetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetHighPriorityUserListEx (int[]? uidList, int option, RtcConnection? connection)
		{
			// The uid list is marshalled the same way as the byte array in SendStreamMessageEx: it
			// is copied into a new Java int array before the call and copied back after it.
			IntPtr native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue (option);
				__args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setHighPriorityUserListEx.([IILio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// Copy-back and release happen only for a non-null list. A list of 2 uids is
				// written back as the same 2 ints Java holds after the call.
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// All three ints are passed by value as JNI ints, so only the connection needs a
		/// KeepAlive.
		/// </summary>
		[Register ("setRemoteRenderModeEx", "(IIILio/agora/rtc2/RtcConnection;)I", "GetSetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetRemoteRenderModeEx (int uid, int renderMode, int mirrorMode, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (renderMode);
				__args [2] = new JniArgumentValue (mirrorMode);
				__args [3] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteRenderModeEx.(IIILio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The @ prefix lets the C# keyword params be used as a parameter name. The value is
		/// marshalled as an ordinary object handle.
		/// </summary>
		[Register ("setRemoteUserSpatialAudioParamsEx", "(ILio/agora/rtc2/SpatialAudioParams;Lio/agora/rtc2/RtcConnection;)I", "GetSetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetRemoteUserSpatialAudioParamsEx (int uid, SpatialAudioParams? @params, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				// A null @params object reaches Java as null, exactly as a null connection does.
				__args [1] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteUserSpatialAudioParamsEx.(ILio/agora/rtc2/SpatialAudioParams;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (@params);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Both the uid and the stream type are plain ints, so only the connection handle is
		/// borrowed.
		/// </summary>
		[Register ("setRemoteVideoStreamTypeEx", "(IILio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetRemoteVideoStreamTypeEx (int uid, int streamType, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (streamType);
				__args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteVideoStreamTypeEx.(IILio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The options type lives in the Video sub-namespace, matching the video package in the JNI
		/// signature. The connection parameter is named rtcConnection here but is marshalled the
		/// same way as elsewhere.
		/// </summary>
		[Register ("setRemoteVideoSubscriptionOptionsEx", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;Lio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetRemoteVideoSubscriptionOptionsEx (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options, RtcConnection? rtcConnection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue (rtcConnection == null ? IntPtr.Zero : ((global::Java.Lang.Object) rtcConnection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteVideoSubscriptionOptionsEx.(ILio/agora/rtc2/video/VideoSubscriptionOptions;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (options);
				GC.KeepAlive (rtcConnection);
			}
		}

		/// <summary>
		/// pan and gain travel as JNI doubles, matching the two D entries in the signature, and
		/// need no cleanup.
		/// </summary>
		[Register ("setRemoteVoicePositionEx", "(IDDLio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetRemoteVoicePositionEx (int uid, double pan, double gain, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (pan);
				__args [2] = new JniArgumentValue (gain);
				__args [3] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setRemoteVoicePositionEx.(IDDLio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This is one of four allowlist and blocklist methods that share one shape: an int array
		/// plus a connection, with the array copied out and back.
		/// </summary>
		[Register ("setSubscribeAudioAllowlistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetSubscribeAudioAllowlistEx (int[]? uidList, RtcConnection? connection)
		{
			// This Java int array is created before the try so the finally block can copy it back
			// and delete it.
			IntPtr native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSubscribeAudioAllowlistEx.([ILio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This method has the same shape as SetSubscribeAudioAllowlistEx; only the Java method
		/// name in the key differs.
		/// </summary>
		[Register ("setSubscribeAudioBlocklistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetSubscribeAudioBlocklistEx (int[]? uidList, RtcConnection? connection)
		{
			IntPtr native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSubscribeAudioBlocklistEx.([ILio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// The managed list is refreshed from the Java copy only when a list was supplied.
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The video allowlist uses the same marshalling as the audio allowlist, under its own Java
		/// method name.
		/// </summary>
		[Register ("setSubscribeVideoAllowlistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetSubscribeVideoAllowlistEx (int[]? uidList, RtcConnection? connection)
		{
			IntPtr native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSubscribeVideoAllowlistEx.([ILio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The video blocklist uses the same marshalling as the other three list methods.
		/// </summary>
		[Register ("setSubscribeVideoBlocklistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetSubscribeVideoBlocklistEx (int[]? uidList, RtcConnection? connection)
		{
			IntPtr native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setSubscribeVideoBlocklistEx.([ILio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// Copy-back and delete happen inside the null check, as in the other list methods.
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				GC.KeepAlive (uidList);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The config type comes from the Video sub-namespace, matching the video package in the
		/// signature.
		/// </summary>
		[Register ("setVideoEncoderConfigurationEx", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetSetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetVideoEncoderConfigurationEx (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoEncoderConfigurationEx.(Lio/agora/rtc2/video/VideoEncoderConfiguration;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (config);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The canvas and the connection are both passed as borrowed handles, with zero for null.
		/// </summary>
		[Register ("setupRemoteVideoEx", "(Lio/agora/rtc2/video/VideoCanvas;Lio/agora/rtc2/RtcConnection;)I", "GetSetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int SetupRemoteVideoEx (global::JalraLia.Xamarin.Android.Video.VideoCanvas? remote, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (remote == null ? IntPtr.Zero : ((global::Java.Lang.Object) remote).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setupRemoteVideoEx.(Lio/agora/rtc2/video/VideoCanvas;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (remote);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Obsolete makes callers get a compile-time warning with the message deprecated.
		/// StartOrUpdateChannelMediaRelayEx below takes the same two arguments and marshals them
		/// the same way.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("startChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetStartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StartChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (channelMediaRelayConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (channelMediaRelayConfiguration);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The only argument is the connection, so the buffer has a single slot.
		/// </summary>
		[Register ("startMediaRenderingTracingEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetStartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StartMediaRenderingTracingEx (RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startMediaRenderingTracingEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This method is marshalled exactly like StartChannelMediaRelayEx but calls the separately
		/// named Java method.
		/// </summary>
		[Register ("startOrUpdateChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetStartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StartOrUpdateChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (channelMediaRelayConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startOrUpdateChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (channelMediaRelayConfiguration);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The signature takes a URL string, a transcoding object from the live package, and a
		/// connection.
		/// </summary>
		[Register ("startRtmpStreamWithTranscodingEx", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", "GetStartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StartRtmpStreamWithTranscodingEx (string? url, global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding, RtcConnection? connection)
		{
			// The URL becomes a Java string local reference that the finally block deletes.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (transcoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				__args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRtmpStreamWithTranscodingEx.(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// Only the URL was created here and so needs deleting. The transcoding and
				// connection peers lent their handles, so they are kept alive instead.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (transcoding);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This is the same as the transcoding variant without the transcoding argument.
		/// </summary>
		[Register ("startRtmpStreamWithoutTranscodingEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", "GetStartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StartRtmpStreamWithoutTranscodingEx (string? url, RtcConnection? connection)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRtmpStreamWithoutTranscodingEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The single connection argument is marshalled the same way as in
		/// StartMediaRenderingTracingEx.
		/// </summary>
		[Register ("stopChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetStopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StopChannelMediaRelayEx (RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("stopChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The URL string is created and deleted around the call, as in the two start methods.
		/// </summary>
		[Register ("stopRtmpStreamEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", "GetStopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int StopRtmpStreamEx (string? url, RtcConnection? connection)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("stopRtmpStreamEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Unlike the other methods, the connection comes first here, then the uid and the file
		/// path, so slot 0 holds the connection handle.
		/// </summary>
		[Register ("takeSnapshotEx", "(Lio/agora/rtc2/RtcConnection;ILjava/lang/String;)I", "GetTakeSnapshotEx_Lio_agora_rtc2_RtcConnection_ILjava_lang_String_Handler")]
		public unsafe override int TakeSnapshotEx (RtcConnection? connection, int uid, string? filePath)
		{
			// The file path string is released in finally. The int uid needs no cleanup.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (native_filePath);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("takeSnapshotEx.(Lio/agora/rtc2/RtcConnection;ILjava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// ChannelMediaOptions comes from the root namespace rather than the Video sub-namespace,
		/// matching its package in the signature.
		/// </summary>
		[Register ("updateChannelMediaOptionsEx", "(Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateChannelMediaOptionsEx_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int UpdateChannelMediaOptionsEx (ChannelMediaOptions? options, RtcConnection? connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [1] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("updateChannelMediaOptionsEx.(Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// Both peers stay reachable until Java has finished reading through their handles.
				GC.KeepAlive (options);
				GC.KeepAlive (connection);
			}
		}
	}
}
