/*
 * Bridges calls between Java and managed code for RtcEngine. Java invokes the managed overrides
 * through the n_ methods, and RemoveHandler calls out to Java. Each Get...Handler method builds a
 * delegate over its matching static n_ method the first time it is asked, stores it in a static
 * field, and returns that same delegate on later requests. When Java calls a registered native
 * method, the n_ method receives the JNI environment, the receiver's handle and raw argument
 * handles. It looks up or creates the managed RtcEngine peer, converts object and string
 * arguments, calls the virtual managed method and returns the result in a form JNI accepts. Every
 * lookup uses JniHandleOwnership.DoNotTransfer, so the incoming references stay owned by the JNI
 * caller and are not released here.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace JalraLia.Xamarin.Android {
	public abstract partial class RtcEngine : global::Java.Lang.Object {
		
		/// <summary>
		/// Native entry point for the three-argument audio push. The _JI suffix means that a long
		/// timestamp and an int track id follow the buffer. The managed call is the overload that
		/// takes no sample rate, channel count or sample size.
		/// </summary>
		[global::System.Obsolete]
		static int n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, long timestamp, int trackId)
		{
			// Resolves the Java receiver to its managed RtcEngine peer. The ! only silences the
			// nullable warning and does no runtime check, so a null result would surface as a
			// NullReferenceException on the call below.
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the buffer handle without taking ownership of the JNI reference. data stays
			// nullable and is passed on unchecked, so an override has to cope with a null buffer.
			global::Java.Nio.ByteBuffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PushExternalAudioFrame (data, timestamp, trackId);
			// The int result goes straight back to Java as the native method's return value; no
			// conversion is needed for a primitive.
			return __ret;
		}

		/// <summary>
		/// Builds the connector delegate for the six-argument audio push on first request and
		/// caches it, so later registration lookups reuse one delegate instance.
		/// </summary>
		static Delegate GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_IHandler ()
		{
			if (cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I == null)
				cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJIILI_I) n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I);
			return cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I;
		}

		/// <summary>
		/// Native entry point for the full audio push. The long and int arguments arrive as plain
		/// values and need no conversion, unlike the two object handles.
		/// </summary>
		static int n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, long timestamp, int sampleRate, int channels, IntPtr native_bytesPerSample, int trackId)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			// bytesPerSample arrives as a Java object handle, not a number, so it is wrapped as a
			// managed Constants.BytesPerSample object before being forwarded.
			global::JalraLia.Xamarin.Android.Constants.BytesPerSample? bytesPerSample = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.BytesPerSample> (native_bytesPerSample, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are forwarded in Java order. Swapping sampleRate and channels here would
			// compile, since both are int, but would pass the wrong values.
			var __ret = __this.PushExternalAudioFrame (data, timestamp, sampleRate, channels, bytesPerSample, trackId);
			return __ret;
		}

		/// <summary>
		/// Same lazy caching for the encoded-video push. _JniMarshal_PPLL_I means two object
		/// arguments, the buffer and the frame info, and an int result.
		/// </summary>
		static Delegate GetPushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_Handler ()
		{
			if (cb_pushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ == null)
				cb_pushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_);
			return cb_pushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_;
		}

		/// <summary>
		/// Native entry point that wraps both the encoded bytes and their frame description before
		/// forwarding them.
		/// </summary>
		static int n_PushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_frameInfo)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			// Neither this lookup nor the buffer lookup uses !, and neither is null-checked, so
			// either value may reach the override as null.
			global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? frameInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo> (native_frameInfo, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PushExternalEncodedVideoFrame (data, frameInfo);
			return __ret;
		}

		/// <summary>
		/// Two Java overloads of pushExternalVideoFrame share one managed name. Their cache fields
		/// and connectors are told apart only by the type descriptor embedded in the name. _PPL_Z
		/// marks one object argument and a boolean return.
		/// </summary>
		static Delegate GetPushExternalVideoFrame_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_pushExternalVideoFrame_Lio_agora_base_VideoFrame_ == null)
				cb_pushExternalVideoFrame_Lio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PushExternalVideoFrame_Lio_agora_base_VideoFrame_);
			return cb_pushExternalVideoFrame_Lio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// Returns bool because the Java method returns boolean (Z).
		/// </summary>
		static bool n_PushExternalVideoFrame_Lio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// frame is typed as Base.VideoFrame, and that static type makes the call below pick
			// the matching PushExternalVideoFrame overload.
			global::JalraLia.Xamarin.Android.Base.VideoFrame? frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PushExternalVideoFrame (frame);
			return __ret;
		}

		/// <summary>
		/// Connector for the second pushExternalVideoFrame overload. It shares the _PPL_Z shape
		/// with the previous one but has its own cache field and target.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetPushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_Handler ()
		{
			if (cb_pushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_ == null)
				cb_pushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_);
			return cb_pushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_;
		}

		[global::System.Obsolete]
		static bool n_PushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			// Same receiver lookup as in every other n_ method here.
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Here frame is typed as the frame class from the Video namespace, so overload
			// resolution at the next call selects the other PushExternalVideoFrame, not the
			// Base.VideoFrame one.
			global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PushExternalVideoFrame (frame);
			return __ret;
		}

		/// <summary>
		/// _PP_L: no arguments beyond the environment and receiver, and an object handle as the
		/// result.
		/// </summary>
		static Delegate GetQueryCodecCapabilityHandler ()
		{
			if (cb_queryCodecCapability == null)
				cb_queryCodecCapability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_QueryCodecCapability);
			return cb_queryCodecCapability;
		}

		static IntPtr n_QueryCodecCapability (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.QueryCodecCapability ();
			// The managed result is an array that Java cannot read directly. JNIEnv.NewArray
			// builds a new Java array from it and returns that array's handle as the method's
			// object result.
			return JNIEnv.NewArray (__ret);
		}

		static Delegate GetQueryScreenCaptureCapabilityHandler ()
		{
			if (cb_queryScreenCaptureCapability == null)
				cb_queryScreenCaptureCapability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_QueryScreenCaptureCapability);
			return cb_queryScreenCaptureCapability;
		}

		/// <summary>
		/// Takes no arguments and passes the managed int result back to Java unchanged.
		/// </summary>
		static int n_QueryScreenCaptureCapability (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.QueryScreenCaptureCapability ();
			return __ret;
		}

		static Delegate GetRate_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_rate_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_rate_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_Rate_Ljava_lang_String_ILjava_lang_String_);
			return cb_rate_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Mixed arguments: two string handles around a plain int rating.
		/// </summary>
		static int n_Rate_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callId, int rating, IntPtr native_description)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each string is copied out of Java into a managed string before the call. rating
			// needs no conversion.
			string? callId = JNIEnv.GetString (native_callId, JniHandleOwnership.DoNotTransfer);
			string? description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			// The order callId, rating, description follows the Java parameter order.
			var __ret = __this.Rate (callId, rating, description);
			return __ret;
		}

		/// <summary>
		/// Registration of an encoded-audio observer. _PPLL_I means two object arguments, the
		/// config and the observer, and an int result.
		/// </summary>
		static Delegate GetRegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_Handler ()
		{
			if (cb_registerAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_ == null)
				cb_registerAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_RegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_);
			return cb_registerAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_;
		}

		/// <summary>
		/// Unlike the push methods, the config and observer lookups here use the null-forgiving !.
		/// It changes only compile-time nullability, and whatever GetObject returns is passed on as
		/// is.
		/// </summary>
		static int n_RegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_observer)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Internal.AudioEncodedFrameObserverConfig? config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioEncodedFrameObserverConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			// Asking GetObject for an interface type gives either the existing managed peer or a
			// managed wrapper over the Java object, and both expose IAudioEncodedFrameObserver to
			// the override.
			global::JalraLia.Xamarin.Android.IAudioEncodedFrameObserver? observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEncodedFrameObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.RegisterAudioEncodedFrameObserver (config, observer);
			return __ret;
		}

		/// <summary>
		/// One-argument observer registration: _PPL_I, one object in and an int out. The spectrum,
		/// encoded-video and video observer connectors below use the same shape.
		/// </summary>
		static Delegate GetRegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_Handler ()
		{
			if (cb_registerAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_ == null)
				cb_registerAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_);
			return cb_registerAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_;
		}

		static int n_RegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The observer is wrapped as IAudioFrameObserver and forwarded; the int status from
			// the override is Java's return value.
			global::JalraLia.Xamarin.Android.IAudioFrameObserver? observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.RegisterAudioFrameObserver (observer);
			return __ret;
		}

		static Delegate GetRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler ()
		{
			if (cb_registerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ == null)
				cb_registerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_);
			return cb_registerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
		}

		static int n_RegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern, with the observer type from the Audio namespace.
			global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.RegisterAudioSpectrumObserver (observer);
			return __ret;
		}

		static Delegate GetRegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_registerExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_registerExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_RegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_registerExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Three object handles. Two are strings, converted with JNIEnv.GetString. The third is a
		/// source-type object, wrapped with GetObject because Java passes it as an object, not a
		/// primitive.
		/// </summary>
		static int n_RegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_sourceType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			// provider and extension are both strings, so keeping them in Java order is the only
			// thing that separates them.
			var __ret = __this.RegisterExtension (provider, extension, sourceType);
			return __ret;
		}

		static Delegate GetRegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerLocalUserAccount_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerLocalUserAccount_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_RegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerLocalUserAccount_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies appId and userAccount into managed strings. They share a type, so their order in
		/// the call must follow the Java signature.
		/// </summary>
		static int n_RegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appId, IntPtr native_userAccount)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? appId = JNIEnv.GetString (native_appId, JniHandleOwnership.DoNotTransfer);
			string? userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.RegisterLocalUserAccount (appId, userAccount);
			return __ret;
		}

		static Delegate GetRegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler ()
		{
			if (cb_registerMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I == null)
				cb_registerMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_RegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I);
			return cb_registerMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I;
		}

		/// <summary>
		/// The observer is wrapped as an object, but type stays a raw int and is not mapped to any
		/// enum here.
		/// </summary>
		static int n_RegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_observer, int type)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.IMetadataObserver? observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMetadataObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.RegisterMediaMetadataObserver (observer, type);
			return __ret;
		}

		static Delegate GetRegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_Handler ()
		{
			if (cb_registerVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_ == null)
				cb_registerVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_);
			return cb_registerVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_;
		}

		/// <summary>
		/// The parameter is named receiver, but it is handled like the other observers: wrapped as
		/// IVideoEncodedFrameObserver and forwarded.
		/// </summary>
		static int n_RegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_receiver)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver? receiver = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver> (native_receiver, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.RegisterVideoEncodedFrameObserver (receiver);
			return __ret;
		}

		static Delegate GetRegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_Handler ()
		{
			if (cb_registerVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_ == null)
				cb_registerVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_);
			return cb_registerVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_;
		}

		static int n_RegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapped as the Video-namespace IVideoFrameObserver; the override's int result
			// returns to Java.
			global::JalraLia.Xamarin.Android.Video.IVideoFrameObserver? observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.RegisterVideoFrameObserver (observer);
			return __ret;
		}

		/// <summary>
		/// _PPL_V marks a void return, so its n_ method, unlike the others, has nothing to hand
		/// back.
		/// </summary>
		static Delegate GetRemoveHandler_Lio_agora_rtc2_IRtcEngineEventHandler_Handler ()
		{
			if (cb_removeHandler_Lio_agora_rtc2_IRtcEngineEventHandler_ == null)
				cb_removeHandler_Lio_agora_rtc2_IRtcEngineEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveHandler_Lio_agora_rtc2_IRtcEngineEventHandler_);
			return cb_removeHandler_Lio_agora_rtc2_IRtcEngineEventHandler_;
		}

		/// <summary>
		/// Void connector. It wraps the handler and calls the virtual RemoveHandler, which reaches
		/// any managed override.
		/// </summary>
		static void n_RemoveHandler_Lio_agora_rtc2_IRtcEngineEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.IRtcEngineEventHandler? handler = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IRtcEngineEventHandler> (native_handler, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveHandler (handler);
		}

		/// <summary>
		/// Ties this method to the Java method removeHandler, which takes one handler object and
		/// returns void (V). It names the Get...Handler above as the connector used when a managed
		/// subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("removeHandler", "(Lio/agora/rtc2/IRtcEngineEventHandler;)V", "GetRemoveHandler_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
		public virtual unsafe void RemoveHandler (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler? handler)
		{
			try {
				// A one-slot argument array on the stack, valid only for this call. The stack
				// allocation is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler is sent as IntPtr.Zero, which JNI reads as a Java null reference.
				// Otherwise the handler's own JNI handle is passed.
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : handler.Handle);
				// The key joins the Java name and JNI signature. It must stay identical to the
				// Register attribute's values to address the same Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeHandler.(Lio/agora/rtc2/IRtcEngineEventHandler;)V", this, __args);
			} finally {
				// Keeps handler reachable until the Java call has returned, even if it throws.
				// This stops its peer from being collected while Java holds only the raw handle
				// placed in __args.
				GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Single string argument: _PPL_I, one object handle in and an int out.
		/// </summary>
		static Delegate GetRenewToken_Ljava_lang_String_Handler ()
		{
			if (cb_renewToken_Ljava_lang_String_ == null)
				cb_renewToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RenewToken_Ljava_lang_String_);
			return cb_renewToken_Ljava_lang_String_;
		}

		static int n_RenewToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The token is copied into a managed string and passed on without any check.
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.RenewToken (token);
			return __ret;
		}

		/// <summary>
		/// The relay, effects, audio and mixing resume connectors that follow all use _PP_I: no
		/// arguments beyond the environment and receiver, and an int result passed back unchanged.
		/// </summary>
		static Delegate GetResumeAllChannelMediaRelayHandler ()
		{
			if (cb_resumeAllChannelMediaRelay == null)
				cb_resumeAllChannelMediaRelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResumeAllChannelMediaRelay);
			return cb_resumeAllChannelMediaRelay;
		}

		static int n_ResumeAllChannelMediaRelay (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ResumeAllChannelMediaRelay ();
			return __ret;
		}

		static Delegate GetResumeAllEffectsHandler ()
		{
			if (cb_resumeAllEffects == null)
				cb_resumeAllEffects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResumeAllEffects);
			return cb_resumeAllEffects;
		}

		static int n_ResumeAllEffects (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ResumeAllEffects ();
			return __ret;
		}

		static Delegate GetResumeAudioHandler ()
		{
			if (cb_resumeAudio == null)
				cb_resumeAudio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResumeAudio);
			return cb_resumeAudio;
		}

		static int n_ResumeAudio (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ResumeAudio ();
			return __ret;
		}

		static Delegate GetResumeAudioMixingHandler ()
		{
			if (cb_resumeAudioMixing == null)
				cb_resumeAudioMixing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ResumeAudioMixing);
			return cb_resumeAudioMixing;
		}

		static int n_ResumeAudioMixing (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ResumeAudioMixing ();
			return __ret;
		}

		static Delegate GetResumeEffect_IHandler ()
		{
			if (cb_resumeEffect_I == null)
				cb_resumeEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ResumeEffect_I);
			return cb_resumeEffect_I;
		}

		/// <summary>
		/// soundId comes from Java as a plain int and reaches ResumeEffect unchanged, so no lookup
		/// is needed for it.
		/// </summary>
		static int n_ResumeEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ResumeEffect (soundId);
			return __ret;
		}

		static Delegate GetSelectAudioTrack_IHandler ()
		{
			if (cb_selectAudioTrack_I == null)
				cb_selectAudioTrack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SelectAudioTrack_I);
			return cb_selectAudioTrack_I;
		}

		/// <summary>
		/// audioIndex is forwarded as given; no range is checked here.
		/// </summary>
		static int n_SelectAudioTrack_I (IntPtr jnienv, IntPtr native__this, int audioIndex)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SelectAudioTrack (audioIndex);
			return __ret;
		}

		/// <summary>
		/// _PPLLLLI_I: four string handles, then one int, returning int. The cast lists them in
		/// exactly that order.
		/// </summary>
		static Delegate GetSendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_sendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_sendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLI_I) n_SendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_sendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Four string handles, each converted separately, followed by a plain int value.
		/// </summary>
		static int n_SendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_category, IntPtr native_e, IntPtr native_label, int value)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
			string? e = JNIEnv.GetString (native_e, JniHandleOwnership.DoNotTransfer);
			string? label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			// The four strings share one type, so their positions here alone decide which Java
			// argument each one becomes.
			var __ret = __this.SendCustomReportMessage (id, category, e, label, value);
			return __ret;
		}

		static Delegate GetSendStreamMessage_IarrayBHandler ()
		{
			if (cb_sendStreamMessage_IarrayB == null)
				cb_sendStreamMessage_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SendStreamMessage_IarrayB);
			return cb_sendStreamMessage_IarrayB;
		}

		/// <summary>
		/// Native entry point for sending bytes on a stream; streamId is a plain int.
		/// </summary>
		static int n_SendStreamMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int streamId, IntPtr native_message)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a new managed byte array, typed by
			// typeof(byte). The override works on that copy, not on Java memory.
			byte[]? message = (byte[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.SendStreamMessage (streamId, message);
			// After the call, copies the managed array back into the original Java array, so any
			// change the override made to message is visible to the Java caller. This is skipped
			// when message is null.
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
			return __ret;
		}

		/// <summary>
		/// _PPZI_I: a Java boolean and an int as arguments, and an int result.
		/// </summary>
		static Delegate GetSetAINSMode_ZIHandler ()
		{
			if (cb_setAINSMode_ZI == null)
				cb_setAINSMode_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_I) n_SetAINSMode_ZI);
			return cb_setAINSMode_ZI;
		}

		/// <summary>
		/// The Z argument arrives already converted to a C# bool. mode remains a raw int and is
		/// forwarded as is.
		/// </summary>
		static int n_SetAINSMode_ZI (IntPtr jnienv, IntPtr native__this, bool enabled, int mode)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SetAINSMode (enabled, mode);
			return __ret;
		}

	}
}
