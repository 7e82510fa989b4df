/*
 * Bridges a group of int-returning Java instance methods of the bound engine class to C# in both
 * directions. Each public override packs its arguments into a stack buffer of JNI values and calls
 * the Java method by a "name.signature" key, returning the Java int unchanged. The static n_
 * methods are the reverse path: Java reaches them through delegates that the Get...Handler methods
 * create once and cache, and they turn raw handles back into managed wrappers before dispatching
 * to the virtual C# method. Object arguments travel as existing handles, or zero for null. Strings
 * become Java local references that are deleted in a finally block, and wrappers are kept alive
 * until the Java call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using JalraLia.Xamarin.Android.Video;

namespace JalraLia.Xamarin.Android.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']"
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {

#pragma warning disable 0169
		/// <summary>
		/// Java reaches this when setupRemoteVideoEx runs on an object whose managed type overrides
		/// SetupRemoteVideoEx. It rebuilds managed wrappers from the raw JNI handles and dispatches
		/// through the virtual C# method so the override runs, handing its int straight back to
		/// Java.
		/// </summary>
		static int n_SetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remote, IntPtr native_connection)
		{
			// DoNotTransfer leaves the JNI reference owned by the Java caller, so the wrapper
			// looked up or created here never deletes it; the ! only silences the nullable warning
			// and performs no check.
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle becomes a null wrapper, and the ! on the call below passes that null
			// on to the override unchanged.
			global::JalraLia.Xamarin.Android.Video.VideoCanvas? remote = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoCanvas> (native_remote, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch: a managed subclass override runs here, and if it calls base the
			// request goes back to Java through the override below.
			int __rm = __this.SetupRemoteVideoEx (remote!, connection!);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setupRemoteVideoEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.VideoCanvas'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("setupRemoteVideoEx", "(Lio/agora/rtc2/video/VideoCanvas;Lio/agora/rtc2/RtcConnection;)I", "GetSetupRemoteVideoEx_Lio_agora_rtc2_video_VideoCanvas_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetupRemoteVideoEx (global::JalraLia.Xamarin.Android.Video.VideoCanvas? remote, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The lookup key has the form "javaName.jniSignature"; the signature lists two object
			// parameters (L...;) and an int return (I), and it must match the Java method exactly
			// or the JNI method lookup fails.
			const string __id = "setupRemoteVideoEx.(Lio/agora/rtc2/video/VideoCanvas;Lio/agora/rtc2/RtcConnection;)I";
			try {
				// Two slots, one per Java parameter in declaration order; stackalloc keeps the
				// buffer on the stack for this call only, which is why the method is marked
				// unsafe.
				var __args = stackalloc JniArgumentValue [2];
				// Null becomes a zero handle, which Java sees as null; otherwise the wrapper's
				// existing Handle is passed rather than a new reference.
				__args [0] = new JniArgumentValue ((remote == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remote).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Invokes the Java method on this object's Java peer through the member cache,
				// using the key above, and returns the Java int as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until after the Java call returns, so the
				// collector cannot finalize them and release their Java references while Java may
				// still be using the raw handles taken above.
				GC.KeepAlive (remote);
				GC.KeepAlive (connection);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate used as the native side of Java's startAudioMixing(String, boolean,
		/// int) for managed subclasses; the Register attribute's third argument names this method.
		/// The delegate is built on first request and kept in a static field, so later requests
		/// reuse one instance, and it stays reachable while native code holds it.
		/// </summary>
		static Delegate GetStartAudioMixing_Ljava_lang_String_ZIHandler ()
		{
			if (cb_startAudioMixing_Ljava_lang_String_ZI == null)
				cb_startAudioMixing_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_I) n_StartAudioMixing_Ljava_lang_String_ZI);
			return cb_startAudioMixing_Ljava_lang_String_ZI;
		}

		/// <summary>
		/// The path arrives as a raw jstring handle, while loopback and cycle arrive as plain
		/// values that need no conversion.
		/// </summary>
		static int n_StartAudioMixing_Ljava_lang_String_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, bool loopback, int cycle)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; DoNotTransfer leaves the local
			// reference for the JNI caller to clean up.
			string? filePath = global::Android.Runtime.JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			// Three arguments select the three-parameter overload, not the one with startPos.
			int __rm = __this.StartAudioMixing (filePath!, loopback, cycle);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startAudioMixing' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("startAudioMixing", "(Ljava/lang/String;ZI)I", "GetStartAudioMixing_Ljava_lang_String_ZIHandler")]
		public override unsafe int StartAudioMixing (global::System.String? filePath, bool loopback, int cycle)
		{
			// The Java string local reference is created before the try, so the finally can delete
			// it whether the call returns or throws.
			var native_filePath = JNIEnv.NewString (filePath);
			const string __id = "startAudioMixing.(Ljava/lang/String;ZI)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Slot order must follow the signature: path, then loopback, then cycle, because
				// JNI matches values by position.
				__args [0] = new JniArgumentValue (native_filePath);
				// The bool fills the Z slot as a JNI boolean.
				__args [1] = new JniArgumentValue (loopback);
				__args [2] = new JniArgumentValue (cycle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the local reference from NewString; without it each call would leave a
				// Java string in the thread's local reference table, and repeated calls from
				// managed code could fill that table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}


#pragma warning disable 0169
		static Delegate GetStartAudioMixing_Ljava_lang_String_ZIIHandler ()
		{
			if (cb_startAudioMixing_Ljava_lang_String_ZII == null)
				cb_startAudioMixing_Ljava_lang_String_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZII_I) n_StartAudioMixing_Ljava_lang_String_ZII);
			return cb_startAudioMixing_Ljava_lang_String_ZII;
		}

		/// <summary>
		/// startPos is the fourth value and, like cycle, arrives as a plain int.
		/// </summary>
		static int n_StartAudioMixing_Ljava_lang_String_ZII (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, bool loopback, int cycle, int startPos)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = global::Android.Runtime.JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			// Four arguments select the startPos overload of StartAudioMixing.
			int __rm = __this.StartAudioMixing (filePath!, loopback, cycle, startPos);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startAudioMixing' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("startAudioMixing", "(Ljava/lang/String;ZII)I", "GetStartAudioMixing_Ljava_lang_String_ZIIHandler")]
		public override unsafe int StartAudioMixing (global::System.String? filePath, bool loopback, int cycle, int startPos)
		{
			// As in the three-parameter overload, the string becomes a local reference outside the
			// try and is released in the finally.
			var native_filePath = JNIEnv.NewString (filePath);
			const string __id = "startAudioMixing.(Ljava/lang/String;ZII)I";
			try {
				// Four slots matching (Ljava/lang/String;ZII)I; for example StartAudioMixing(path,
				// true, 2, 500) fills them as the path handle, true, 2, 500.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (loopback);
				__args [2] = new JniArgumentValue (cycle);
				// startPos takes the last slot; putting it anywhere else would shift values into
				// the wrong Java parameters, since slots are matched by position.
				__args [3] = new JniArgumentValue (startPos);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Released even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for the configuration-object overload of startAudioRecording; _JniMarshal_PPL_I
		/// takes one object handle and returns int, the same shape the other single-object methods
		/// here use.
		/// </summary>
		static Delegate GetStartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_Handler ()
		{
			if (cb_startAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_ == null)
				cb_startAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_);
			return cb_startAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_;
		}

		/// <summary>
		/// The config handle is mapped to a managed AudioRecordingConfiguration wrapper without
		/// taking ownership of it.
		/// </summary>
		static int n_StartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The local is declared non-nullable and ! silences the warning, yet a zero handle
			// still yields null here.
			AudioRecordingConfiguration config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
			int __rm = __this.StartAudioRecording (config);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startAudioRecording' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.AudioRecordingConfiguration']]"
		[Register ("startAudioRecording", "(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I", "GetStartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_Handler")]
		public override unsafe int StartAudioRecording (global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration? config)
		{
			// The Java overload is chosen by parameter type: this one takes an
			// AudioRecordingConfiguration, the other takes a String and an int.
			const string __id = "startAudioRecording.(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The managed side passes the wrapper's existing handle rather than building a new
				// Java object from it.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (config);
			}
		}


#pragma warning disable 0169
		static Delegate GetStartAudioRecording_Ljava_lang_String_IHandler ()
		{
			if (cb_startAudioRecording_Ljava_lang_String_I == null)
				cb_startAudioRecording_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_StartAudioRecording_Ljava_lang_String_I);
			return cb_startAudioRecording_Ljava_lang_String_I;
		}

		/// <summary>
		/// quality arrives as a raw int and is forwarded without any range check.
		/// </summary>
		static int n_StartAudioRecording_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, int quality)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the path; the ! on the next line passes a null path on unchanged.
			string? filePath = global::Android.Runtime.JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			int __rm = __this.StartAudioRecording (filePath!, quality);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startAudioRecording' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("startAudioRecording", "(Ljava/lang/String;I)I", "GetStartAudioRecording_Ljava_lang_String_IHandler")]
		public override unsafe int StartAudioRecording (global::System.String? filePath, int quality)
		{
			// The local reference made for the path is paired with the DeleteLocalRef in the
			// finally.
			var native_filePath = JNIEnv.NewString (filePath);
			const string __id = "startAudioRecording.(Ljava/lang/String;I)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (quality);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// No KeepAlive is needed, because the only reference passed is the local string
				// this method created and now deletes.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for startCameraCapture. Both parameters are object handles, hence
		/// _JniMarshal_PPLL_I, and the source type is a Java object, not an int, because the
		/// signature uses the nested class Constants$VideoSourceType.
		/// </summary>
		static Delegate GetStartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler ()
		{
			if (cb_startCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_ == null)
				cb_startCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_);
			return cb_startCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_;
		}

		/// <summary>
		/// Neither handle is checked; both go through GetObject and then to the virtual method.
		/// </summary>
		static int n_StartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceType, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The $ in the Java name marks a nested class, which appears on the managed side as
			// Constants.VideoSourceType.
			global::JalraLia.Xamarin.Android.Constants.VideoSourceType? sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration? config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			// Both wrappers are passed with !, so nulls reach the override as they came.
			int __rm = __this.StartCameraCapture (sourceType!, config!);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startCameraCapture' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType'] and parameter[2][@type='io.agora.rtc2.video.CameraCapturerConfiguration']]"
		[Register ("startCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetStartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
		public override unsafe int StartCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType? sourceType, global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration? config)
		{
			// The $ must stay as in the JNI signature, since the dotted managed name would not
			// match the Java method.
			const string __id = "startCameraCapture.(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The source type is passed by handle like any other object.
				__args [0] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers stay alive until the Java call has finished with their handles.
				GC.KeepAlive (sourceType);
				GC.KeepAlive (config);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for startChannelMediaRelay, which takes only a configuration; the Ex variant
		/// below adds a connection.
		/// </summary>
		static Delegate GetStartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler ()
		{
			if (cb_startChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ == null)
				cb_startChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_);
			return cb_startChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		}

		/// <summary>
		/// Receives one object handle for the relay configuration.
		/// </summary>
		static int n_StartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The short type name resolves through the using of the Video namespace at the top.
			ChannelMediaRelayConfiguration channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer)!;
			int __rm = __this.StartChannelMediaRelay (channelMediaRelayConfiguration);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[Register ("startChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public override unsafe int StartChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration)
		{
			// This key differs from startChannelMediaRelayEx by method name as well as by
			// parameter count.
			const string __id = "startChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Kept alive so its Java reference outlives the call.
				GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for startChannelMediaRelayEx: two object handles in, int out.
		/// </summary>
		static Delegate GetStartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_);
			return cb_startChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Configuration first and connection second, matching the Java parameter order.
		/// </summary>
		static int n_StartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike connection on the next line, this local is declared non-nullable, with !
			// covering a possible null.
			ChannelMediaRelayConfiguration channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			// The connection goes last, matching the override's parameter order.
			int __rm = __this.StartChannelMediaRelayEx (channelMediaRelayConfiguration, connection!);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startChannelMediaRelayEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetStartChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StartChannelMediaRelayEx (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The key pairs the method name with its two object parameters and int return.
			const string __id = "startChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (channelMediaRelayConfiguration);
				GC.KeepAlive (connection);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for startDirectCdnStreaming, which takes three handles (event handler, URL
		/// string, options), hence PPLLL.
		/// </summary>
		static Delegate GetStartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler ()
		{
			if (cb_startDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ == null)
				cb_startDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_StartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_);
			return cb_startDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_;
		}

		/// <summary>
		/// The event handler arrives as a Java object and comes back as its managed peer or a
		/// wrapper typed by the interface.
		/// </summary>
		static int n_StartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler, IntPtr native_publishUrl, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			// The URL is a Java string, so it goes through GetString rather than GetObject.
			string? publishUrl = global::Android.Runtime.JNIEnv.GetString (native_publishUrl, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// All three values go to the virtual method in Java parameter order.
			int __rm = __this.StartDirectCdnStreaming (eventHandler!, publishUrl!, options!);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startDirectCdnStreaming' and count(parameter)=3 and parameter[1][@type='io.agora.rtc2.IDirectCdnStreamingEventHandler'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.DirectCdnStreamingMediaOptions']]"
		[Register ("startDirectCdnStreaming", "(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetStartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
		public override unsafe int StartDirectCdnStreaming (global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler? eventHandler, global::System.String? publishUrl, global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options)
		{
			// Only the URL needs a new local reference; the handler and options already have
			// handles through their wrappers.
			var native_publishUrl = JNIEnv.NewString (publishUrl);
			const string __id = "startDirectCdnStreaming.(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// The handler is passed by its existing handle, or zero if null.
				__args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				__args [1] = new JniArgumentValue (native_publishUrl);
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Cleanup covers both kinds of argument: the string reference this method made is
				// deleted, and the two wrappers it only borrowed are kept alive up to this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_publishUrl);
				GC.KeepAlive (eventHandler);
				GC.KeepAlive (options);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for the no-argument startEchoTest; PP_I means only the env and receiver
		/// pointers.
		/// </summary>
		static Delegate GetStartEchoTestHandler ()
		{
			if (cb_startEchoTest == null)
				cb_startEchoTest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartEchoTest);
			return cb_startEchoTest;
		}

		/// <summary>
		/// There are no arguments to convert, so only the receiver is resolved.
		/// </summary>
		static int n_StartEchoTest (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __rm = __this.StartEchoTest ();
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startEchoTest' and count(parameter)=0]"
		[Register ("startEchoTest", "()I", "GetStartEchoTestHandler")]
		public override unsafe int StartEchoTest ()
		{
			// ()I: no parameters, int return.
			const string __id = "startEchoTest.()I";
			// Passing null stands for an empty argument list, so no stack buffer or try/finally is
			// needed.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}


#pragma warning disable 0169
		static Delegate GetStartEchoTest_IHandler ()
		{
			if (cb_startEchoTest_I == null)
				cb_startEchoTest_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_StartEchoTest_I);
			return cb_startEchoTest_I;
		}

		/// <summary>
		/// The interval is an int passed straight through.
		/// </summary>
		static int n_StartEchoTest_I (IntPtr jnienv, IntPtr native__this, int intervalInSeconds)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __rm = __this.StartEchoTest (intervalInSeconds);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startEchoTest' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startEchoTest", "(I)I", "GetStartEchoTest_IHandler")]
		public override unsafe int StartEchoTest (int intervalInSeconds)
		{
			const string __id = "startEchoTest.(I)I";
			// There is no try/finally here: the only argument is a primitive, so nothing needs to
			// be kept alive or released.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (intervalInSeconds);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for the configuration overload of startEchoTest; it shares the PPL_I delegate
		/// type with the other single-object methods.
		/// </summary>
		static Delegate GetStartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_Handler ()
		{
			if (cb_startEchoTest_Lio_agora_rtc2_EchoTestConfiguration_ == null)
				cb_startEchoTest_Lio_agora_rtc2_EchoTestConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_);
			return cb_startEchoTest_Lio_agora_rtc2_EchoTestConfiguration_;
		}

		static int n_StartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// EchoTestConfiguration is written without a namespace prefix, so it resolves through
			// the namespaces in scope.
			EchoTestConfiguration config = global::Java.Lang.Object.GetObject<EchoTestConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
			int __rm = __this.StartEchoTest (config);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startEchoTest' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.EchoTestConfiguration']]"
		[Register ("startEchoTest", "(Lio/agora/rtc2/EchoTestConfiguration;)I", "GetStartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_Handler")]
		public override unsafe int StartEchoTest (EchoTestConfiguration? config)
		{
			// Same Java name as the two other overloads; only the signature part of the key tells
			// them apart.
			const string __id = "startEchoTest.(Lio/agora/rtc2/EchoTestConfiguration;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the configuration wrapper reachable through the call.
				GC.KeepAlive (config);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for startLastmileProbeTest, taking one object handle.
		/// </summary>
		static Delegate GetStartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_Handler ()
		{
			if (cb_startLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_ == null)
				cb_startLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_);
			return cb_startLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_;
		}

		static int n_StartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The config wrapper is obtained without taking ownership of the handle.
			LastmileProbeConfig config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.LastmileProbeConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			int __rm = __this.StartLastmileProbeTest (config);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startLastmileProbeTest' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.LastmileProbeConfig']]"
		[Register ("startLastmileProbeTest", "(Lio/agora/rtc2/internal/LastmileProbeConfig;)I", "GetStartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_Handler")]
		public override unsafe int StartLastmileProbeTest (global::JalraLia.Xamarin.Android.Internal.LastmileProbeConfig? config)
		{
			// As the signature shows, the parameter type lives in the same internal Java package
			// as this class.
			const string __id = "startLastmileProbeTest.(Lio/agora/rtc2/internal/LastmileProbeConfig;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (config);
			}
		}


#pragma warning disable 0169
		/// <summary>
		/// Handler for startLocalVideoTranscoder, taking one configuration handle.
		/// </summary>
		static Delegate GetStartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler ()
		{
			if (cb_startLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_ == null)
				cb_startLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_);
			return cb_startLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_;
		}

		static int n_StartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolved to the LocalTranscoderConfiguration wrapper; the ! carries a possible null
			// on to the override.
			LocalTranscoderConfiguration config = global::Java.Lang.Object.GetObject<LocalTranscoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
			int __rm = __this.StartLocalVideoTranscoder (config);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startLocalVideoTranscoder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LocalTranscoderConfiguration']]"
		[Register ("startLocalVideoTranscoder", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetStartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
		public override unsafe int StartLocalVideoTranscoder (LocalTranscoderConfiguration? config)
		{
			// The key is built from the Java name and its one-object signature.
			const string __id = "startLocalVideoTranscoder.(Lio/agora/rtc2/LocalTranscoderConfiguration;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Same reason as the other KeepAlive calls: the wrapper must outlive the Java
				// call's use of its handle.
				GC.KeepAlive (config);
			}
		}

	}
}
