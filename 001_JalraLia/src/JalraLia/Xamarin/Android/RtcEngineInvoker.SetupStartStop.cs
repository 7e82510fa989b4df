/*
 * Forwards each managed call on the engine wrapper to the Java method of the same name through JNI
 * and returns that method's int result as is. Every method follows one of a few shapes. Primitives
 * are copied straight into a stack-allocated argument block. Strings become Java local references
 * that are deleted in a finally block. Wrapped Java objects are passed by their handle, or a null
 * pointer for null, and are held alive with GC.KeepAlive until the call returns. Each call goes
 * through the shared _members accessor, keyed by the Java name plus its JNI signature, and keeps
 * no state between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	internal partial class RtcEngineInvoker : global::JalraLia.Xamarin.Android.RtcEngine {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVideoQualityParameters' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVideoQualityParameters", "(Z)I", "GetSetVideoQualityParameters_ZHandler")]
		public override unsafe int SetVideoQualityParameters (bool preferFrameRateOverImageQuality)
		{
			// The argument block lives on this method's stack frame, so it is valid only during
			// the invoke below. Its length must equal the number of parameters in the JNI
			// signature, which is one for (Z)I.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool constructor of JniArgumentValue makes a JNI boolean, matching the Z in the
			// signature.
			__args [0] = new JniArgumentValue (preferFrameRateOverImageQuality);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoQualityParameters.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVideoScenario' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoScenario']]"
		[Register ("setVideoScenario", "(Lio/agora/rtc2/Constants$VideoScenario;)I", "GetSetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_Handler")]
		public override unsafe int SetVideoScenario (global::JalraLia.Xamarin.Android.Constants.VideoScenario scenarioType)
		{
			// The try/finally exists so that the argument's managed wrapper stays reachable until
			// the Java call has finished, even if the call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A wrapped Java object is passed by its JNI handle. A null argument becomes a
				// null pointer, so the Java method receives null and this code does not
				// dereference anything.
				__args [0] = new JniArgumentValue (scenarioType == null ? IntPtr.Zero : ((global::Java.Lang.Object) scenarioType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoScenario.(Lio/agora/rtc2/Constants$VideoScenario;)I", this, __args);
			} finally {
				// Without this, the wrapper could become unreachable as soon as its Handle was
				// read, and the handle in the argument block might no longer be backed by a live
				// wrapper during the call.
				global::System.GC.KeepAlive (scenarioType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVoiceBeautifierParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setVoiceBeautifierParameters", "(III)I", "GetSetVoiceBeautifierParameters_IIIHandler")]
		public override unsafe int SetVoiceBeautifierParameters (int preset, int param1, int param2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (preset);
			__args [1] = new JniArgumentValue (param1);
			__args [2] = new JniArgumentValue (param2);
			// The int status from Java is not inspected here; the caller receives exactly the
			// value the Java side returned.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVoiceBeautifierParameters.(III)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVoiceBeautifierPreset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVoiceBeautifierPreset", "(I)I", "GetSetVoiceBeautifierPreset_IHandler")]
		public override unsafe int SetVoiceBeautifierPreset (int preset)
		{
			// A single int for (I)I. The preset value is passed through with no range check in
			// managed code.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVoiceBeautifierPreset.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVoiceConversionParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setVoiceConversionParameters", "(III)I", "GetSetVoiceConversionParameters_IIIHandler")]
		public override unsafe int SetVoiceConversionParameters (int preset, int param1, int param2)
		{
			// Same three-int layout as the beautifier parameters above. Only the key string below
			// decides that setVoiceConversionParameters is the Java method that runs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (preset);
			__args [1] = new JniArgumentValue (param1);
			__args [2] = new JniArgumentValue (param2);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVoiceConversionParameters.(III)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVoiceConversionPreset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setVoiceConversionPreset", "(I)I", "GetSetVoiceConversionPreset_IHandler")]
		public override unsafe int SetVoiceConversionPreset (int preset)
		{
			// As in SetVoiceBeautifierPreset, one int is passed through with no managed check, and
			// the key alone picks the Java target.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVoiceConversionPreset.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setVolumeOfEffect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("setVolumeOfEffect", "(ID)I", "GetSetVolumeOfEffect_IDHandler")]
		public override unsafe int SetVolumeOfEffect (int soundId, double volume)
		{
			// Two slots for (ID)I, an int followed by a double. For example, soundId 3 and volume
			// 50.0 land in slots 0 and 1 as a JNI int and a JNI double.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (soundId);
			// The double overload of JniArgumentValue is picked by the parameter's type, which
			// matches the D in the signature. Storing an int in this slot would not match what the
			// Java method reads.
			__args [1] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVolumeOfEffect.(ID)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setupLocalVideo' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.VideoCanvas']]"
		[Register ("setupLocalVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
		public override unsafe int SetupLocalVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas local)
		{
			// The whole call sits inside try so that the canvas wrapper stays reachable while Java
			// may still be reading the object behind its handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas reaches Java as null. Whatever happens next for a null canvas is
				// decided by the Java method, not here.
				__args [0] = new JniArgumentValue (local == null ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setupLocalVideo.(Lio/agora/rtc2/video/VideoCanvas;)I", this, __args);
			} finally {
				// KeepAlive runs after the invoke returns or throws, which is the point from which
				// the handle no longer has to stay valid.
				global::System.GC.KeepAlive (local);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='setupRemoteVideo' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.VideoCanvas']]"
		[Register ("setupRemoteVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
		public override unsafe int SetupRemoteVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas remote)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same handle-or-null conversion as SetupLocalVideo. Only the Java method key
				// differs, so the remote canvas goes to setupRemoteVideo.
				__args [0] = new JniArgumentValue (remote == null ? IntPtr.Zero : ((global::Java.Lang.Object) remote).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setupRemoteVideo.(Lio/agora/rtc2/video/VideoCanvas;)I", this, __args);
			} finally {
				// Keeps the remote canvas wrapper reachable through the end of the Java call.
				global::System.GC.KeepAlive (remote);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startAudioMixing' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("startAudioMixing", "(Ljava/lang/String;ZI)I", "GetStartAudioMixing_Ljava_lang_String_ZIHandler")]
		public override unsafe int StartAudioMixing (string filePath, bool loopback, int cycle)
		{
			// The managed string is copied into a new Java string local reference before the try.
			// As a result, the finally below only deletes a reference this method created.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot 0 holds the Java string reference, followed by the bool and the cycle
				// count, in the order of (Ljava/lang/String;ZI)I.
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (loopback);
				__args [2] = new JniArgumentValue (cycle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startAudioMixing.(Ljava/lang/String;ZI)I", this, __args);
			} finally {
				// Local references are limited within a JNI frame, so deleting this one keeps
				// repeated calls from accumulating references. It runs whether the Java call
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startAudioMixing' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("startAudioMixing", "(Ljava/lang/String;ZII)I", "GetStartAudioMixing_Ljava_lang_String_ZIIHandler")]
		public override unsafe int StartAudioMixing (string filePath, bool loopback, int cycle, int startPos)
		{
			// Same string handling as the three-argument overload. This overload adds startPos as
			// a fourth int.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (loopback);
				__args [2] = new JniArgumentValue (cycle);
				__args [3] = new JniArgumentValue (startPos);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startAudioMixing.(Ljava/lang/String;ZII)I", this, __args);
			} finally {
				// Paired with the NewString at the top of this method, so each call creates and
				// releases exactly one string reference.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startAudioRecording' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.AudioRecordingConfiguration']]"
		[Register ("startAudioRecording", "(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I", "GetStartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_Handler")]
		public override unsafe int StartAudioRecording (global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration config)
		{
			// The configuration object is passed by handle. Java may read its fields during the
			// call, so the wrapper must outlive the invoke.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null configuration becomes a null pointer, as with every object argument in this
				// class.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startAudioRecording.(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startAudioRecording' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("startAudioRecording", "(Ljava/lang/String;I)I", "GetStartAudioRecording_Ljava_lang_String_IHandler")]
		public override unsafe int StartAudioRecording (string filePath, int quality)
		{
			// The path becomes a Java string and quality a JNI int, in the order of
			// (Ljava/lang/String;I)I.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (quality);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startAudioRecording.(Ljava/lang/String;I)I", this, __args);
			} finally {
				// Deleting the path reference here mirrors the NewString above. Removing either
				// line breaks the one-create, one-delete pairing.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startCameraCapture' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType'] and parameter[2][@type='io.agora.rtc2.video.CameraCapturerConfiguration']]"
		[Register ("startCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetStartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
		public override unsafe int StartCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType, global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration config)
		{
			// Two object arguments share one try, and each is converted to handle-or-null
			// independently.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				// Either argument may be null without affecting the other slot; for example, a
				// null config with a valid source type sends a real handle in slot 0 and null in
				// slot 1.
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startCameraCapture.(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", this, __args);
			} finally {
				// Each wrapper gets its own KeepAlive. Dropping either line would leave that
				// argument's wrapper unprotected during the Java call.
				global::System.GC.KeepAlive (sourceType);
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Marked obsolete, so callers get a deprecation warning when they build. The call itself
		/// still goes through to Java in the usual way.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[Register ("startChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public override unsafe int StartChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed by handle or as null, like the other configuration arguments.
				__args [0] = new JniArgumentValue (channelMediaRelayConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startDirectCdnStreaming' and count(parameter)=3 and parameter[1][@type='io.agora.rtc2.IDirectCdnStreamingEventHandler'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.DirectCdnStreamingMediaOptions']]"
		[Register ("startDirectCdnStreaming", "(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetStartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
		public override unsafe int StartDirectCdnStreaming (global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler eventHandler, string publishUrl, global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions options)
		{
			// Only the URL needs converting before the try. The two object arguments contribute
			// only their existing handles.
			IntPtr native_publishUrl = JNIEnv.NewString (publishUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The handler is passed by handle like any other object. KeepAlive below only
				// guarantees the wrapper is reachable until this method returns.
				__args [0] = new JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				__args [1] = new JniArgumentValue (native_publishUrl);
				// The options object is converted independently of the handler, so either one may
				// be null.
				__args [2] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startDirectCdnStreaming.(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", this, __args);
			} finally {
				// The three cleanup steps are independent of one another: one deletes the URL
				// reference, and the other two keep the object wrappers reachable until this
				// point.
				JNIEnv.DeleteLocalRef (native_publishUrl);
				global::System.GC.KeepAlive (eventHandler);
				global::System.GC.KeepAlive (options);
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startEchoTest' and count(parameter)=0]"
		[Register ("startEchoTest", "()I", "GetStartEchoTestHandler")]
		public override unsafe int StartEchoTest ()
		{
			// Null stands for an empty argument list, so no stack block, string or KeepAlive is
			// needed.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startEchoTest.()I", this, null);
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startEchoTest' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startEchoTest", "(I)I", "GetStartEchoTest_IHandler")]
		public override unsafe int StartEchoTest (int intervalInSeconds)
		{
			// The interval is passed as a plain JNI int. The managed parameter name plays no part
			// in choosing the Java overload.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (intervalInSeconds);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startEchoTest.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startEchoTest' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.EchoTestConfiguration']]"
		[Register ("startEchoTest", "(Lio/agora/rtc2/EchoTestConfiguration;)I", "GetStartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_Handler")]
		public override unsafe int StartEchoTest (global::JalraLia.Xamarin.Android.EchoTestConfiguration config)
		{
			// The non-deprecated overload takes a configuration object, handled the same way as
			// other object arguments.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startEchoTest.(Lio/agora/rtc2/EchoTestConfiguration;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startLastmileProbeTest' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.LastmileProbeConfig']]"
		[Register ("startLastmileProbeTest", "(Lio/agora/rtc2/internal/LastmileProbeConfig;)I", "GetStartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_Handler")]
		public override unsafe int StartLastmileProbeTest (global::JalraLia.Xamarin.Android.Internal.LastmileProbeConfig config)
		{
			// The probe configuration is passed by handle and kept reachable until the invoke
			// completes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startLastmileProbeTest.(Lio/agora/rtc2/internal/LastmileProbeConfig;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startLocalVideoTranscoder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LocalTranscoderConfiguration']]"
		[Register ("startLocalVideoTranscoder", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetStartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
		public override unsafe int StartLocalVideoTranscoder (global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration config)
		{
			// The transcoder configuration follows the same handle-or-null and KeepAlive pattern.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startLocalVideoTranscoder.(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startMediaRenderingTracing' and count(parameter)=0]"
		[Register ("startMediaRenderingTracing", "()I", "GetStartMediaRenderingTracingHandler")]
		public override unsafe int StartMediaRenderingTracing ()
		{
			// With no arguments there is no try/finally either: there is no string to delete and
			// no wrapper to keep alive.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startMediaRenderingTracing.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startOrUpdateChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[Register ("startOrUpdateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public override unsafe int StartOrUpdateChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration)
		{
			// Shares its argument type with StartChannelMediaRelay but calls a different Java
			// method, chosen only by the key below.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (channelMediaRelayConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startOrUpdateChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startPreview' and count(parameter)=0]"
		[Register ("startPreview", "()I", "GetStartPreviewHandler")]
		public override unsafe int StartPreview ()
		{
			// The parameterless preview. The overload below passes a video source type instead.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startPreview.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startPreview' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[Register ("startPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStartPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StartPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			// The source type is a wrapped Java object, not a managed enum, so it is passed by
			// handle and may be null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startPreview.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startRecordingDeviceTest' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startRecordingDeviceTest", "(I)I", "GetStartRecordingDeviceTest_IHandler")]
		public override unsafe int StartRecordingDeviceTest (int indicationInterval)
		{
			// One int for (I)I, with no managed validation of the interval.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (indicationInterval);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startRecordingDeviceTest.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startRhythmPlayer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.audio.AgoraRhythmPlayerConfig']]"
		[Register ("startRhythmPlayer", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetStartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public override unsafe int StartRhythmPlayer (string sound1, string sound2, global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig config)
		{
			// Two separate Java strings are created, one per sound. Each gets its own delete in
			// the finally block.
			IntPtr native_sound1 = JNIEnv.NewString (sound1);
			IntPtr native_sound2 = JNIEnv.NewString (sound2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sound1);
				__args [1] = new JniArgumentValue (native_sound2);
				// The third slot holds the config handle, or null when no config is given.
				__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRhythmPlayer.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", this, __args);
			} finally {
				// Each NewString above has a matching DeleteLocalRef here. Adding a string
				// parameter would need both a new NewString and a new delete.
				JNIEnv.DeleteLocalRef (native_sound1);
				JNIEnv.DeleteLocalRef (native_sound2);
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startRtmpStreamWithTranscoding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.live.LiveTranscoding']]"
		[Register ("startRtmpStreamWithTranscoding", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I", "GetStartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public override unsafe int StartRtmpStreamWithTranscoding (string url, global::JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding)
		{
			// The URL becomes a Java string before the try, so the finally can always delete it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (transcoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				// Null transcoding settings reach Java as null. The URL slot always carries the
				// reference created above.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRtmpStreamWithTranscoding.(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I", this, __args);
			} finally {
				// Deletes the URL reference first, then keeps the transcoding wrapper reachable.
				// The two steps do not depend on each other.
				JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (transcoding);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startRtmpStreamWithoutTranscoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startRtmpStreamWithoutTranscoding", "(Ljava/lang/String;)I", "GetStartRtmpStreamWithoutTranscoding_Ljava_lang_String_Handler")]
		public override unsafe int StartRtmpStreamWithoutTranscoding (string url)
		{
			// Same URL handling as the transcoding overload, but with a single string argument and
			// nothing to keep alive.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRtmpStreamWithoutTranscoding.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Releases the one local reference this method created.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='startScreenCapture' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ScreenCaptureParameters']]"
		[Register ("startScreenCapture", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetStartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public override unsafe int StartScreenCapture (global::JalraLia.Xamarin.Android.ScreenCaptureParameters screenCaptureParameters)
		{
			// Screen capture parameters are passed by handle and kept reachable for the length of
			// the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (screenCaptureParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) screenCaptureParameters).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startScreenCapture.(Lio/agora/rtc2/ScreenCaptureParameters;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (screenCaptureParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopAllEffects' and count(parameter)=0]"
		[Register ("stopAllEffects", "()I", "GetStopAllEffectsHandler")]
		public override unsafe int StopAllEffects ()
		{
			// No arguments. Like every method here, it returns the Java int status unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopAllEffects.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopAudioMixing' and count(parameter)=0]"
		[Register ("stopAudioMixing", "()I", "GetStopAudioMixingHandler")]
		public override unsafe int StopAudioMixing ()
		{
			// Parameterless stop with the same null-argument invoke as StopAllEffects.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopAudioMixing.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopAudioRecording' and count(parameter)=0]"
		[Register ("stopAudioRecording", "()I", "GetStopAudioRecordingHandler")]
		public override unsafe int StopAudioRecording ()
		{
			// Takes no arguments, so it can be called with no configuration in hand.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopAudioRecording.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopCameraCapture' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[Register ("stopCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StopCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			// Uses the same handle-or-null conversion for the source type as StartCameraCapture,
			// so a source type passed to start can be passed here as well.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("stopCameraCapture.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopChannelMediaRelay' and count(parameter)=0]"
		[Register ("stopChannelMediaRelay", "()I", "GetStopChannelMediaRelayHandler")]
		public override unsafe int StopChannelMediaRelay ()
		{
			// No arguments. This single stop applies to relays started through either
			// StartChannelMediaRelay or StartOrUpdateChannelMediaRelay only as far as the Java
			// method decides.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopChannelMediaRelay.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopDirectCdnStreaming' and count(parameter)=0]"
		[Register ("stopDirectCdnStreaming", "()I", "GetStopDirectCdnStreamingHandler")]
		public override unsafe int StopDirectCdnStreaming ()
		{
			// Takes no arguments, unlike its start counterpart, which needed a handler, a URL and
			// options.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopDirectCdnStreaming.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopEchoTest' and count(parameter)=0]"
		[Register ("stopEchoTest", "()I", "GetStopEchoTestHandler")]
		public override unsafe int StopEchoTest ()
		{
			// One parameterless stop for the echo test overloads.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopEchoTest.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopEffect' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stopEffect", "(I)I", "GetStopEffect_IHandler")]
		public override unsafe int StopEffect (int soundId)
		{
			// The sound id is passed as a JNI int, the same value type used by SetVolumeOfEffect
			// for its first slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (soundId);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopEffect.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopLastmileProbeTest' and count(parameter)=0]"
		[Register ("stopLastmileProbeTest", "()I", "GetStopLastmileProbeTestHandler")]
		public override unsafe int StopLastmileProbeTest ()
		{
			// No arguments. The probe configuration given at start is not passed again.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopLastmileProbeTest.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopLocalVideoTranscoder' and count(parameter)=0]"
		[Register ("stopLocalVideoTranscoder", "()I", "GetStopLocalVideoTranscoderHandler")]
		public override unsafe int StopLocalVideoTranscoder ()
		{
			// No arguments, so the transcoder configuration given at start is not needed here.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopLocalVideoTranscoder.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopPreview' and count(parameter)=0]"
		[Register ("stopPreview", "()I", "GetStopPreviewHandler")]
		public override unsafe int StopPreview ()
		{
			// The parameterless stop. The overload below narrows it with a source type.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopPreview.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopPreview' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[Register ("stopPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StopPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			// Handle-or-null for the source type, matching the StartPreview overload that takes
			// one.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("stopPreview.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopRecordingDeviceTest' and count(parameter)=0]"
		[Register ("stopRecordingDeviceTest", "()I", "GetStopRecordingDeviceTestHandler")]
		public override unsafe int StopRecordingDeviceTest ()
		{
			// No arguments. The interval given at start is not passed back.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopRecordingDeviceTest.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopRhythmPlayer' and count(parameter)=0]"
		[Register ("stopRhythmPlayer", "()I", "GetStopRhythmPlayerHandler")]
		public override unsafe int StopRhythmPlayer ()
		{
			// The last parameterless stop, using the same null argument list as the others.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopRhythmPlayer.()I", this, null);
		}
	}
}
