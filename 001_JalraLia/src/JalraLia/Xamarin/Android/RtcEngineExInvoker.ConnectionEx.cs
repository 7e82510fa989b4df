/*
 * Forwards each RtcEngineEx operation from managed code to the same-named method of the Java
 * object this instance wraps, over JNI. Every method takes the same path: it turns string
 * arguments into JNI local references, packs all arguments into a stack-allocated JniArgumentValue
 * array in the order the JNI signature lists them, and calls the Java method through the shared
 * _members table using a "name.signature" key. It then returns the int that Java gives back. A
 * finally block frees the string references and keeps the managed wrapper arguments reachable
 * until Java has returned. No argument is checked here, and a managed null reaches Java as a null
 * reference (IntPtr.Zero).
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']"
	[global::Android.Runtime.Register ("io/agora/rtc2/RtcEngineEx", DoNotGenerateAcw=true)]
	internal partial class RtcEngineExInvoker : global::JalraLia.Xamarin.Android.RtcEngineEx {

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. handle is its JNI
		/// reference, and transfer tells the base class whether to take over a local reference,
		/// take over a global reference, or leave the caller's reference untouched. The constructor
		/// body is empty because all handle bookkeeping happens in the base constructor.
		/// </summary>
		public RtcEngineExInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Gives the Java.Interop runtime the member table that every method below uses to look up
		/// and call Java methods. The two attributes hide this plumbing from debugger views and
		/// from editor completion. It does not change behaviour.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Takes the threshold type from the managed peer type in _members, so it comes from the
		/// same table the invocations use and is not stated a second time.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override  global::System.Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='addVideoWatermarkEx' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.video.WatermarkOptions'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("addVideoWatermarkEx", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;Lio/agora/rtc2/RtcConnection;)I", "GetAddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int AddVideoWatermarkEx (string watermarkUrl, global::JalraLia.Xamarin.Android.Video.WatermarkOptions options, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The Java string is created before the try. That way the finally block only deletes a
			// reference that was actually made. The local reference counts against the thread's
			// JNI local reference table until DeleteLocalRef releases it.
			var native_watermarkUrl = global::Android.Runtime.JNIEnv.NewString (watermarkUrl);
			try {
				// stackalloc puts the three argument slots on this thread's stack, with no heap
				// allocation. The pointer is only valid until the method returns. That is long
				// enough because the Java call below is synchronous and finishes before the
				// return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot indexes must follow the JNI signature exactly: String, then
				// WatermarkOptions, then RtcConnection. Assigning them in another order would
				// still compile but would hand Java objects of the wrong type.
				__args [0] = new JniArgumentValue (native_watermarkUrl);
				// A null wrapper becomes IntPtr.Zero, which Java sees as null. Otherwise the
				// wrapper's Handle, its JNI reference to the Java object, is passed. The object is
				// shared, not copied.
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("addVideoWatermarkEx.(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				// The int goes back to the caller unchanged. This wrapper neither interprets it
				// nor turns it into an exception.
				return __rm;
			} finally {
				// Runs on every path, including when the Java call throws, so the string reference
				// is never left in the local table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_watermarkUrl);
				// GC.KeepAlive keeps options and connection reachable up to this point. Without it
				// the collector could reclaim a wrapper once its Handle had been read, and release
				// the Java reference while Java was still using it.
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='adjustRecordingSignalVolumeEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("adjustRecordingSignalVolumeEx", "(ILio/agora/rtc2/RtcConnection;)I", "GetAdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int AdjustRecordingSignalVolumeEx (int volume, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// There is no string argument, so nothing is created before the try. The finally block
			// only has to keep the connection wrapper alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// volume is passed as a Java int with no range check or scaling here, so whatever
				// the caller supplies reaches Java as is.
				__args [0] = new JniArgumentValue (volume);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustRecordingSignalVolumeEx.(ILio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='adjustUserPlaybackSignalVolumeEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("adjustUserPlaybackSignalVolumeEx", "(IILio/agora/rtc2/RtcConnection;)I", "GetAdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int AdjustUserPlaybackSignalVolumeEx (int uid, int volume, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Same shape as the single-volume method, with a user id added in front.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// uid and volume are both ints, so swapping these two assignments would still
				// compile but would send the volume as the user id. The order must match (II...).
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (volume);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("adjustUserPlaybackSignalVolumeEx.(IILio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Only connection needs KeepAlive, because uid and volume are plain values copied
				// into the argument slots.
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='clearVideoWatermarkEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("clearVideoWatermarkEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int ClearVideoWatermarkEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// With a single slot, a null connection still makes the call, and Java receives null
			// as its only argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// If the name or signature in the key did not match a Java method, the failure
				// would only appear when the method is looked up at run time, not at build time.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("clearVideoWatermarkEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='createDataStreamEx' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("createDataStreamEx", "(ZZLio/agora/rtc2/RtcConnection;)I", "GetCreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int CreateDataStreamEx (bool reliable, bool ordered, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// First of two CreateDataStreamEx overloads. C# overload resolution picks between them
			// by argument types, and each passes a key carrying its own full signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Booleans cross as JNI jboolean values, marked Z in the signature, with reliable
				// first and then ordered, matching (ZZ...).
				__args [0] = new JniArgumentValue (reliable);
				__args [1] = new JniArgumentValue (ordered);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// On the Java side the two createDataStreamEx methods share a name, so the
				// signature part of this key is what selects the two-boolean version.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("createDataStreamEx.(ZZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='createDataStreamEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.DataStreamConfig'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("createDataStreamEx", "(Lio/agora/rtc2/DataStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetCreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int CreateDataStreamEx (global::JalraLia.Xamarin.Android.DataStreamConfig config, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Overload that takes a DataStreamConfig object in place of the two booleans. The
			// key's signature selects the Java method with that parameter list.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("createDataStreamEx.(Lio/agora/rtc2/DataStreamConfig;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Both object arguments are kept alive. A wrapper left out of this list could be
				// collected while the call is still in progress.
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='enableAudioVolumeIndicationEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("enableAudioVolumeIndicationEx", "(IIZLio/agora/rtc2/RtcConnection;)I", "GetEnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int EnableAudioVolumeIndicationEx (int interval, int smooth, bool reportVad, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Four slots in signature order (IIZL...;)I: interval and smooth as ints, reportVad as
			// a boolean, then the connection.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (interval);
				__args [1] = new JniArgumentValue (smooth);
				__args [2] = new JniArgumentValue (reportVad);
				__args [3] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The ints go through unchanged. No unit conversion or validation happens in this
				// wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("enableAudioVolumeIndicationEx.(IIZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='enableDualStreamModeEx' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.SimulcastStreamConfig'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Obsolete (@"deprecated")]
		[Register ("enableDualStreamModeEx", "(ZLio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetEnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int EnableDualStreamModeEx (bool enabled, global::JalraLia.Xamarin.Android.SimulcastStreamConfig streamConfig, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Marked obsolete, so callers get a build warning, but the call path is the same as
			// for the other methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				// streamConfig may be null, in which case Java receives null for the second
				// parameter.
				__args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("enableDualStreamModeEx.(ZLio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (streamConfig);
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='getConnectionStateEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("getConnectionStateEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetGetConnectionStateEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int GetConnectionStateEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The connection state comes back as a plain int. This method does not map it to an
			// enum or check its range.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Result and arguments follow the same pattern as the other connection-only
				// methods, such as ClearVideoWatermarkEx.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getConnectionStateEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='getUserInfoByUidEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.UserInfo'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("getUserInfoByUidEx", "(ILio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", "GetGetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int GetUserInfoByUidEx (int uid, global::JalraLia.Xamarin.Android.UserInfo userInfo, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// userInfo is handed over as its Handle, the reference to the wrapped Java object, so
			// Java works on that very object rather than a copy.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				// As with every object slot, a null userInfo becomes IntPtr.Zero.
				__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getUserInfoByUidEx.(ILio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Both wrappers stay reachable until Java returns, so the Java object behind
				// userInfo cannot be released mid-call.
				global::System.GC.KeepAlive (userInfo);
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='getUserInfoByUserAccountEx' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.UserInfo'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("getUserInfoByUserAccountEx", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", "GetGetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int GetUserInfoByUserAccountEx (string userAccount, global::JalraLia.Xamarin.Android.UserInfo userInfo, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// userAccount becomes a new Java string local reference used only for this call. It is
			// released in finally, so nothing of it remains after return.
			var native_userAccount = global::Android.Runtime.JNIEnv.NewString (userAccount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_userAccount);
				__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Same pattern as the uid lookup, except the first signature entry is
				// Ljava/lang/String; in place of I.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getUserInfoByUserAccountEx.(Ljava/lang/String;Lio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAccount);
				global::System.GC.KeepAlive (userInfo);
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='joinChannelEx' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.RtcConnection'] and parameter[3][@type='io.agora.rtc2.ChannelMediaOptions'] and parameter[4][@type='io.agora.rtc2.IRtcEngineEventHandler']]"
		[Register ("joinChannelEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "GetJoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
		public override unsafe int JoinChannelEx (string token, global::JalraLia.Xamarin.Android.RtcConnection connection, global::JalraLia.Xamarin.Android.ChannelMediaOptions options, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler eventHandler)
		{
			// The token string is converted before the try, for the same reason as the other
			// string arguments: finally must only delete a reference that exists.
			var native_token = global::Android.Runtime.JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// eventHandler is cast to Java.Lang.Object to reach its Handle, like the other
				// wrappers. Only its JNI reference crosses to Java.
				__args [3] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannelEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", this, __args);
				return __rm;
			} finally {
				// The token reference is deleted first, then three wrappers are kept alive. Each
				// step is independent, so their order within finally does not affect the result.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::System.GC.KeepAlive (connection);
				global::System.GC.KeepAlive (options);
				// KeepAlive covers only the span of this call. Nothing in this method holds
				// eventHandler after it returns.
				global::System.GC.KeepAlive (eventHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='joinChannelWithUserAccountEx' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.agora.rtc2.ChannelMediaOptions'] and parameter[5][@type='io.agora.rtc2.IRtcEngineEventHandler']]"
		[Register ("joinChannelWithUserAccountEx", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "GetJoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
		public override unsafe int JoinChannelWithUserAccountEx (string token, string channelId, string userAccount, global::JalraLia.Xamarin.Android.ChannelMediaOptions options, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler eventHandler)
		{
			// Three Java strings are created in turn: token, channelId, userAccount. Each gets its
			// own DeleteLocalRef in finally.
			var native_token = global::Android.Runtime.JNIEnv.NewString (token);
			var native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			var native_userAccount = global::Android.Runtime.JNIEnv.NewString (userAccount);
			try {
				// Five slots in signature order: three strings, then ChannelMediaOptions, then
				// IRtcEngineEventHandler. No RtcConnection is passed, unlike JoinChannelEx.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelId);
				__args [2] = new JniArgumentValue (native_userAccount);
				__args [3] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [4] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				// The signature begins with three Ljava/lang/String; entries, so the string slots
				// must stay in token, channelId, userAccount order to reach the right Java
				// parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannelWithUserAccountEx.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", this, __args);
				return __rm;
			} finally {
				// All three string references are freed even if the call throws. Leaving one would
				// use up a JNI local reference slot until the native frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAccount);
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (eventHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='leaveChannelEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("leaveChannelEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int LeaveChannelEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// One-parameter overload. Its key selects the Java leaveChannelEx that takes only a
			// connection, not the one that also takes LeaveChannelOptions.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("leaveChannelEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='leaveChannelEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.RtcConnection'] and parameter[2][@type='io.agora.rtc2.LeaveChannelOptions']]"
		[Register ("leaveChannelEx", "(Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
		public override unsafe int LeaveChannelEx (global::JalraLia.Xamarin.Android.RtcConnection connection, global::JalraLia.Xamarin.Android.LeaveChannelOptions options)
		{
			// Two-parameter overload. Here connection is in slot 0 and options in slot 1, matching
			// (Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/LeaveChannelOptions;)I.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("leaveChannelEx.(Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/LeaveChannelOptions;)I", this, __args);
				return __rm;
			} finally {
				// Both wrappers are kept alive. A null options is still passed, and reaches Java
				// as null.
				global::System.GC.KeepAlive (connection);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteAllRemoteAudioStreamsEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteAllRemoteAudioStreamsEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteAllRemoteAudioStreamsEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The mute methods below share one shape: a boolean followed by a connection, with
			// signature (ZL...;)I. Only the Java method key differs between them.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// muted crosses as a jboolean. Both true and false go through to Java unchanged.
				__args [0] = new JniArgumentValue (muted);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteAllRemoteAudioStreamsEx.(ZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteAllRemoteVideoStreamsEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteAllRemoteVideoStreamsEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteAllRemoteVideoStreamsEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Same shape as the remote audio variant. A typo in the name part of the key would
			// surface only when the method is looked up at run time.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteAllRemoteVideoStreamsEx.(ZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteLocalAudioStreamEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteLocalAudioStreamEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteLocalAudioStreamEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// As in the other mute methods, the returned int is Java's result, passed straight
			// back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				// A null connection is not rejected here. Java receives null and decides what to
				// do.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteLocalAudioStreamEx.(ZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteLocalVideoStreamEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteLocalVideoStreamEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteLocalVideoStreamEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Local video variant of the same boolean-plus-connection pattern.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteLocalVideoStreamEx.(ZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteRecordingSignalEx' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteRecordingSignalEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRecordingSignalEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Recording-signal variant. Only the name in the key separates it from the other
			// three-slot boolean methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRecordingSignalEx.(ZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteRemoteAudioStreamEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteRemoteAudioStreamEx", "(IZLio/agora/rtc2/RtcConnection;)I", "GetMuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRemoteAudioStreamEx (int uid, bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Three slots in the order uid, muted, connection, matching (IZL...;)I.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// uid is an int and muted a boolean, so the JniArgumentValue constructors pick
				// different JNI value kinds for the two slots.
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (muted);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRemoteAudioStreamEx.(IZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='muteRemoteVideoStreamEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("muteRemoteVideoStreamEx", "(IZLio/agora/rtc2/RtcConnection;)I", "GetMuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRemoteVideoStreamEx (int uid, bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (muted);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRemoteVideoStreamEx.(IZLio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='pauseAllChannelMediaRelayEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("pauseAllChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetPauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int PauseAllChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Single-connection shape again: one slot, a null connection becomes Java null, and
			// KeepAlive protects the wrapper until return.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAllChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='pushExternalEncodedVideoFrameEx' and count(parameter)=3 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='io.agora.rtc2.video.EncodedVideoFrameInfo'] and parameter[3][@type='int']]"
		[Register ("pushExternalEncodedVideoFrameEx", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;I)I", "GetPushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_IHandler")]
		public override unsafe int PushExternalEncodedVideoFrameEx (global::Java.Nio.ByteBuffer data, global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo frameInfo, int videoTrackId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Only the ByteBuffer's handle crosses JNI. This method does not copy the buffer's
				// bytes.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue ((frameInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameInfo).Handle);
				__args [2] = new JniArgumentValue (videoTrackId);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalEncodedVideoFrameEx.(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;I)I", this, __args);
				return __rm;
			} finally {
				// data and frameInfo are kept alive, so neither Java object can be released while
				// Java reads the frame. videoTrackId is a plain value and needs no KeepAlive.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (frameInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='pushExternalVideoFrameEx' and count(parameter)=2 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='int']]"
		[Register ("pushExternalVideoFrameEx", "(Lio/agora/base/VideoFrame;I)I", "GetPushExternalVideoFrameEx_Lio_agora_base_VideoFrame_IHandler")]
		public override unsafe int PushExternalVideoFrameEx (global::JalraLia.Xamarin.Android.Base.VideoFrame frame, int videoTrackId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null frame is forwarded as Java null. No check is made in this method.
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue (videoTrackId);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalVideoFrameEx.(Lio/agora/base/VideoFrame;I)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='pushExternalVideoFrameEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.AgoraVideoFrame'] and parameter[2][@type='int']]"
		[Register ("pushExternalVideoFrameEx", "(Lio/agora/rtc2/video/AgoraVideoFrame;I)I", "GetPushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_IHandler")]
		public override unsafe int PushExternalVideoFrameEx (global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame frame, int videoTrackId)
		{
			// Overload taking the Video.AgoraVideoFrame type. Because C# resolves it by parameter
			// type, its key must name that class in the signature, or the other Java overload
			// would be called.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue (videoTrackId);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalVideoFrameEx.(Lio/agora/rtc2/video/AgoraVideoFrame;I)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='resumeAllChannelMediaRelayEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("resumeAllChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetResumeAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int ResumeAllChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Same single-connection shape as PauseAllChannelMediaRelayEx. Only the Java method
			// key differs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAllChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// As everywhere in this class, KeepAlive sits in finally, so the connection
				// wrapper stays reachable even when the Java call throws.
				global::System.GC.KeepAlive (connection);
			}
		}

	}
}
