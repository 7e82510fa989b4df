/*
 * Bridges Java-side calls on the engine's methods into the overridable managed methods of
 * RtcEngine. These methods cover voice beautifier and conversion settings, effect volume, video
 * canvas setup, audio mixing and recording, capture, media relay, streaming, tests, preview, the
 * rhythm player and stopping effects. Each Java method has a pair of members: a Get…Handler that
 * lazily builds a delegate and caches it in a static cb_ field, and a static n_ callback that the
 * delegate wraps. Native code reaches each callback through that delegate. The callback resolves
 * native__this to the managed RtcEngine peer, converts every argument handle, calls the instance
 * method and hands its int result back to Java unchanged.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JalraLia.Xamarin.Android {
	public abstract partial class RtcEngine : global::Java.Lang.Object {
		/// <summary>
		/// Receives Java calls to the three-int voice beautifier parameter setter. The III suffix
		/// follows JNI type descriptors, one int each for preset, param1 and param2.
		/// </summary>
		static int n_SetVoiceBeautifierParameters_III (IntPtr jnienv, IntPtr native__this, int preset, int param1, int param2)
		{
		    // DoNotTransfer leaves the reference owned by the JNI caller, so the managed peer
		    // neither takes over nor releases native__this. The call is virtual, so an override in
		    // a managed subclass runs here.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetVoiceBeautifierParameters(preset, param1, param2);
		}
		/// <summary>
		/// Lazily creates the delegate for the one-int preset setter and keeps it in a static
		/// field. Holding that reference keeps the delegate alive for as long as native code may
		/// call through it. Later requests reuse the same delegate instead of wrapping the method
		/// again.
		/// </summary>
		static Delegate GetSetVoiceBeautifierPreset_IHandler ()
		{
			// Creation happens only while the field is still null; every later request gets the
			// same cached instance.
			if (cb_setVoiceBeautifierPreset_I == null)
				cb_setVoiceBeautifierPreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetVoiceBeautifierPreset_I);
			return cb_setVoiceBeautifierPreset_I;
		}

		/// <summary>
		/// In the marshal type PPI_I, the two leading P entries are the JNI environment and the
		/// Java object. Then come one int in and one int out, matching this parameter list exactly.
		/// </summary>
		static int n_SetVoiceBeautifierPreset_I (IntPtr jnienv, IntPtr native__this, int preset)
		{
		    // The preset int is forwarded without range checks, so any limits are enforced by the
		    // managed SetVoiceBeautifierPreset, not here.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetVoiceBeautifierPreset(preset);
		}
		/// <summary>
		/// The cast to _JniMarshal_PPIII_I turns the method group into a delegate of matching
		/// signature. CreateDelegate then wraps it so that exceptions thrown in managed code are
		/// handled by the runtime instead of escaping into Java frames.
		/// </summary>
		static Delegate GetSetVoiceConversionParameters_IIIHandler ()
		{
			if (cb_setVoiceConversionParameters_III == null)
				cb_setVoiceConversionParameters_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetVoiceConversionParameters_III);
			return cb_setVoiceConversionParameters_III;
		}

		/// <summary>
		/// Forwards the three ints of the voice conversion parameter setter in Java parameter
		/// order: preset, then param1, then param2.
		/// </summary>
		static int n_SetVoiceConversionParameters_III (IntPtr jnienv, IntPtr native__this, int preset, int param1, int param2)
		{
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetVoiceConversionParameters(preset, param1, param2);
		}
		static Delegate GetSetVoiceConversionPreset_IHandler ()
		{
			// Uses the same one-int marshal shape as the beautifier preset getter. Each method
			// still keeps its own cb_ field, so the two delegates never replace each other.
			if (cb_setVoiceConversionPreset_I == null)
				cb_setVoiceConversionPreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetVoiceConversionPreset_I);
			return cb_setVoiceConversionPreset_I;
		}

		/// <summary>
		/// Handles the single-int voice conversion preset call and returns the managed method's int
		/// result untouched.
		/// </summary>
		static int n_SetVoiceConversionPreset_I (IntPtr jnienv, IntPtr native__this, int preset)
		{
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetVoiceConversionPreset(preset);
		}
		/// <summary>
		/// In PPID_I, the D marks a Java double. This is how the volume argument is carried
		/// alongside the int soundId.
		/// </summary>
		static Delegate GetSetVolumeOfEffect_IDHandler ()
		{
			if (cb_setVolumeOfEffect_ID == null)
				cb_setVolumeOfEffect_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_I) n_SetVolumeOfEffect_ID);
			return cb_setVolumeOfEffect_ID;
		}

		/// <summary>
		/// soundId and volume reach the managed method as they arrive from Java. A volume of 0.0 or
		/// a negative id is not filtered at this layer.
		/// </summary>
		static int n_SetVolumeOfEffect_ID (IntPtr jnienv, IntPtr native__this, int soundId, double volume)
		{
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetVolumeOfEffect(soundId, volume);
		}
		/// <summary>
		/// The L in PPL_I marks one Java object reference, here the video canvas for local
		/// rendering.
		/// </summary>
		static Delegate GetSetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_Handler ()
		{
			if (cb_setupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_ == null)
				cb_setupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_);
			return cb_setupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_;
		}

		/// <summary>
		/// Unlike the one-line forwarders, this callback resolves each peer into a local first: the
		/// engine, then the VideoCanvas wrapper for native_local.
		/// </summary>
		static int n_SetupLocalVideo_Lio_agora_rtc2_video_VideoCanvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_local)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This overload of GetObject takes no jnienv. It finds or creates the managed
			// VideoCanvas wrapper for the Java handle, again without taking ownership of the
			// reference.
			global::JalraLia.Xamarin.Android.Video.VideoCanvas local = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoCanvas> (native_local, JniHandleOwnership.DoNotTransfer);
			// The int result is held in __ret and returned as is, so the Java caller sees exactly
			// what the managed method produced.
			int __ret = __this.SetupLocalVideo (local);
			return __ret;
		}

		/// <summary>
		/// Getter for the remote canvas setup. It shares the PPL_I delegate shape with the local
		/// one but caches its delegate in a separate field.
		/// </summary>
		static Delegate GetSetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_Handler ()
		{
			if (cb_setupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_ == null)
				cb_setupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_);
			return cb_setupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_;
		}

		/// <summary>
		/// Mirrors the local canvas callback, except that the resolved canvas is passed to
		/// SetupRemoteVideo.
		/// </summary>
		static int n_SetupRemoteVideo_Lio_agora_rtc2_video_VideoCanvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_remote)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.VideoCanvas remote = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoCanvas> (native_remote, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetupRemoteVideo (remote);
			return __ret;
		}

		/// <summary>
		/// The descriptor suffix separates this overload of audio mixing from the one with a start
		/// position. Each overload has its own cached delegate.
		/// </summary>
		static Delegate GetStartAudioMixing_Ljava_lang_String_ZIHandler ()
		{
			if (cb_startAudioMixing_Ljava_lang_String_ZI == null)
				cb_startAudioMixing_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_I) n_StartAudioMixing_Ljava_lang_String_ZI);
			return cb_startAudioMixing_Ljava_lang_String_ZI;
		}

		static int n_StartAudioMixing_Ljava_lang_String_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, bool loopback, int cycle)
		{
		    // JNIEnv.GetString converts the Java string handle into a .NET string before the call,
		    // while the bool and int pass through directly.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartAudioMixing(global::Android.Runtime.JNIEnv.GetString(native_filePath, JniHandleOwnership.DoNotTransfer), loopback, cycle);
		}
		static Delegate GetStartAudioMixing_Ljava_lang_String_ZIIHandler ()
		{
			if (cb_startAudioMixing_Ljava_lang_String_ZII == null)
				cb_startAudioMixing_Ljava_lang_String_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZII_I) n_StartAudioMixing_Ljava_lang_String_ZII);
			return cb_startAudioMixing_Ljava_lang_String_ZII;
		}

		/// <summary>
		/// Carries the same first three arguments as the ZI overload, plus startPos, which is
		/// forwarded unchanged to the four-argument StartAudioMixing.
		/// </summary>
		static int n_StartAudioMixing_Ljava_lang_String_ZII (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, bool loopback, int cycle, int startPos)
		{
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartAudioMixing(global::Android.Runtime.JNIEnv.GetString(native_filePath, JniHandleOwnership.DoNotTransfer), loopback, cycle, startPos);
		}
		/// <summary>
		/// Getter for the configuration-object form of audio recording. A second
		/// StartAudioRecording overload taking a path and a quality int is bridged separately
		/// below.
		/// </summary>
		static Delegate GetStartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_Handler ()
		{
			if (cb_startAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_ == null)
				cb_startAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_);
			return cb_startAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_;
		}

		/// <summary>
		/// The configuration handle resolves to the Internal.AudioRecordingConfiguration wrapper
		/// before the managed overload is chosen by its parameter type.
		/// </summary>
		static int n_StartAudioRecording_Lio_agora_rtc2_internal_AudioRecordingConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartAudioRecording (config);
			return __ret;
		}

		/// <summary>
		/// PPLI_I: one reference, the path string, then one int, the quality.
		/// </summary>
		static Delegate GetStartAudioRecording_Ljava_lang_String_IHandler ()
		{
			if (cb_startAudioRecording_Ljava_lang_String_I == null)
				cb_startAudioRecording_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_StartAudioRecording_Ljava_lang_String_I);
			return cb_startAudioRecording_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the path string and passes quality unchanged. The managed call binds to the
		/// string-and-int overload, not the configuration one.
		/// </summary>
		static int n_StartAudioRecording_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath, int quality)
		{
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartAudioRecording(global::Android.Runtime.JNIEnv.GetString(native_filePath, JniHandleOwnership.DoNotTransfer), quality);
		}
		/// <summary>
		/// PPLL_I marks two Java object references, the source type and the capturer configuration.
		/// </summary>
		static Delegate GetStartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler ()
		{
			if (cb_startCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_ == null)
				cb_startCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_);
			return cb_startCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_;
		}

		/// <summary>
		/// Both arguments are Java object references. VideoSourceType is therefore resolved through
		/// GetObject as a wrapped Java object rather than passed as a plain number.
		/// </summary>
		static int n_StartCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_video_CameraCapturerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceType, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			// The arguments are passed in Java parameter order, source type first. Swapping them
			// would not compile, because the two wrapper types differ.
			int __ret = __this.StartCameraCapture (sourceType, config);
			return __ret;
		}

		/// <summary>
		/// The Obsolete attribute sits on both members of this pair, so any code that references
		/// either one gets a compiler warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetStartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler ()
		{
			if (cb_startChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ == null)
				cb_startChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_);
			return cb_startChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		}

		[global::System.Obsolete]
		static int n_StartChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration)
		{
			// Same resolve-then-call shape as the other single-object callbacks, ending in the
			// managed StartChannelMediaRelay.
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartChannelMediaRelay (channelMediaRelayConfiguration);
			return __ret;
		}

		/// <summary>
		/// PPLLL_I marks three references: the event handler, the publish URL string and the media
		/// options.
		/// </summary>
		static Delegate GetStartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler ()
		{
			if (cb_startDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ == null)
				cb_startDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_StartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_);
			return cb_startDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_;
		}

		/// <summary>
		/// The arguments are converted in Java order, handler then URL then options. Each handle
		/// must be converted with the method that matches its Java type.
		/// </summary>
		static int n_StartDirectCdnStreaming_Lio_agora_rtc2_IDirectCdnStreamingEventHandler_Ljava_lang_String_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler, IntPtr native_publishUrl, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event handler is resolved as the IDirectCdnStreamingEventHandler interface, so
			// any managed wrapper that implements it can come back here.
			global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler eventHandler = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IDirectCdnStreamingEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			// The URL is a Java String, so it goes through GetString instead of GetObject.
			string publishUrl = global::Android.Runtime.JNIEnv.GetString (native_publishUrl, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartDirectCdnStreaming (eventHandler, publishUrl, options);
			return __ret;
		}

		/// <summary>
		/// PP_I: only the environment and object pointers come in, with no arguments, and an int
		/// goes out. The attribute marks this parameterless form obsolete.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetStartEchoTestHandler ()
		{
			if (cb_startEchoTest == null)
				cb_startEchoTest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartEchoTest);
			return cb_startEchoTest;
		}

		[global::System.Obsolete]
		static int n_StartEchoTest (IntPtr jnienv, IntPtr native__this)
		{
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartEchoTest();
		}
		[global::System.Obsolete]
		static Delegate GetStartEchoTest_IHandler ()
		{
			if (cb_startEchoTest_I == null)
				cb_startEchoTest_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_StartEchoTest_I);
			return cb_startEchoTest_I;
		}

		[global::System.Obsolete]
		static int n_StartEchoTest_I (IntPtr jnienv, IntPtr native__this, int intervalInSeconds)
		{
		    // intervalInSeconds is forwarded as received, so a zero or negative interval reaches
		    // the managed method unchanged.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartEchoTest(intervalInSeconds);
		}
		/// <summary>
		/// The configuration-object overload of the echo test carries no Obsolete attribute, unlike
		/// the two overloads above it.
		/// </summary>
		static Delegate GetStartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_Handler ()
		{
			if (cb_startEchoTest_Lio_agora_rtc2_EchoTestConfiguration_ == null)
				cb_startEchoTest_Lio_agora_rtc2_EchoTestConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_);
			return cb_startEchoTest_Lio_agora_rtc2_EchoTestConfiguration_;
		}

		static int n_StartEchoTest_Lio_agora_rtc2_EchoTestConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The configuration handle resolves to an EchoTestConfiguration wrapper, which selects
			// the object overload of StartEchoTest.
			global::JalraLia.Xamarin.Android.EchoTestConfiguration config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.EchoTestConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartEchoTest (config);
			return __ret;
		}

		/// <summary>
		/// Getter for the last-mile probe test, which takes one configuration object from the
		/// Internal namespace.
		/// </summary>
		static Delegate GetStartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_Handler ()
		{
			if (cb_startLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_ == null)
				cb_startLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_);
			return cb_startLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_;
		}

		static int n_StartLastmileProbeTest_Lio_agora_rtc2_internal_LastmileProbeConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the probe configuration wrapper before forwarding it, so the managed method
			// always receives a managed object rather than a raw handle.
			global::JalraLia.Xamarin.Android.Internal.LastmileProbeConfig config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.LastmileProbeConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartLastmileProbeTest (config);
			return __ret;
		}

		/// <summary>
		/// Getter for starting the local video transcoder with one configuration object.
		/// </summary>
		static Delegate GetStartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler ()
		{
			if (cb_startLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_ == null)
				cb_startLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_);
			return cb_startLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_;
		}

		static int n_StartLocalVideoTranscoder_Lio_agora_rtc2_LocalTranscoderConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer);
			// The transcoder's int result is returned to Java unchanged, like every other callback
			// here.
			int __ret = __this.StartLocalVideoTranscoder (config);
			return __ret;
		}

		/// <summary>
		/// A PP_I getter for a call that carries no arguments besides the environment and object
		/// pointers.
		/// </summary>
		static Delegate GetStartMediaRenderingTracingHandler ()
		{
			if (cb_startMediaRenderingTracing == null)
				cb_startMediaRenderingTracing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartMediaRenderingTracing);
			return cb_startMediaRenderingTracing;
		}

		static int n_StartMediaRenderingTracing (IntPtr jnienv, IntPtr native__this)
		{
		    // The whole call is a single expression: resolve the engine, invoke
		    // StartMediaRenderingTracing, return its int.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartMediaRenderingTracing();
		}
		/// <summary>
		/// This start-or-update relay call takes the same ChannelMediaRelayConfiguration type as
		/// the obsolete StartChannelMediaRelay, but it has its own delegate and is not marked
		/// obsolete.
		/// </summary>
		static Delegate GetStartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler ()
		{
			if (cb_startOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ == null)
				cb_startOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_);
			return cb_startOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		}

		static int n_StartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer);
			// The configuration is passed to StartOrUpdateChannelMediaRelay, not to the obsolete
			// StartChannelMediaRelay.
			int __ret = __this.StartOrUpdateChannelMediaRelay (channelMediaRelayConfiguration);
			return __ret;
		}

		/// <summary>
		/// Parameterless preview. The overload that takes a source type is bridged separately right
		/// after.
		/// </summary>
		static Delegate GetStartPreviewHandler ()
		{
			if (cb_startPreview == null)
				cb_startPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartPreview);
			return cb_startPreview;
		}

		static int n_StartPreview (IntPtr jnienv, IntPtr native__this)
		{
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartPreview();
		}
		static Delegate GetStartPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler ()
		{
			if (cb_startPreview_Lio_agora_rtc2_Constants_VideoSourceType_ == null)
				cb_startPreview_Lio_agora_rtc2_Constants_VideoSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartPreview_Lio_agora_rtc2_Constants_VideoSourceType_);
			return cb_startPreview_Lio_agora_rtc2_Constants_VideoSourceType_;
		}

		/// <summary>
		/// Resolves the source type as a wrapped Java object, as the camera capture callback does,
		/// before calling the one-argument StartPreview.
		/// </summary>
		static int n_StartPreview_Lio_agora_rtc2_Constants_VideoSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartPreview (sourceType);
			return __ret;
		}

		/// <summary>
		/// Getter for the recording device test, carried as a single int interval.
		/// </summary>
		static Delegate GetStartRecordingDeviceTest_IHandler ()
		{
			if (cb_startRecordingDeviceTest_I == null)
				cb_startRecordingDeviceTest_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_StartRecordingDeviceTest_I);
			return cb_startRecordingDeviceTest_I;
		}

		static int n_StartRecordingDeviceTest_I (IntPtr jnienv, IntPtr native__this, int indicationInterval)
		{
		    // indicationInterval reaches the managed method without conversion or validation.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartRecordingDeviceTest(indicationInterval);
		}
		/// <summary>
		/// PPLLL_I again marks three references: two sound path strings and a rhythm player
		/// configuration.
		/// </summary>
		static Delegate GetStartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler ()
		{
			if (cb_startRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ == null)
				cb_startRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_StartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_);
			return cb_startRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_;
		}

		static int n_StartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sound1, IntPtr native_sound2, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The two sound strings are converted one by one in parameter order. Swapping them
			// would silently exchange sound1 and sound2, since both are strings.
			string sound1 = global::Android.Runtime.JNIEnv.GetString (native_sound1, JniHandleOwnership.DoNotTransfer);
			string sound2 = global::Android.Runtime.JNIEnv.GetString (native_sound2, JniHandleOwnership.DoNotTransfer);
			// The configuration resolves to the Audio.AgoraRhythmPlayerConfig wrapper after both
			// strings have been converted.
			global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartRhythmPlayer (sound1, sound2, config);
			return __ret;
		}

		/// <summary>
		/// PPLL_I covers the URL string plus the LiveTranscoding object.
		/// </summary>
		static Delegate GetStartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Handler ()
		{
			if (cb_startRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_ == null)
				cb_startRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_);
			return cb_startRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_;
		}

		static int n_StartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_transcoding)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL is converted with GetString while the transcoding settings use GetObject.
			// The marshal type cannot distinguish the two, because both arrive as L references.
			string url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Live.LiveTranscoding> (native_transcoding, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.StartRtmpStreamWithTranscoding (url, transcoding);
			return __ret;
		}

		/// <summary>
		/// The L here is a Java String. This callback therefore shares the PPL_I shape with the
		/// object-taking callbacks and does its own string conversion.
		/// </summary>
		static Delegate GetStartRtmpStreamWithoutTranscoding_Ljava_lang_String_Handler ()
		{
			if (cb_startRtmpStreamWithoutTranscoding_Ljava_lang_String_ == null)
				cb_startRtmpStreamWithoutTranscoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartRtmpStreamWithoutTranscoding_Ljava_lang_String_);
			return cb_startRtmpStreamWithoutTranscoding_Ljava_lang_String_;
		}

		static int n_StartRtmpStreamWithoutTranscoding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
		    // The URL is converted inline and forwarded as the only argument of
		    // StartRtmpStreamWithoutTranscoding.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartRtmpStreamWithoutTranscoding(global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer));
		}
		static Delegate GetStartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_Handler ()
		{
			if (cb_startScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_ == null)
				cb_startScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_);
			return cb_startScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_;
		}

		/// <summary>
		/// A single reference holds the screen capture parameters.
		/// </summary>
		static int n_StartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screenCaptureParameters)
		{
		    // The argument is resolved inline rather than through a local, which has the same
		    // effect as the two-step form: it finds or creates the ScreenCaptureParameters wrapper
		    // without taking ownership.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartScreenCapture(global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ScreenCaptureParameters>(native_screenCaptureParameters, JniHandleOwnership.DoNotTransfer));
		}
		/// <summary>
		/// Getter for stopping all effects, a call with no arguments whose delegate is cached like
		/// the rest.
		/// </summary>
		static Delegate GetStopAllEffectsHandler ()
		{
			if (cb_stopAllEffects == null)
				cb_stopAllEffects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopAllEffects);
			return cb_stopAllEffects;
		}

		static int n_StopAllEffects (IntPtr jnienv, IntPtr native__this)
		{
		    // Returns the managed StopAllEffects result directly to the Java caller.
		    return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopAllEffects();
		}
	}
}
