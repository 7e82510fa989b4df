/*
 * Forwards managed calls to a Java engine object's per-connection methods, each of which returns
 * an int. Each override packs its arguments into a stack-allocated JNI argument array: wrapper
 * objects become their JNI handles, or a zero handle when null; strings become local Java strings;
 * int and byte arrays become new Java arrays. It then calls the Java method named by a
 * name-plus-signature string through _members and returns the Java int unchanged. Each method uses
 * the same try/finally shape, so cleanup runs even if the call throws: local references are
 * released, array contents are copied back into the caller's arrays, and wrapper arguments stay
 * reachable until the call returns. No fields are written, so calls do not depend on one another's
 * order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	internal partial class RtcEngineInternalInvoker : RtcEngineInternal {

		[Register ("muteRecordingSignalEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRecordingSignalEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// This string must match the Java name and signature exactly, because it is the key
			// used to find the Java method. A mismatch would only show up as a lookup failure when
			// the method is called.
			const string __id = "muteRecordingSignalEx.(ZLio/agora/rtc2/RtcConnection;)I";
			try {
				// The slot count equals the number of Java parameters, and slots must be filled in
				// signature order. The stack memory is released when the method returns, so no
				// heap allocation is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				// A null wrapper is passed as IntPtr.Zero, so Java receives null. Otherwise the
				// cast to Java.Lang.Object exposes the Handle of the wrapper's Java peer, and that
				// handle is all Java sees.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The call is dispatched on the Java object behind this invoker, so the Java
				// implementation decides the result. That int is passed back to the caller
				// untouched.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Only the raw handle went into the argument array. Without KeepAlive, the wrapper
				// could be collected and its Java reference released while Java was still using
				// it.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The signature is int uid, boolean muted, then the connection. This matches the three
		/// slots filled below in that order.
		/// </summary>
		[Register ("muteRemoteAudioStreamEx", "(IZLio/agora/rtc2/RtcConnection;)I", "GetMuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRemoteAudioStreamEx (int uid, bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "muteRemoteAudioStreamEx.(IZLio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (muted);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This has the same argument layout and handling as the remote audio method above, but
		/// resolves the video-stream Java method.
		/// </summary>
		[Register ("muteRemoteVideoStreamEx", "(IZLio/agora/rtc2/RtcConnection;)I", "GetMuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRemoteVideoStreamEx (int uid, bool muted, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "muteRemoteVideoStreamEx.(IZLio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (muted);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// A single-slot call: only the connection handle, or zero when null, is sent to Java.
		/// </summary>
		[Register ("pauseAllChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetPauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int PauseAllChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "pauseAllChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The ByteBuffer is passed as its object handle, so Java receives the buffer object
		/// itself; nothing here copies its bytes. The frame info goes the same way, and
		/// videoTrackId as a plain int.
		/// </summary>
		[Register ("pushExternalEncodedVideoFrameEx", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;I)I", "GetPushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_IHandler")]
		public override unsafe int PushExternalEncodedVideoFrameEx (global::Java.Nio.ByteBuffer? data, global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? frameInfo, int videoTrackId)
		{
			const string __id = "pushExternalEncodedVideoFrameEx.(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue ((frameInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameInfo).Handle);
				__args [2] = new JniArgumentValue (videoTrackId);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Both object arguments are kept alive, because each was passed only as a raw
				// handle.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (frameInfo);
			}
		}

		/// <summary>
		/// This overload and the next differ only in the frame type. The signature string in __id
		/// is what selects the matching Java overload.
		/// </summary>
		[Register ("pushExternalVideoFrameEx", "(Lio/agora/base/VideoFrame;I)I", "GetPushExternalVideoFrameEx_Lio_agora_base_VideoFrame_IHandler")]
		public override unsafe int PushExternalVideoFrameEx (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame, int videoTrackId)
		{
			const string __id = "pushExternalVideoFrameEx.(Lio/agora/base/VideoFrame;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue (videoTrackId);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// The frame here is sent as an object reference of the other frame class, so the signature
		/// string differs from the overload above.
		/// </summary>
		[Register ("pushExternalVideoFrameEx", "(Lio/agora/rtc2/video/AgoraVideoFrame;I)I", "GetPushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_IHandler")]
		public override unsafe int PushExternalVideoFrameEx (global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame, int videoTrackId)
		{
			const string __id = "pushExternalVideoFrameEx.(Lio/agora/rtc2/video/AgoraVideoFrame;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue (videoTrackId);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// This mirrors the pause method above: it has one connection slot and a different Java
		/// method name.
		/// </summary>
		[Register ("resumeAllChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int ResumeAllChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "resumeAllChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The signature takes four Java strings, an int value and the connection. The argument
		/// slots below follow that order.
		/// </summary>
		[Register ("sendCustomReportMessageEx", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/RtcConnection;)I", "GetSendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SendCustomReportMessageEx (string? id, string? category, string? e, string? label, int value, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "sendCustomReportMessageEx.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/RtcConnection;)I";
			// Each NewString creates a JNI local reference that this method owns. Those references
			// are released only in the finally block below.
			var native_id = JNIEnv.NewString (id);
			var native_category = JNIEnv.NewString (category);
			var native_e = JNIEnv.NewString (e);
			var native_label = JNIEnv.NewString (label);
			try {
				// Six slots are needed: four string references, one int and one connection handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (native_e);
				__args [3] = new JniArgumentValue (native_label);
				__args [4] = new JniArgumentValue (value);
				__args [5] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Local references stay alive until the thread's JNI frame is popped, and the
				// reference table is limited. Deleting them here stops repeated calls from filling
				// that table.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_e);
				JNIEnv.DeleteLocalRef (native_label);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// [B is a Java byte array. The message is copied into a new Java array rather than passed
		/// by handle.
		/// </summary>
		[Register ("sendStreamMessageEx", "(I[BLio/agora/rtc2/RtcConnection;)I", "GetSendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SendStreamMessageEx (int streamId, byte[]? message, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "sendStreamMessageEx.(I[BLio/agora/rtc2/RtcConnection;)I";
			// NewArray copies the managed bytes into a new Java byte[] held as a local reference.
			// The Java side reads that copy, not the managed array.
			var native_message = JNIEnv.NewArray (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (streamId);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Copy-back and deletion are skipped when the caller passed no managed array.
				if (message != null) {
					// CopyArray writes the Java array's contents back into message, so any change
					// Java made becomes visible to the caller. For example, if Java leaves {1, 2,
					// 3} alone, message stays {1, 2, 3}.
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				// The managed array is kept reachable until after the copy-back has finished.
				global::System.GC.KeepAlive (message);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The signature declares the mode as the nested Java class Constants$SimulcastStreamMode.
		/// It is therefore sent as an object handle, not as an int.
		/// </summary>
		[Register ("setDualStreamModeEx", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetSetDualStreamModeEx_Lio_agora_rtc2_Constants_SimulcastStreamMode_Lio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetDualStreamModeEx (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode? mode, global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setDualStreamModeEx.(Lio/agora/rtc2/Constants$SimulcastStreamMode;Lio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// All three arguments are objects, so each goes through the same null-to-zero
				// handle rule.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (streamConfig);
				global::System.GC.KeepAlive (connection);
			}
		}

		[Register ("setHighPriorityUserListEx", "([IILio/agora/rtc2/RtcConnection;)I", "GetSetHighPriorityUserListEx_arrayIILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetHighPriorityUserListEx (int[]? uidList, int option, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setHighPriorityUserListEx.([IILio/agora/rtc2/RtcConnection;)I";
			// The managed ids are copied into a new Java int[] of the same length. For example,
			// {1001, 1002} becomes a two-element Java array.
			var native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue (option);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// As with the byte array above, contents are copied back and the local reference
				// is freed only when uidList was supplied.
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Three ints (uid, renderMode, mirrorMode) go in as primitives, then the connection
		/// handle.
		/// </summary>
		[Register ("setRemoteRenderModeEx", "(IIILio/agora/rtc2/RtcConnection;)I", "GetSetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteRenderModeEx (int uid, int renderMode, int mirrorMode, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setRemoteRenderModeEx.(IIILio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (renderMode);
				__args [2] = new JniArgumentValue (mirrorMode);
				__args [3] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		[Register ("setRemoteUserSpatialAudioParamsEx", "(ILio/agora/rtc2/SpatialAudioParams;Lio/agora/rtc2/RtcConnection;)I", "GetSetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteUserSpatialAudioParamsEx (int uid, global::JalraLia.Xamarin.Android.SpatialAudioParams? @params, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setRemoteUserSpatialAudioParamsEx.(ILio/agora/rtc2/SpatialAudioParams;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The uid and streamType are plain ints, and the connection follows as an object handle.
		/// </summary>
		[Register ("setRemoteVideoStreamTypeEx", "(IILio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteVideoStreamTypeEx (int uid, int streamType, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setRemoteVideoStreamTypeEx.(IILio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (streamType);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Here the connection parameter is named rtcConnection, and both KeepAlive calls below
		/// must refer to that name.
		/// </summary>
		[Register ("setRemoteVideoSubscriptionOptionsEx", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;Lio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteVideoSubscriptionOptionsEx (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options, global::JalraLia.Xamarin.Android.RtcConnection? rtcConnection)
		{
			const string __id = "setRemoteVideoSubscriptionOptionsEx.(ILio/agora/rtc2/video/VideoSubscriptionOptions;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue ((rtcConnection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rtcConnection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (rtcConnection);
			}
		}

		/// <summary>
		/// D marks Java doubles. Pan and gain are passed as 64-bit values with no conversion or
		/// range check here.
		/// </summary>
		[Register ("setRemoteVoicePositionEx", "(IDDLio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteVoicePositionEx (int uid, double pan, double gain, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setRemoteVoicePositionEx.(IDDLio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (pan);
				__args [2] = new JniArgumentValue (gain);
				__args [3] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The id array is handled the same way as in the high-priority list method: copied to
		/// Java, copied back, then freed.
		/// </summary>
		[Register ("setSubscribeAudioAllowlistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeAudioAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetSubscribeAudioAllowlistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setSubscribeAudioAllowlistEx.([ILio/agora/rtc2/RtcConnection;)I";
			var native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This is the audio blocklist variant, with the same array handling as the allowlist
		/// method above.
		/// </summary>
		[Register ("setSubscribeAudioBlocklistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeAudioBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetSubscribeAudioBlocklistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setSubscribeAudioBlocklistEx.([ILio/agora/rtc2/RtcConnection;)I";
			var native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This is the video allowlist variant; only the Java method name and signature string
		/// differ.
		/// </summary>
		[Register ("setSubscribeVideoAllowlistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeVideoAllowlistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetSubscribeVideoAllowlistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setSubscribeVideoAllowlistEx.([ILio/agora/rtc2/RtcConnection;)I";
			var native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This is the video blocklist variant, identical in shape to the other three list methods.
		/// </summary>
		[Register ("setSubscribeVideoBlocklistEx", "([ILio/agora/rtc2/RtcConnection;)I", "GetSetSubscribeVideoBlocklistEx_arrayILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetSubscribeVideoBlocklistEx (int[]? uidList, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setSubscribeVideoBlocklistEx.([ILio/agora/rtc2/RtcConnection;)I";
			var native_uidList = JNIEnv.NewArray (uidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uidList);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				if (uidList != null) {
					JNIEnv.CopyArray (native_uidList, uidList);
					JNIEnv.DeleteLocalRef (native_uidList);
				}
				global::System.GC.KeepAlive (uidList);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The configuration and connection are both sent as object handles and kept alive until
		/// the call returns.
		/// </summary>
		[Register ("setVideoEncoderConfigurationEx", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetSetVideoEncoderConfigurationEx_Lio_agora_rtc2_video_VideoEncoderConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetVideoEncoderConfigurationEx (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setVideoEncoderConfigurationEx.(Lio/agora/rtc2/video/VideoEncoderConfiguration;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The canvas handle is sent with the connection, or zero for either argument when it is
		/// null.
		/// </summary>
		[Register ("setupRemoteVideoEx", "(Lio/agora/rtc2/video/VideoCanvas;Lio/agora/rtc2/RtcConnection;)I", "GetSetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetupRemoteVideoEx (global::JalraLia.Xamarin.Android.Video.VideoCanvas? remote, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "setupRemoteVideoEx.(Lio/agora/rtc2/video/VideoCanvas;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((remote == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remote).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (remote);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The Obsolete attribute only makes callers get a compile-time warning. The Java call
		/// below still runs normally.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("startChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetStartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StartChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "startChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (channelMediaRelayConfiguration);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This is a one-argument call with only the connection handle, like the pause and resume
		/// relay methods.
		/// </summary>
		[Register ("startMediaRenderingTracingEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetStartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StartMediaRenderingTracingEx (global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "startMediaRenderingTracingEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// This has the same argument layout as the obsolete relay method above, but is bound to a
		/// different Java method name.
		/// </summary>
		[Register ("startOrUpdateChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetStartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StartOrUpdateChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "startOrUpdateChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (channelMediaRelayConfiguration);
				global::System.GC.KeepAlive (connection);
			}
		}
	}
}
