/*
 * Lets managed code call methods on a Java object whose class derives from the bound abstract
 * engine-internal type, by wrapping its JNI handle and forwarding each override to Java; the class
 * is registered with DoNotGenerateAcw, so no Java wrapper class is generated for it. Each method
 * fills a stack-allocated JniArgumentValue array in the exact order of the JNI signature in its
 * __id string, asks the _members table to make a virtual Java call, and returns the result
 * unchanged. Managed strings become Java local references that are deleted in a finally block,
 * while wrapper arguments are passed by raw handle, or IntPtr.Zero for null, and kept reachable
 * with GC.KeepAlive until the call returns. The methods share no state beyond _members and the
 * wrapped handle, and none requires a particular call order on the managed side.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	[global::Android.Runtime.RegisterAttribute ("io/agora/rtc2/RtcEngineInternal", DoNotGenerateAcw=true)]
	internal partial class RtcEngineInternalInvoker : global::JalraLia.Xamarin.Android.RtcEngineInternal {

		/// <summary>
		/// Returns the same _members table that every method below uses for lookups, so the base
		/// binding machinery and these calls resolve against one Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Derived from _members' managed peer type, so this property and JniPeerMembers always
		/// describe the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base constructor how to treat
		/// ownership of that reference, and nothing else is set up here.
		/// </summary>
		public RtcEngineInternalInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("enableTransportQualityIndication", "(Z)I", "GetEnableTransportQualityIndication_ZHandler")]
		public override unsafe int EnableTransportQualityIndication (bool enabled)
		{
			// The key is the Java method name, a dot, and the JNI signature; it must match the
			// Java declaration exactly, or the method lookup fails when the call is made.
			const string __id = "enableTransportQualityIndication.(Z)I";

			// One slot per Java parameter, on the stack, so the call makes no heap allocation; the
			// array lives only for this call and must not escape it.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// The abstract-method invoke makes an ordinary virtual call on the wrapped Java
			// object, so whichever Java subclass implements the method runs.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The only method here that returns an object: three Java strings and an int go in, and a
		/// Java String comes back and is converted to a managed string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("makeQualityReportUrl", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "GetMakeQualityReportUrl_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public override unsafe string MakeQualityReportUrl (string channel, string listenerUid, string speakerUid, int format)
		{
			// All three local references are created before the try, so the finally block can
			// delete each of them whether the Java call returns or throws.
			IntPtr native_channel = global::Android.Runtime.JNIEnv.NewString (channel);
			IntPtr native_listenerUid = global::Android.Runtime.JNIEnv.NewString (listenerUid);
			IntPtr native_speakerUid = global::Android.Runtime.JNIEnv.NewString (speakerUid);
			const string __id = "makeQualityReportUrl.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;";

			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_channel);
				__args [1] = new JniArgumentValue (native_listenerUid);
				__args [2] = new JniArgumentValue (native_speakerUid);
				__args [3] = new JniArgumentValue (format);
				// The result is a JNI reference to a Java String, not a managed value, and it
				// still has to be converted and released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef copies the Java text into a managed string and
				// takes ownership of the returned local reference, so __rm needs no separate
				// delete.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally releases the argument strings even when the call throws;
				// otherwise repeated calls on a long-lived native thread could fill its local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channel);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_listenerUid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_speakerUid);
			}
		}

		/// <summary>
		/// Same shape as EnableTransportQualityIndication: signature (Z)I, with isMonitoring in
		/// slot 0 and the Java int passed straight back.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("monitorAudioRouteChange", "(Z)I", "GetMonitorAudioRouteChange_ZHandler")]
		public override unsafe int MonitorAudioRouteChange (bool isMonitoring)
		{
			const string __id = "monitorAudioRouteChange.(Z)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isMonitoring);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Signature (I)I: syncCallTimeout is passed as a Java int as it stands, with no range
		/// check on the managed side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setApiCallMode", "(I)I", "GetSetApiCallMode_IHandler")]
		public override unsafe int SetApiCallMode (int syncCallTimeout)
		{
			const string __id = "setApiCallMode.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (syncCallTimeout);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Signature (Ljava/lang/String;Z)I: the profile text is converted to a Java string in slot
		/// 0, and merge goes in slot 1 as a boolean.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setProfile", "(Ljava/lang/String;Z)I", "GetSetProfile_Ljava_lang_String_ZHandler")]
		public override unsafe int SetProfile (string profile, bool merge)
		{
			// The local reference is made before the try so that the finally below can always
			// delete it.
			IntPtr native_profile = global::Android.Runtime.JNIEnv.NewString (profile);
			const string __id = "setProfile.(Ljava/lang/String;Z)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_profile);
				__args [1] = new JniArgumentValue (merge);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the string needs cleanup here; the boolean is a primitive passed by value.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_profile);
			}
		}

		/// <summary>
		/// This overload takes the android.opengl EGLContext; its JNI signature
		/// ILandroid/opengl/EGLContext;IIJ reads as int, object, int, int, long, so ts travels as a
		/// 64-bit Java long in slot 4.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTextureId", "(ILandroid/opengl/EGLContext;IIJ)I", "GetSetTextureId_ILandroid_opengl_EGLContext_IIJHandler")]
		public override unsafe int SetTextureId (int id, global::Android.Opengl.EGLContext eglContext, int width, int height, long ts)
		{
			const string __id = "setTextureId.(ILandroid/opengl/EGLContext;IIJ)I";

			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (id);
				// Casting to object compares the reference itself and bypasses any == overload,
				// and the cast to Java.Lang.Object reaches Handle; a null context is sent as
				// IntPtr.Zero, which Java sees as null.
				__args [1] = new JniArgumentValue ((((object) eglContext) != null) ? ((global::Java.Lang.Object) eglContext).Handle : global::System.IntPtr.Zero);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (ts);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrapper reachable until after the Java call, so its handle
				// cannot be released by collection while Java is still using the raw pointer taken
				// from it.
				GC.KeepAlive (eglContext);
			}
		}

		/// <summary>
		/// Differs from the overload above only in the javax.microedition.khronos.egl EGLContext
		/// type; the JNI signature in __id is what picks the matching Java overload.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setTextureId", "(ILjavax/microedition/khronos/egl/EGLContext;IIJ)I", "GetSetTextureId_ILjavax_microedition_khronos_egl_EGLContext_IIJHandler")]
		public override unsafe int SetTextureId (int id, global::Javax.Microedition.Khronos.Egl.EGLContext eglContext, int width, int height, long ts)
		{
			const string __id = "setTextureId.(ILjavax/microedition/khronos/egl/EGLContext;IIJ)I";

			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue ((((object) eglContext) != null) ? ((global::Java.Lang.Object) eglContext).Handle : global::System.IntPtr.Zero);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (ts);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (eglContext);
			}
		}

		/// <summary>
		/// Forwards the android.opengl context as a single object argument; signature
		/// (Landroid/opengl/EGLContext;)I.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateSharedContext", "(Landroid/opengl/EGLContext;)I", "GetUpdateSharedContext_Landroid_opengl_EGLContext_Handler")]
		public override unsafe int UpdateSharedContext (global::Android.Opengl.EGLContext sharedContext)
		{
			const string __id = "updateSharedContext.(Landroid/opengl/EGLContext;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) sharedContext) != null) ? ((global::Java.Lang.Object) sharedContext).Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (sharedContext);
			}
		}

		/// <summary>
		/// Khronos EGL counterpart of the overload above, told apart only by the parameter type in
		/// its JNI signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateSharedContext", "(Ljavax/microedition/khronos/egl/EGLContext;)I", "GetUpdateSharedContext_Ljavax_microedition_khronos_egl_EGLContext_Handler")]
		public override unsafe int UpdateSharedContext (global::Javax.Microedition.Khronos.Egl.EGLContext sharedContext)
		{
			const string __id = "updateSharedContext.(Ljavax/microedition/khronos/egl/EGLContext;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) sharedContext) != null) ? ((global::Java.Lang.Object) sharedContext).Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (sharedContext);
			}
		}

		/// <summary>
		/// Mixes both cleanup styles: the URL string is a local reference that is deleted, while
		/// options and connection are wrappers that are only kept alive, and their order in the
		/// finally does not matter.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addVideoWatermarkEx", "(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;Lio/agora/rtc2/RtcConnection;)I", "GetAddVideoWatermarkEx_Ljava_lang_String_Lio_agora_rtc2_video_WatermarkOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int AddVideoWatermarkEx (string watermarkUrl, global::JalraLia.Xamarin.Android.Video.WatermarkOptions options, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			IntPtr native_watermarkUrl = global::Android.Runtime.JNIEnv.NewString (watermarkUrl);
			const string __id = "addVideoWatermarkEx.(Ljava/lang/String;Lio/agora/rtc2/video/WatermarkOptions;Lio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_watermarkUrl);
				// Wrapper types expose Handle directly, so no cast to Java.Lang.Object is needed,
				// unlike the EGLContext arguments above.
				__args [1] = new JniArgumentValue ((((object) options) != null) ? options.Handle : global::System.IntPtr.Zero);
				__args [2] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_watermarkUrl);
				GC.KeepAlive (options);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// volume goes through as a Java int with no range check here, followed by the connection
		/// handle; signature (ILio/agora/rtc2/RtcConnection;)I.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("adjustRecordingSignalVolumeEx", "(ILio/agora/rtc2/RtcConnection;)I", "GetAdjustRecordingSignalVolumeEx_ILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int AdjustRecordingSignalVolumeEx (int volume, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "adjustRecordingSignalVolumeEx.(ILio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (volume);
				__args [1] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// uid and volume are both ints, so swapping slots 0 and 1 would still compile and match
		/// the signature; for example, uid 5 and volume 100 would reach Java as uid 100 and volume
		/// 5.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("adjustUserPlaybackSignalVolumeEx", "(IILio/agora/rtc2/RtcConnection;)I", "GetAdjustUserPlaybackSignalVolumeEx_IILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int AdjustUserPlaybackSignalVolumeEx (int uid, int volume, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "adjustUserPlaybackSignalVolumeEx.(IILio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (volume);
				__args [2] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Takes only the connection, which becomes slot 0 or Java null when it is null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("clearVideoWatermarkEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int ClearVideoWatermarkEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "clearVideoWatermarkEx.(Lio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Boolean overload, signature (ZZL…)I: reliable goes in slot 0 and ordered in slot 1, and
		/// because both are booleans an order mistake would not be caught.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createDataStreamEx", "(ZZLio/agora/rtc2/RtcConnection;)I", "GetCreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int CreateDataStreamEx (bool reliable, bool ordered, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "createDataStreamEx.(ZZLio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (reliable);
				__args [1] = new JniArgumentValue (ordered);
				__args [2] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Config-object overload: both arguments are wrappers, so both are passed by handle and
		/// both are kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createDataStreamEx", "(Lio/agora/rtc2/DataStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetCreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int CreateDataStreamEx (global::JalraLia.Xamarin.Android.DataStreamConfig config, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "createDataStreamEx.(Lio/agora/rtc2/DataStreamConfig;Lio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((((object) config) != null) ? config.Handle : global::System.IntPtr.Zero);
				__args [1] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (config);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Signature IIZ then the connection: interval and smooth are both ints in slots 0 and 1,
		/// and reportVad is the boolean in slot 2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("enableAudioVolumeIndicationEx", "(IIZLio/agora/rtc2/RtcConnection;)I", "GetEnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int EnableAudioVolumeIndicationEx (int interval, int smooth, bool reportVad, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "enableAudioVolumeIndicationEx.(IIZLio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (interval);
				__args [1] = new JniArgumentValue (smooth);
				__args [2] = new JniArgumentValue (reportVad);
				__args [3] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Marked obsolete, so callers get a compiler warning, but the call is still forwarded to
		/// Java the same way as the others.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("enableDualStreamModeEx", "(ZLio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetEnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		[global::System.Obsolete (@"deprecated")]
		public override unsafe int EnableDualStreamModeEx (bool enabled, global::JalraLia.Xamarin.Android.SimulcastStreamConfig streamConfig, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "enableDualStreamModeEx.(ZLio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((((object) streamConfig) != null) ? streamConfig.Handle : global::System.IntPtr.Zero);
				__args [2] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (streamConfig);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Returns the Java int state code directly; no mapping to a managed enum happens here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getConnectionStateEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetGetConnectionStateEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int GetConnectionStateEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "getConnectionStateEx.(Lio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Java receives a reference to the object behind userInfo rather than a new object, so the
		/// call works on the very object the caller passed in.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getUserInfoByUidEx", "(ILio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", "GetGetUserInfoByUidEx_ILio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int GetUserInfoByUidEx (int uid, global::JalraLia.Xamarin.Android.UserInfo userInfo, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "getUserInfoByUidEx.(ILio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((((object) userInfo) != null) ? userInfo.Handle : global::System.IntPtr.Zero);
				__args [2] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (userInfo);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Same as GetUserInfoByUidEx, except that the key is a string, which needs a local
		/// reference that is deleted in the finally block.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getUserInfoByUserAccountEx", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", "GetGetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int GetUserInfoByUserAccountEx (string userAccount, global::JalraLia.Xamarin.Android.UserInfo userInfo, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			IntPtr native_userAccount = global::Android.Runtime.JNIEnv.NewString (userAccount);
			const string __id = "getUserInfoByUserAccountEx.(Ljava/lang/String;Lio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_userAccount);
				__args [1] = new JniArgumentValue ((((object) userInfo) != null) ? userInfo.Handle : global::System.IntPtr.Zero);
				__args [2] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAccount);
				GC.KeepAlive (userInfo);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The token is converted to a Java string, while connection, options and eventHandler are
		/// passed by handle, and each of them may become Java null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("joinChannelEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "GetJoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
		public override unsafe int JoinChannelEx (string token, global::JalraLia.Xamarin.Android.RtcConnection connection, global::JalraLia.Xamarin.Android.ChannelMediaOptions options, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler eventHandler)
		{
			// Created before the try so that the finally block always deletes it, even if a handle
			// read or the Java call throws.
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			const string __id = "joinChannelEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I";

			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				__args [2] = new JniArgumentValue ((((object) options) != null) ? options.Handle : global::System.IntPtr.Zero);
				__args [3] = new JniArgumentValue ((((object) eventHandler) != null) ? eventHandler.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				GC.KeepAlive (connection);
				GC.KeepAlive (options);
				GC.KeepAlive (eventHandler);
			}
		}

		/// <summary>
		/// Three strings go in slots 0–2, token, channelId and userAccount, in that order; since
		/// all three are strings, a misordering would only show up at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("joinChannelWithUserAccountEx", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "GetJoinChannelWithUserAccountEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
		public override unsafe int JoinChannelWithUserAccountEx (string token, string channelId, string userAccount, global::JalraLia.Xamarin.Android.ChannelMediaOptions options, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler eventHandler)
		{
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			IntPtr native_userAccount = global::Android.Runtime.JNIEnv.NewString (userAccount);
			const string __id = "joinChannelWithUserAccountEx.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I";

			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelId);
				__args [2] = new JniArgumentValue (native_userAccount);
				__args [3] = new JniArgumentValue ((((object) options) != null) ? options.Handle : global::System.IntPtr.Zero);
				__args [4] = new JniArgumentValue ((((object) eventHandler) != null) ? eventHandler.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAccount);
				GC.KeepAlive (options);
				GC.KeepAlive (eventHandler);
			}
		}

		/// <summary>
		/// One-argument overload; the JNI signature, not the managed parameter count, is what
		/// selects the Java method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("leaveChannelEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int LeaveChannelEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "leaveChannelEx.(Lio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Two-argument overload with LeaveChannelOptions; both wrappers are kept alive until the
		/// call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("leaveChannelEx", "(Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannelEx_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
		public override unsafe int LeaveChannelEx (global::JalraLia.Xamarin.Android.RtcConnection connection, global::JalraLia.Xamarin.Android.LeaveChannelOptions options)
		{
			const string __id = "leaveChannelEx.(Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/LeaveChannelOptions;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				__args [1] = new JniArgumentValue ((((object) options) != null) ? options.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// muted goes in slot 0 as a boolean and the connection in slot 1; signature (ZL…)I.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("muteAllRemoteAudioStreamsEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteAllRemoteAudioStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteAllRemoteAudioStreamsEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "muteAllRemoteAudioStreamsEx.(ZLio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				__args [1] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Same two-slot layout as the audio variant, with only the Java method name in __id
		/// changed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("muteAllRemoteVideoStreamsEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteAllRemoteVideoStreamsEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "muteAllRemoteVideoStreamsEx.(ZLio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				__args [1] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// A boolean, then the connection handle; the Java int result is returned without
		/// interpretation.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("muteLocalAudioStreamEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteLocalAudioStreamEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "muteLocalAudioStreamEx.(ZLio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				__args [1] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Last of the four mute forwarders, with the same layout: muted in slot 0 and the
		/// connection in slot 1, kept alive through the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("muteLocalVideoStreamEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteLocalVideoStreamEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "muteLocalVideoStreamEx.(ZLio/agora/rtc2/RtcConnection;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (muted);
				__args [1] = new JniArgumentValue ((((object) connection) != null) ? connection.Handle : global::System.IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (connection);
			}
		}
	}
}
