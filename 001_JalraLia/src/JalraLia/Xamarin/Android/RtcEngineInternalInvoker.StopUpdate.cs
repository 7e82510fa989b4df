/*
 * Forwards calls on the managed engine wrapper to the same-named method on the underlying Java
 * object through JNI, and hands back the Java result unchanged. Each method packs its arguments
 * into a stack-allocated JniArgumentValue array. Strings become fresh JNI local references,
 * wrapped Java objects pass their Handle (or IntPtr.Zero for null), and ints pass by value. The
 * shared static _members table resolves each target by its "name.(signature)" key and invokes it
 * on this instance's Java peer. Finally blocks free the temporary string references and keep
 * object arguments reachable until the Java call has returned.
 */
using System;
using System.Text;
using Android.Runtime;

namespace JalraLia.Xamarin.Android {
	internal partial class RtcEngineInternalInvoker : RtcEngineInternal {

		/// <summary>
		/// The only shared state in this file; every method below looks up its Java method through
		/// this table, which ties the JNI class name to this managed type, so the class path must
		/// match the Java class the peer really is.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/RtcEngineInternal", typeof (RtcEngineInternalInvoker));

		/// <summary>
		/// The attribute records the Java name, the JNI signature and the connector name used when
		/// Java calls back into managed code; the signature must stay identical to the key string
		/// passed to the invoke call below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startRhythmPlayer", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetStartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public override unsafe int StartRhythmPlayer (string? sound1, string? sound2, global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig? config)
		{
			// NewString creates a JNI local reference that this method owns and must release; it
			// is created before the try, so the finally only runs once the conversion has
			// succeeded.
			IntPtr native_sound1 = global::Android.Runtime.JNIEnv.NewString (sound1);
			IntPtr native_sound2 = global::Android.Runtime.JNIEnv.NewString (sound2);
			// The try spans the invoke so the local references are freed and the config is kept
			// alive even when the Java call throws.
			try {
				// stackalloc keeps the argument block off the managed heap, but it is only valid
				// inside this method, so the pointer must never be stored or returned.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (native_sound1);
				__args [1] = new Java.Interop.JniArgumentValue (native_sound2);
				// A null config becomes IntPtr.Zero, which Java receives as null; otherwise the
				// peer's Handle is passed without adding a new reference, which is why the
				// KeepAlive below is needed.
				__args [2] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The int returned by the Java method is passed straight back; what its values
				// mean is decided on the Java side. Argument order in __args must follow the
				// signature: String, String, then config.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRhythmPlayer.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", this, __args);
			} finally {
				// Local references are deleted only after the call returns, because deleting them
				// earlier would hand Java dangling string handles. Freeing them keeps the JNI
				// local-reference table from filling up when this is called many times on one
				// thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sound1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sound2);
				// Without this, the managed config could be collected once its Handle was read,
				// and its finalizer could release the Java object while Java is still using it.
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Same pattern as StartRhythmPlayer with two slots: the url string as a local reference,
		/// then the transcoding object handle.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startRtmpStreamWithTranscoding", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I", "GetStartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public override unsafe int StartRtmpStreamWithTranscoding (string? url, global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding)
		{
			// A local reference for the url; it is released in the finally below.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (native_url);
				// Passing IntPtr.Zero for a null transcoding lets the Java method decide how to
				// treat a missing layout; no check is made here.
				__args [1] = new Java.Interop.JniArgumentValue ((transcoding == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRtmpStreamWithTranscoding.(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// Keeps the transcoding wrapper, and so its Java object, alive until after the
				// invoke has returned.
				global::System.GC.KeepAlive (transcoding);
			}
		}

		/// <summary>
		/// A single string argument and no object arguments, so only the local reference needs
		/// cleanup and no KeepAlive is required.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startRtmpStreamWithoutTranscoding", "(Ljava/lang/String;)I", "GetStartRtmpStreamWithoutTranscoding_Ljava_lang_String_Handler")]
		public override unsafe int StartRtmpStreamWithoutTranscoding (string? url)
		{
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_url);
				// The key passed here must equal the registered name and signature joined by a
				// dot; a mismatch would fail only at call time, not at build time.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startRtmpStreamWithoutTranscoding.(Ljava/lang/String;)I", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// A single object argument; there is no string to free, so the finally exists only to keep
		/// the parameters object alive.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startScreenCapture", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetStartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public override unsafe int StartScreenCapture (global::JalraLia.Xamarin.Android.ScreenCaptureParameters? screenCaptureParameters)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null parameters object is sent to Java as null rather than rejected on the
				// managed side.
				__args [0] = new Java.Interop.JniArgumentValue ((screenCaptureParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenCaptureParameters).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("startScreenCapture.(Lio/agora/rtc2/ScreenCaptureParameters;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (screenCaptureParameters);
			}
		}

		/// <summary>
		/// Methods with no arguments pass null instead of an argument array, so there is nothing to
		/// allocate or release.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stopAllEffects", "()I", "GetStopAllEffectsHandler")]
		public override unsafe int StopAllEffects ()
		{
			// The constant key is "name.(signature)return", the same shape used by every other
			// call in this class.
			const string __id = "stopAllEffects.()I";
			// Invocation goes through the abstract-method path, so the call is dispatched on the
			// runtime class of the Java peer behind this.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("stopAudioMixing", "()I", "GetStopAudioMixingHandler")]
		public override unsafe int StopAudioMixing ()
		{
			const string __id = "stopAudioMixing.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("stopAudioRecording", "()I", "GetStopAudioRecordingHandler")]
		public override unsafe int StopAudioRecording ()
		{
			const string __id = "stopAudioRecording.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// VideoSourceType is a Java-backed reference type rather than a C# enum, which is why it
		/// is null-checked and passed by handle even though the parameter is not marked nullable.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stopCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StopCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// If sourceType is null, Java receives null, as with the other object arguments.
				__args [0] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("stopCameraCapture.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (sourceType);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("stopChannelMediaRelay", "()I", "GetStopChannelMediaRelayHandler")]
		public override unsafe int StopChannelMediaRelay ()
		{
			const string __id = "stopChannelMediaRelay.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("stopDirectCdnStreaming", "()I", "GetStopDirectCdnStreamingHandler")]
		public override unsafe int StopDirectCdnStreaming ()
		{
			const string __id = "stopDirectCdnStreaming.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("stopEchoTest", "()I", "GetStopEchoTestHandler")]
		public override unsafe int StopEchoTest ()
		{
			const string __id = "stopEchoTest.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// An int argument is copied by value into the JNI slot, so there is no reference to free
		/// and no try or finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stopEffect", "(I)I", "GetStopEffect_IHandler")]
		public override unsafe int StopEffect (int soundId)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (soundId);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("stopEffect.(I)I", this, __args);
		}

		[global::Android.Runtime.RegisterAttribute ("stopLastmileProbeTest", "()I", "GetStopLastmileProbeTestHandler")]
		public override unsafe int StopLastmileProbeTest ()
		{
			const string __id = "stopLastmileProbeTest.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("stopLocalVideoTranscoder", "()I", "GetStopLocalVideoTranscoderHandler")]
		public override unsafe int StopLocalVideoTranscoder ()
		{
			const string __id = "stopLocalVideoTranscoder.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("stopPreview", "()I", "GetStopPreviewHandler")]
		public override unsafe int StopPreview ()
		{
			const string __id = "stopPreview.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// An overload of StopPreview; the two are told apart only by their JNI signatures, so each
		/// must keep its own key string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stopPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StopPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("stopPreview.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (sourceType);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("stopRecordingDeviceTest", "()I", "GetStopRecordingDeviceTestHandler")]
		public override unsafe int StopRecordingDeviceTest ()
		{
			const string __id = "stopRecordingDeviceTest.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("stopRhythmPlayer", "()I", "GetStopRhythmPlayerHandler")]
		public override unsafe int StopRhythmPlayer ()
		{
			const string __id = "stopRhythmPlayer.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// Converts the url to a Java string for the call and releases it afterwards, like
		/// StartRtmpStreamWithoutTranscoding.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("stopRtmpStream", "(Ljava/lang/String;)I", "GetStopRtmpStream_Ljava_lang_String_Handler")]
		public override unsafe int StopRtmpStream (string? url)
		{
			// This local reference is freed in the finally whether the call succeeds or throws.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_url);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("stopRtmpStream.(Ljava/lang/String;)I", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("stopScreenCapture", "()I", "GetStopScreenCaptureHandler")]
		public override unsafe int StopScreenCapture ()
		{
			const string __id = "stopScreenCapture.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("switchCamera", "()I", "GetSwitchCameraHandler")]
		public override unsafe int SwitchCamera ()
		{
			const string __id = "switchCamera.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// Mixes a value argument and a reference argument; only the filePath string needs cleanup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("takeSnapshot", "(ILjava/lang/String;)I", "GetTakeSnapshot_ILjava_lang_String_Handler")]
		public override unsafe int TakeSnapshot (int uid, string? filePath)
		{
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				// The uid goes in slot 0 and the path in slot 1, matching the
				// (ILjava/lang/String;) order in the signature.
				__args [0] = new Java.Interop.JniArgumentValue (uid);
				__args [1] = new Java.Interop.JniArgumentValue (native_filePath);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("takeSnapshot.(ILjava/lang/String;)I", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// The observer is passed by its existing Java handle, so Java is handed the same Java
		/// object that backs this managed observer, not a copy.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("unRegisterAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetUnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
		public override unsafe int UnRegisterAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A managed observer with no Java peer cannot be sent; the cast to
				// Java.Lang.Object requires the argument to be a bound Java object.
				__args [0] = new Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("unRegisterAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("unloadAllEffects", "()I", "GetUnloadAllEffectsHandler")]
		public override unsafe int UnloadAllEffects ()
		{
			const string __id = "unloadAllEffects.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// Same shape as StopEffect: one int passed by value and the Java int result returned
		/// directly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("unloadEffect", "(I)I", "GetUnloadEffect_IHandler")]
		public override unsafe int UnloadEffect (int soundId)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (soundId);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("unloadEffect.(I)I", this, __args);
		}

		/// <summary>
		/// The observer handle comes first and the int type second, as the signature requires; the
		/// int needs no cleanup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("unregisterMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetUnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
		public override unsafe int UnregisterMediaMetadataObserver (global::JalraLia.Xamarin.Android.IMetadataObserver? observer, int type)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				// The type value is passed through unchanged; it is not range-checked here.
				__args [1] = new Java.Interop.JniArgumentValue (type);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("unregisterMediaMetadataObserver.(Lio/agora/rtc2/IMetadataObserver;I)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// The options object is passed by handle, so changes made to it on the managed side before
		/// this call are what Java sees.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateChannelMediaOptions", "(Lio/agora/rtc2/ChannelMediaOptions;)I", "GetUpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
		public override unsafe int UpdateChannelMediaOptions (global::JalraLia.Xamarin.Android.ChannelMediaOptions? options)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("updateChannelMediaOptions.(Lio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Marked obsolete; calling it produces a compiler warning, but the call is still forwarded
		/// to Java in the same way as the others.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		[global::System.Obsolete (@"deprecated")]
		public override unsafe int UpdateChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("updateChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("updateDirectCdnStreamingMediaOptions", "(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetUpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
		public override unsafe int UpdateDirectCdnStreamingMediaOptions (global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("updateDirectCdnStreamingMediaOptions.(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("updateLocalTranscoderConfiguration", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetUpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
		public override unsafe int UpdateLocalTranscoderConfiguration (global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration? config)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("updateLocalTranscoderConfiguration.(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Takes only the transcoding object; no url is involved, unlike
		/// StartRtmpStreamWithTranscoding.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateRtmpTranscoding", "(Lio/agora/rtc2/live/LiveTranscoding;)I", "GetUpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public override unsafe int UpdateRtmpTranscoding (global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((transcoding == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("updateRtmpTranscoding.(Lio/agora/rtc2/live/LiveTranscoding;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (transcoding);
			}
		}

		/// <summary>
		/// Mirrors StartScreenCapture with the same argument type but a different Java method key.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateScreenCaptureParameters", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetUpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public override unsafe int UpdateScreenCaptureParameters (global::JalraLia.Xamarin.Android.ScreenCaptureParameters? screenCaptureParameters)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((screenCaptureParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) screenCaptureParameters).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("updateScreenCaptureParameters.(Lio/agora/rtc2/ScreenCaptureParameters;)I", this, __args);
			} finally {
				global::System.GC.KeepAlive (screenCaptureParameters);
			}
		}

		/// <summary>
		/// The only method here with an object result, so it uses the object-invoke path instead of
		/// the Int32 one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("uploadLogFile", "()Ljava/lang/String;", "GetUploadLogFileHandler")]
		public override unsafe string? UploadLogFile ()
		{
			const string __id = "uploadLogFile.()Ljava/lang/String;";
			// The call returns a JNI reference to the Java string, and this method must take
			// responsibility for releasing it.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the reference to GetString, which reads the Java string into
			// a managed string and then releases that local reference, so no separate delete is
			// needed.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
