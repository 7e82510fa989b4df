/*
 * Forwards a set of RtcEngineEx calls from C# to the Java object behind this instance through JNI,
 * with one override per Java method. Each override packs its arguments into a stack-allocated
 * JniArgumentValue array in Java parameter order. Wrapped objects become their JNI handles, or
 * IntPtr.Zero for null, and strings become new JNI local references. It then invokes the Java
 * method by its name-plus-signature key and returns the Java int unchanged. Calls that pass a
 * reference wrap this in try/finally: the finally deletes string local references and uses
 * GC.KeepAlive to hold each wrapped object reachable until the Java call has returned. Overrides
 * with only primitive arguments need neither step and make the call directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']"
	internal partial class RtcEngineExInvoker : RtcEngineEx {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVideoDenoiserOptions' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.VideoDenoiserOptions'] and parameter[3][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[global::Android.Runtime.Register ("setVideoDenoiserOptions", "(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetVideoDenoiserOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			// The try is here only so the finally runs even when the Java call throws; nothing is
			// caught, so any exception from the call still reaches the caller.
			try {
				// stackalloc puts the argument slots in this method's stack frame, so the buffer
				// needs no freeing and disappears when the method returns. The slot count must
				// equal the number of parameters in the JNI signature, here three.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Slots are matched to Java parameters by position only, so the boolean must sit
				// first, as the leading Z in the signature says.
				__args [0] = new JniArgumentValue (enabled);
				// A null options becomes IntPtr.Zero, which Java receives as null; otherwise the
				// handle of its Java peer is passed. The cast to Java.Lang.Object means the
				// argument has to be such a peer object.
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// sourceType is a reference type here, not a C# enum, which is why it can be null
				// and is passed by handle like options.
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoDenoiserOptions.(ZLio/agora/rtc2/video/VideoDenoiserOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
			} finally {
				// Only after the call may options become unreachable; without this the wrapper
				// could be collected or finalized while Java is still using the handle read from
				// it a few lines up.
				GC.KeepAlive (options);
				GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVideoEncoderConfiguration' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.VideoEncoderConfiguration']]"
		[global::Android.Runtime.Register ("setVideoEncoderConfiguration", "(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", "GetSetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler")]
		public override unsafe int SetVideoEncoderConfiguration (global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration config)
		{
			// Same pattern as SetVideoDenoiserOptions with a single object argument: one slot, one
			// null check and one KeepAlive in the finally.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoEncoderConfiguration.(Lio/agora/rtc2/video/VideoEncoderConfiguration;)I", this, __args);
			} finally {
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVideoProfile' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setVideoProfile", "(IZ)I", "GetSetVideoProfile_IZHandler")]
		public override unsafe int SetVideoProfile (int profile, bool swapWidthAndHeight)
		{
			// No try/finally here: both arguments are primitives copied by value into the slots,
			// so there is no handle to keep alive and no local reference to delete.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue (profile);
			__args [1] = new JniArgumentValue (swapWidthAndHeight);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoProfile.(IZ)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVideoQualityParameters' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setVideoQualityParameters", "(Z)I", "GetSetVideoQualityParameters_ZHandler")]
		public override unsafe int SetVideoQualityParameters (bool preferFrameRateOverImageQuality)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preferFrameRateOverImageQuality);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoQualityParameters.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVideoScenario' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoScenario']]"
		[global::Android.Runtime.Register ("setVideoScenario", "(Lio/agora/rtc2/Constants$VideoScenario;)I", "GetSetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_Handler")]
		public override unsafe int SetVideoScenario (global::JalraLia.Xamarin.Android.Constants.VideoScenario scenarioType)
		{
			// Because scenarioType is a reference type, null is allowed and reaches Java as null
			// rather than failing here.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((scenarioType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scenarioType).Handle);
				// Signature (Lio/agora/rtc2/Constants$VideoScenario;)I: one nested-class object
				// in, an int out.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setVideoScenario.(Lio/agora/rtc2/Constants$VideoScenario;)I", this, __args);
			} finally {
				GC.KeepAlive (scenarioType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVoiceBeautifierParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setVoiceBeautifierParameters", "(III)I", "GetSetVoiceBeautifierParameters_IIIHandler")]
		public override unsafe int SetVoiceBeautifierParameters (int preset, int param1, int param2)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue (preset);
			__args [1] = new JniArgumentValue (param1);
			__args [2] = new JniArgumentValue (param2);
			// The three ints go over unchanged; no range or preset check is made on this side.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVoiceBeautifierParameters.(III)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVoiceBeautifierPreset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setVoiceBeautifierPreset", "(I)I", "GetSetVoiceBeautifierPreset_IHandler")]
		public override unsafe int SetVoiceBeautifierPreset (int preset)
		{
			// One int slot for (I)I; the preset value is passed through without validation.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVoiceBeautifierPreset.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVoiceConversionParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setVoiceConversionParameters", "(III)I", "GetSetVoiceConversionParameters_IIIHandler")]
		public override unsafe int SetVoiceConversionParameters (int preset, int param1, int param2)
		{
			// Same layout as SetVoiceBeautifierParameters: preset, param1, param2 in that order as
			// three JNI ints.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue (preset);
			__args [1] = new JniArgumentValue (param1);
			__args [2] = new JniArgumentValue (param2);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVoiceConversionParameters.(III)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVoiceConversionPreset' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setVoiceConversionPreset", "(I)I", "GetSetVoiceConversionPreset_IHandler")]
		public override unsafe int SetVoiceConversionPreset (int preset)
		{
			// One int slot for (I)I, mirroring SetVoiceBeautifierPreset but keyed to a different
			// Java method.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVoiceConversionPreset.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setVolumeOfEffect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setVolumeOfEffect", "(ID)I", "GetSetVolumeOfEffect_IDHandler")]
		public override unsafe int SetVolumeOfEffect (int soundId, double volume)
		{
			// soundId is a JNI int and volume a JNI double, giving the signature (ID)I; the double
			// is stored in its slot at full precision with no conversion to float.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue (soundId);
			__args [1] = new JniArgumentValue (volume);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setVolumeOfEffect.(ID)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setupLocalVideo' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.VideoCanvas']]"
		[global::Android.Runtime.Register ("setupLocalVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
		public override unsafe int SetupLocalVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas local)
		{
			// local may be null and is then sent as Java null; what a null canvas means is left to
			// the Java method.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((local == null) ? IntPtr.Zero : ((global::Java.Lang.Object) local).Handle);
				// Signature (Lio/agora/rtc2/video/VideoCanvas;)I, shared with SetupRemoteVideo;
				// only the method name in the key differs.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setupLocalVideo.(Lio/agora/rtc2/video/VideoCanvas;)I", this, __args);
			} finally {
				// Keeps the canvas wrapper alive until the Java call has finished with its handle.
				GC.KeepAlive (local);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='setupRemoteVideo' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.VideoCanvas']]"
		[global::Android.Runtime.Register ("setupRemoteVideo", "(Lio/agora/rtc2/video/VideoCanvas;)I", "GetSetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_Handler")]
		public override unsafe int SetupRemoteVideo (global::JalraLia.Xamarin.Android.Video.VideoCanvas remote)
		{
			// Same shape as SetupLocalVideo: one canvas, null allowed, one KeepAlive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((remote == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remote).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setupRemoteVideo.(Lio/agora/rtc2/video/VideoCanvas;)I", this, __args);
			} finally {
				GC.KeepAlive (remote);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startAudioMixing' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("startAudioMixing", "(Ljava/lang/String;ZI)I", "GetStartAudioMixing_Ljava_lang_String_ZIHandler")]
		public override unsafe int StartAudioMixing (string? filePath, bool loopback, int cycle)
		{
			// NewString copies filePath into a new Java string and returns a JNI local reference
			// to it. It is created before the try because the finally must delete exactly this
			// reference, and if creation itself fails there is nothing to delete.
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The slot holds the local reference itself rather than a managed wrapper, so no
				// GC.KeepAlive is needed for filePath.
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (loopback);
				__args [2] = new JniArgumentValue (cycle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startAudioMixing.(Ljava/lang/String;ZI)I", this, __args);
			} finally {
				// Deleting the local reference in finally releases the Java string whether the
				// call returns or throws.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startAudioMixing' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("startAudioMixing", "(Ljava/lang/String;ZII)I", "GetStartAudioMixing_Ljava_lang_String_ZIIHandler")]
		public override unsafe int StartAudioMixing (string? filePath, bool loopback, int cycle, int startPos)
		{
			// Same as the three-argument overload, with startPos added as a fourth int.
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				// Four slots: for example a call with (path, false, 1, 0) fills them as String
				// reference, Z false, I 1, I 0, matching (Ljava/lang/String;ZII)I.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (loopback);
				__args [2] = new JniArgumentValue (cycle);
				__args [3] = new JniArgumentValue (startPos);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startAudioMixing.(Ljava/lang/String;ZII)I", this, __args);
			} finally {
				// Same release of the string local reference as in the three-argument overload.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startAudioRecording' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.AudioRecordingConfiguration']]"
		[global::Android.Runtime.Register ("startAudioRecording", "(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I", "GetStartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_Handler")]
		public override unsafe int StartAudioRecording (global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration config)
		{
			// One of two StartAudioRecording overloads; this one passes a configuration object by
			// handle, the other a path and an int.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The signature names the Java class
				// io.agora.rtc2.internal.AudioRecordingConfiguration, so the wrapper's Java peer
				// must be of that type.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startAudioRecording.(Lio/agora/rtc2/internal/AudioRecordingConfiguration;)I", this, __args);
			} finally {
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startAudioRecording' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startAudioRecording", "(Ljava/lang/String;I)I", "GetStartAudioRecording_Ljava_lang_String_IHandler")]
		public override unsafe int StartAudioRecording (string? filePath, int quality)
		{
			// This overload maps to (Ljava/lang/String;I)I: the path becomes a local reference and
			// quality a plain int.
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filePath);
				__args [1] = new JniArgumentValue (quality);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startAudioRecording.(Ljava/lang/String;I)I", this, __args);
			} finally {
				// Only the string needs cleanup here; quality is a primitive.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startCameraCapture' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType'] and parameter[2][@type='io.agora.rtc2.video.CameraCapturerConfiguration']]"
		[global::Android.Runtime.Register ("startCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetStartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
		public override unsafe int StartCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType, global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration config)
		{
			// Two object arguments, each null-checked and passed by handle, and both kept alive in
			// the finally.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The order sourceType then config must match the signature; reversing the slots
				// would hand Java objects of the wrong classes.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startCameraCapture.(Lio/agora/rtc2/Constants$VideoSourceType;Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", this, __args);
			} finally {
				GC.KeepAlive (sourceType);
				// Both KeepAlive calls sit after the call so neither wrapper can be collected
				// while Java uses its handle.
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[global::Android.Runtime.Register ("startChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int StartChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration)
		{
			// Marked Obsolete, so C# callers get a warning, but the call still goes to the Java
			// method unchanged.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				// Shares its argument type and signature shape with
				// StartOrUpdateChannelMediaRelay; only the Java method name differs.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", this, __args);
			} finally {
				GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startDirectCdnStreaming' and count(parameter)=3 and parameter[1][@type='io.agora.rtc2.IDirectCdnStreamingEventHandler'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.DirectCdnStreamingMediaOptions']]"
		[global::Android.Runtime.Register ("startDirectCdnStreaming", "(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetStartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
		public override unsafe int StartDirectCdnStreaming (global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler? eventHandler, string? publishUrl, global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options)
		{
			// Mixes both ways of passing references: the URL becomes a local reference, while the
			// handler and options are passed by handle. The finally releases the first and keeps
			// the other two alive.
			var native_publishUrl = JNIEnv.NewString (publishUrl);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// eventHandler is an interface type, so the explicit cast throws
				// InvalidCastException unless the object derives from Java.Lang.Object. The cast
				// runs inside the try, so even then the finally still deletes the URL string.
				__args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				__args [1] = new JniArgumentValue (native_publishUrl);
				__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Slots follow the signature order: handler, String, options.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startDirectCdnStreaming.(Lio/agora/rtc2/IDirectCdnStreamingEventHandler;Ljava/lang/String;Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", this, __args);
			} finally {
				// The three cleanup steps do not depend on one another, so their order does not
				// matter; all run whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_publishUrl);
				GC.KeepAlive (eventHandler);
				GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startEchoTest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startEchoTest", "()I", "GetStartEchoTestHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int StartEchoTest ()
		{
			// With no arguments, null is passed in place of an argument array; signature ()I.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startEchoTest.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startEchoTest' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("startEchoTest", "(I)I", "GetStartEchoTest_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int StartEchoTest (int intervalInSeconds)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (intervalInSeconds);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startEchoTest.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startEchoTest' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.EchoTestConfiguration']]"
		[global::Android.Runtime.Register ("startEchoTest", "(Lio/agora/rtc2/EchoTestConfiguration;)I", "GetStartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_Handler")]
		public override unsafe int StartEchoTest (global::JalraLia.Xamarin.Android.EchoTestConfiguration? config)
		{
			// The configuration overload of StartEchoTest, unlike the other two, is not marked
			// Obsolete.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// Signature (Lio/agora/rtc2/EchoTestConfiguration;)I; a null config reaches Java
				// as null.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startEchoTest.(Lio/agora/rtc2/EchoTestConfiguration;)I", this, __args);
			} finally {
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startLastmileProbeTest' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.internal.LastmileProbeConfig']]"
		[global::Android.Runtime.Register ("startLastmileProbeTest", "(Lio/agora/rtc2/internal/LastmileProbeConfig;)I", "GetStartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_Handler")]
		public override unsafe int StartLastmileProbeTest (global::JalraLia.Xamarin.Android.Internal.LastmileProbeConfig config)
		{
			// One object argument passed by handle, with the usual null-to-IntPtr.Zero rule and a
			// KeepAlive afterwards.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startLastmileProbeTest.(Lio/agora/rtc2/internal/LastmileProbeConfig;)I", this, __args);
			} finally {
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startLocalVideoTranscoder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LocalTranscoderConfiguration']]"
		[global::Android.Runtime.Register ("startLocalVideoTranscoder", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetStartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
		public override unsafe int StartLocalVideoTranscoder (global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration config)
		{
			// Same one-object pattern, keyed to startLocalVideoTranscoder with a
			// LocalTranscoderConfiguration argument.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startLocalVideoTranscoder.(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", this, __args);
			} finally {
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startMediaRenderingTracing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startMediaRenderingTracing", "()I", "GetStartMediaRenderingTracingHandler")]
		public override unsafe int StartMediaRenderingTracing ()
		{
			// No arguments, so null replaces the argument array and nothing needs cleanup.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startMediaRenderingTracing.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startOrUpdateChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[global::Android.Runtime.Register ("startOrUpdateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public override unsafe int StartOrUpdateChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration)
		{
			// Same argument handling as StartChannelMediaRelay, but this overload is not marked
			// Obsolete.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startOrUpdateChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", this, __args);
			} finally {
				GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startPreview' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startPreview", "()I", "GetStartPreviewHandler")]
		public override unsafe int StartPreview ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startPreview.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startPreview' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[global::Android.Runtime.Register ("startPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStartPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StartPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			// sourceType may be null and is then sent as Java null; the Java method decides what
			// that means.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startPreview.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startRecordingDeviceTest' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("startRecordingDeviceTest", "(I)I", "GetStartRecordingDeviceTest_IHandler")]
		public override unsafe int StartRecordingDeviceTest (int indicationInterval)
		{
			// indicationInterval is passed as a JNI int with no range check here.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (indicationInterval);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("startRecordingDeviceTest.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startRhythmPlayer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.audio.AgoraRhythmPlayerConfig']]"
		[global::Android.Runtime.Register ("startRhythmPlayer", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetStartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public override unsafe int StartRhythmPlayer (string? sound1, string? sound2, global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig? config)
		{
			// Each string gets its own local reference, created before the try, and each is
			// deleted in the finally.
			var native_sound1 = JNIEnv.NewString (sound1);
			var native_sound2 = JNIEnv.NewString (sound2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sound1);
				__args [1] = new JniArgumentValue (native_sound2);
				// config is passed by handle after the two string references, matching the order
				// in the signature.
				__args [2] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRhythmPlayer.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", this, __args);
			} finally {
				// Both string references are deleted and config is kept alive only after the Java
				// call has returned.
				JNIEnv.DeleteLocalRef (native_sound1);
				JNIEnv.DeleteLocalRef (native_sound2);
				GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startRtmpStreamWithTranscoding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.live.LiveTranscoding']]"
		[global::Android.Runtime.Register ("startRtmpStreamWithTranscoding", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I", "GetStartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public override unsafe int StartRtmpStreamWithTranscoding (string? url, global::JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding)
		{
			// url becomes a local reference; transcoding is passed by handle and may be null.
			var native_url = JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue ((transcoding == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				// Signature (Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I: String
				// first, then the transcoding object.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRtmpStreamWithTranscoding.(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I", this, __args);
			} finally {
				// The string is released and transcoding kept reachable until this point, whether
				// the call returns or throws.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (transcoding);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startRtmpStreamWithoutTranscoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startRtmpStreamWithoutTranscoding", "(Ljava/lang/String;)I", "GetStartRtmpStreamWithoutTranscoding_Ljava_lang_String_Handler")]
		public override unsafe int StartRtmpStreamWithoutTranscoding (string? url)
		{
			// The same path without a transcoding object: a single string slot.
			var native_url = JNIEnv.NewString (url);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRtmpStreamWithoutTranscoding.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Frees the URL's local reference after the call.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='startScreenCapture' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ScreenCaptureParameters']]"
		[global::Android.Runtime.Register ("startScreenCapture", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetStartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public override unsafe int StartScreenCapture (global::JalraLia.Xamarin.Android.ScreenCaptureParameters? screenCaptureParameters)
		{
			// screenCaptureParameters is declared nullable and follows the usual
			// null-to-IntPtr.Zero rule.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((screenCaptureParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenCaptureParameters).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startScreenCapture.(Lio/agora/rtc2/ScreenCaptureParameters;)I", this, __args);
			} finally {
				GC.KeepAlive (screenCaptureParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopAllEffects' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopAllEffects", "()I", "GetStopAllEffectsHandler")]
		public override unsafe int StopAllEffects ()
		{
			// No arguments and no cleanup; the Java int result is returned as is.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopAllEffects.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopAudioMixing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopAudioMixing", "()I", "GetStopAudioMixingHandler")]
		public override unsafe int StopAudioMixing ()
		{
			// Parameterless call keyed as stopAudioMixing.()I.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopAudioMixing.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopAudioRecording' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopAudioRecording", "()I", "GetStopAudioRecordingHandler")]
		public override unsafe int StopAudioRecording ()
		{
			// Parameterless call keyed as stopAudioRecording.()I; it takes no argument telling
			// which recording to stop.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopAudioRecording.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopCameraCapture' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[global::Android.Runtime.Register ("stopCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StopCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			// sourceType is passed by handle or as Java null, then kept alive until the call
			// returns.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("stopCameraCapture.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopChannelMediaRelay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopChannelMediaRelay", "()I", "GetStopChannelMediaRelayHandler")]
		public override unsafe int StopChannelMediaRelay ()
		{
			// Parameterless call; null stands in for the argument array.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopChannelMediaRelay.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopDirectCdnStreaming' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopDirectCdnStreaming", "()I", "GetStopDirectCdnStreamingHandler")]
		public override unsafe int StopDirectCdnStreaming ()
		{
			// Parameterless call keyed as stopDirectCdnStreaming.()I.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopDirectCdnStreaming.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopEchoTest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopEchoTest", "()I", "GetStopEchoTestHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int StopEchoTest ()
		{
			// Marked Obsolete like the parameterless StartEchoTest, and forwards to Java the same
			// way with no arguments.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopEchoTest.()I", this, null);
		}
	}
}
