/*
 * Connects Java-side calls on an engine object to overridable members of the managed RtcEngine
 * class, covering logging, audio-frame, remote-user, subscription-list and video settings. Most
 * settings come as a trio: a static Delegate field, a Get...Handler method that fills that field
 * on first request and returns the cached delegate afterward, and a static n_ method that the
 * delegate wraps. When Java calls in, the n_ method finds the managed RtcEngine for the incoming
 * object handle, converts the other JNI arguments into managed values, calls the instance member
 * and hands its result back. No instance state is kept here; the static delegate fields are the
 * only shared state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {

	public abstract partial class RtcEngine : global::Java.Lang.Object {

#pragma warning disable 0169
		static int n_SetLogFileSize_J (IntPtr jnienv, IntPtr native__this, long fileSizeInKBytes)
		{
			// GetObject maps the raw object handle back to its managed RtcEngine. DoNotTransfer
			// leaves ownership of that JNI reference with the caller, so this lookup neither takes
			// over nor deletes it. The trailing ! only silences the nullable warning and adds no
			// runtime check.
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetLogFileSize (fileSizeInKBytes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate built for n_SetLogFilter_I, so later requests for the handler reuse
		/// it instead of building a new one.
		/// </summary>
		static Delegate cb_setLogFilter_I;
#pragma warning disable 0169
		static Delegate GetSetLogFilter_IHandler ()
		{
			// The delegate is only built while the field is still null, so the first request
			// creates it and every later one returns the stored value.
			if (cb_setLogFilter_I == null)
				cb_setLogFilter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetLogFilter_I);
			return cb_setLogFilter_I;
		}

		/// <summary>
		/// The int filter passes through unchanged; this method adds no range check of its own, so
		/// the managed SetLogFilter alone decides what the value means and what int goes back.
		/// </summary>
		static int n_SetLogFilter_I (IntPtr jnienv, IntPtr native__this, int filter)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetLogFilter (filter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme as the log filter: one static slot per Java method signature.
		/// </summary>
		static Delegate cb_setLogLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		/// <summary>
		/// Shares the PPI_I shape with SetLogFilter, SetRemoteDefaultVideoStreamType and
		/// SetRemoteSubscribeFallbackOption, and differs from them only in which managed member it
		/// calls.
		/// </summary>
		static int n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetLogLevel (level);
		}
#pragma warning restore 0169

		/// <summary>
		/// The field name carries the Java parameter list (Z for boolean, L...; for an object
		/// type), which keeps the two SetLowlightEnhanceOptions overloads in separate slots.
		/// </summary>
		static Delegate cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_;
#pragma warning disable 0169
		/// <summary>
		/// PPZL_I reads as the two pointers, a bool, an object reference, and an int result,
		/// matching the two-argument n_ method below.
		/// </summary>
		static Delegate GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Handler ()
		{
			if (cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_ == null)
				cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_SetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_);
			return cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_;
		}

		/// <summary>
		/// The boolean arrives ready to use as a managed bool, while the options object arrives as
		/// a raw reference that has to be turned into a managed wrapper before the call.
		/// </summary>
		static int n_SetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converted under the same DoNotTransfer rule as the engine handle, so the Java caller
			// keeps ownership of this reference too.
			global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetLowlightEnhanceOptions (enabled, options);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slot for the three-argument overload; the extra L...MediaSourceType part of the name
		/// separates it from the two-argument slot above.
		/// </summary>
		static Delegate cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
#pragma warning disable 0169
		static Delegate GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_SetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Converts the two object references in order, options then sourceType, each to its own
		/// wrapper type, then calls the three-argument managed overload.
		/// </summary>
		static int n_SetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options, IntPtr native_sourceType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			// MediaSourceType is handled through GetObject like any other Java object wrapper, so
			// it arrives as a reference, not as a plain int.
			global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetLowlightEnhanceOptions (enabled, options, sourceType);
		}
#pragma warning restore 0169

		static Delegate cb_setMixedAudioFrameParameters_III;
#pragma warning disable 0169
		/// <summary>
		/// PPIII_I: three int arguments and an int result.
		/// </summary>
		static Delegate GetSetMixedAudioFrameParameters_IIIHandler ()
		{
			if (cb_setMixedAudioFrameParameters_III == null)
				cb_setMixedAudioFrameParameters_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetMixedAudioFrameParameters_III);
			return cb_setMixedAudioFrameParameters_III;
		}

		/// <summary>
		/// sampleRate, channel and samplesPerCall are forwarded positionally; all three share the
		/// int type, so a swapped order would still compile and go unnoticed.
		/// </summary>
		static int n_SetMixedAudioFrameParameters_III (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel, int samplesPerCall)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetMixedAudioFrameParameters (sampleRate, channel, samplesPerCall);
		}
#pragma warning restore 0169

		/// <summary>
		/// The L...; suffix in the name marks a single java.lang.String argument.
		/// </summary>
		static Delegate cb_setParameters_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetParameters_Ljava_lang_String_Handler ()
		{
			if (cb_setParameters_Ljava_lang_String_ == null)
				cb_setParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetParameters_Ljava_lang_String_);
			return cb_setParameters_Ljava_lang_String_;
		}

		/// <summary>
		/// The parameters argument arrives as a JNI string reference, not a .NET string, and is
		/// converted before the call.
		/// </summary>
		static int n_SetParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString produces the managed string from the Java string reference;
			// DoNotTransfer again leaves that reference owned by the caller.
			string? parameters = global::Android.Runtime.JNIEnv.GetString (native_parameters, JniHandleOwnership.DoNotTransfer);
			return __this.SetParameters (parameters);
		}
#pragma warning restore 0169

		static Delegate cb_setPlaybackAudioFrameBeforeMixingParameters_II;
#pragma warning disable 0169
		static Delegate GetSetPlaybackAudioFrameBeforeMixingParameters_IIHandler ()
		{
			// PPII_I: two int arguments, sampleRate then channel, and an int result.
			if (cb_setPlaybackAudioFrameBeforeMixingParameters_II == null)
				cb_setPlaybackAudioFrameBeforeMixingParameters_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetPlaybackAudioFrameBeforeMixingParameters_II);
			return cb_setPlaybackAudioFrameBeforeMixingParameters_II;
		}

		static int n_SetPlaybackAudioFrameBeforeMixingParameters_II (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetPlaybackAudioFrameBeforeMixingParameters (sampleRate, channel);
		}
#pragma warning restore 0169

		static Delegate cb_setPlaybackAudioFrameParameters_IIII;
#pragma warning disable 0169
		static Delegate GetSetPlaybackAudioFrameParameters_IIIIHandler ()
		{
			// PPIIII_I: four int arguments; here mode sits between channel and samplesPerCall,
			// unlike the mixed-audio setter, which has no mode.
			if (cb_setPlaybackAudioFrameParameters_IIII == null)
				cb_setPlaybackAudioFrameParameters_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_SetPlaybackAudioFrameParameters_IIII);
			return cb_setPlaybackAudioFrameParameters_IIII;
		}

		/// <summary>
		/// All four ints are passed in the same order they arrive, so the Java and managed
		/// parameter orders must stay aligned.
		/// </summary>
		static int n_SetPlaybackAudioFrameParameters_IIII (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel, int mode, int samplesPerCall)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetPlaybackAudioFrameParameters (sampleRate, channel, mode, samplesPerCall);
		}
#pragma warning restore 0169

		static Delegate cb_setPreferHeadset_Z;
#pragma warning disable 0169
		/// <summary>
		/// [Obsolete] makes the compiler warn at any C# reference to this handler.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetPreferHeadset_ZHandler ()
		{
			// The _V ending of PPZ_V marks a callback with no return value.
			if (cb_setPreferHeadset_Z == null)
				cb_setPreferHeadset_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPreferHeadset_Z);
			return cb_setPreferHeadset_Z;
		}

		/// <summary>
		/// The only callback in this file that returns nothing: the managed SetPreferHeadset is
		/// called for its effect and no result goes back to Java.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetPreferHeadset_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPreferHeadset (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same four-int layout as the playback frame setter, with a separate slot because it
		/// targets a different Java method.
		/// </summary>
		static Delegate cb_setRecordingAudioFrameParameters_IIII;
#pragma warning disable 0169
		static Delegate GetSetRecordingAudioFrameParameters_IIIIHandler ()
		{
			if (cb_setRecordingAudioFrameParameters_IIII == null)
				cb_setRecordingAudioFrameParameters_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_SetRecordingAudioFrameParameters_IIII);
			return cb_setRecordingAudioFrameParameters_IIII;
		}

		/// <summary>
		/// Arguments map one to one: sampleRate, channel, mode, samplesPerCall.
		/// </summary>
		static int n_SetRecordingAudioFrameParameters_IIII (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel, int mode, int samplesPerCall)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRecordingAudioFrameParameters (sampleRate, channel, mode, samplesPerCall);
		}
#pragma warning restore 0169

		static Delegate cb_setRemoteDefaultVideoStreamType_I;
#pragma warning disable 0169
		static Delegate GetSetRemoteDefaultVideoStreamType_IHandler ()
		{
			if (cb_setRemoteDefaultVideoStreamType_I == null)
				cb_setRemoteDefaultVideoStreamType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetRemoteDefaultVideoStreamType_I);
			return cb_setRemoteDefaultVideoStreamType_I;
		}

		/// <summary>
		/// A single int streamType goes straight through, with the same PPI_I shape as the
		/// log-level setter.
		/// </summary>
		static int n_SetRemoteDefaultVideoStreamType_I (IntPtr jnienv, IntPtr native__this, int streamType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteDefaultVideoStreamType (streamType);
		}
#pragma warning restore 0169

		/// <summary>
		/// SetRemoteRenderMode has two Java overloads, each with its own slot; this two-int one is
		/// marked obsolete, while the three-int one below is not.
		/// </summary>
		static Delegate cb_setRemoteRenderMode_II;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetRemoteRenderMode_IIHandler ()
		{
			if (cb_setRemoteRenderMode_II == null)
				cb_setRemoteRenderMode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetRemoteRenderMode_II);
			return cb_setRemoteRenderMode_II;
		}

		/// <summary>
		/// Forwards userId and renderMode to the two-argument managed overload.
		/// </summary>
		[Obsolete]
		static int n_SetRemoteRenderMode_II (IntPtr jnienv, IntPtr native__this, int userId, int renderMode)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteRenderMode (userId, renderMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slot for the newer overload, whose III suffix adds a third int.
		/// </summary>
		static Delegate cb_setRemoteRenderMode_III;
#pragma warning disable 0169
		static Delegate GetSetRemoteRenderMode_IIIHandler ()
		{
			if (cb_setRemoteRenderMode_III == null)
				cb_setRemoteRenderMode_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetRemoteRenderMode_III);
			return cb_setRemoteRenderMode_III;
		}

		/// <summary>
		/// The third int, mirrorMode, is what separates this overload from the obsolete two-int
		/// one; both resolve the same engine the same way.
		/// </summary>
		static int n_SetRemoteRenderMode_III (IntPtr jnienv, IntPtr native__this, int userId, int renderMode, int mirrorMode)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteRenderMode (userId, renderMode, mirrorMode);
		}
#pragma warning restore 0169

		static Delegate cb_setRemoteSubscribeFallbackOption_I;
#pragma warning disable 0169
		static Delegate GetSetRemoteSubscribeFallbackOption_IHandler ()
		{
			if (cb_setRemoteSubscribeFallbackOption_I == null)
				cb_setRemoteSubscribeFallbackOption_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetRemoteSubscribeFallbackOption_I);
			return cb_setRemoteSubscribeFallbackOption_I;
		}

		/// <summary>
		/// One int option, forwarded as is.
		/// </summary>
		static int n_SetRemoteSubscribeFallbackOption_I (IntPtr jnienv, IntPtr native__this, int option)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteSubscribeFallbackOption (option);
		}
#pragma warning restore 0169

		static Delegate cb_setRemoteUserPriority_II;
#pragma warning disable 0169
		static Delegate GetSetRemoteUserPriority_IIHandler ()
		{
			if (cb_setRemoteUserPriority_II == null)
				cb_setRemoteUserPriority_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetRemoteUserPriority_II);
			return cb_setRemoteUserPriority_II;
		}

		/// <summary>
		/// uid and userPriority are both ints and arrive in that order; swapping them would still
		/// compile.
		/// </summary>
		static int n_SetRemoteUserPriority_II (IntPtr jnienv, IntPtr native__this, int uid, int userPriority)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteUserPriority (uid, userPriority);
		}
#pragma warning restore 0169

		static Delegate cb_setRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_;
#pragma warning disable 0169
		static Delegate GetSetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_Handler ()
		{
			if (cb_setRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_ == null)
				cb_setRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_);
			return cb_setRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_;
		}

		static int n_SetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native__params)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The @ prefix lets the C# keyword params serve as a variable name; the object is
			// converted under DoNotTransfer like the others.
			global::JalraLia.Xamarin.Android.SpatialAudioParams? @params = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudioParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteUserSpatialAudioParams (uid, @params);
		}
#pragma warning restore 0169

		static Delegate cb_setRemoteVideoStreamType_II;
#pragma warning disable 0169
		static Delegate GetSetRemoteVideoStreamType_IIHandler ()
		{
			if (cb_setRemoteVideoStreamType_II == null)
				cb_setRemoteVideoStreamType_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetRemoteVideoStreamType_II);
			return cb_setRemoteVideoStreamType_II;
		}

		/// <summary>
		/// Both ints, uid then streamType, are forwarded in arrival order.
		/// </summary>
		static int n_SetRemoteVideoStreamType_II (IntPtr jnienv, IntPtr native__this, int uid, int streamType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteVideoStreamType (uid, streamType);
		}
#pragma warning restore 0169

		static Delegate cb_setRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_;
#pragma warning disable 0169
		static Delegate GetSetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_Handler ()
		{
			if (cb_setRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_ == null)
				cb_setRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_);
			return cb_setRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_;
		}

		/// <summary>
		/// Same int-plus-object shape as the spatial-audio setter, but the reference is converted
		/// to a VideoSubscriptionOptions wrapper.
		/// </summary>
		static int n_SetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteVideoSubscriptionOptions (uid, options);
		}
#pragma warning restore 0169

		static Delegate cb_setRemoteVoicePosition_IDD;
#pragma warning disable 0169
		static Delegate GetSetRemoteVoicePosition_IDDHandler ()
		{
			// PPIDD_I: an int followed by two doubles, D being the JNI code for double.
			if (cb_setRemoteVoicePosition_IDD == null)
				cb_setRemoteVoicePosition_IDD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDD_I) n_SetRemoteVoicePosition_IDD);
			return cb_setRemoteVoicePosition_IDD;
		}

		/// <summary>
		/// pan and gain stay double from the Java call through to the managed call, so no precision
		/// is lost between the two sides.
		/// </summary>
		static int n_SetRemoteVoicePosition_IDD (IntPtr jnienv, IntPtr native__this, int uid, double pan, double gain)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRemoteVoicePosition (uid, pan, gain);
		}
#pragma warning restore 0169

		static Delegate cb_setScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_;
#pragma warning disable 0169
		static Delegate GetSetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_Handler ()
		{
			if (cb_setScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_ == null)
				cb_setScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_);
			return cb_setScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_;
		}

		/// <summary>
		/// The single object reference is converted to a ScreenScenarioType wrapper before
		/// SetScreenCaptureScenario runs.
		/// </summary>
		static int n_SetScreenCaptureScenario_Lio_agora_rtc2_Constants_ScreenScenarioType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_screenScenario)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType? screenScenario = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType> (native_screenScenario, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetScreenCaptureScenario (screenScenario);
		}
#pragma warning restore 0169

		/// <summary>
		/// arrayI in the name marks an int[] argument, which still travels through JNI as a single
		/// reference (PPL_I).
		/// </summary>
		static Delegate cb_setSubscribeAudioAllowlist_arrayI;
#pragma warning disable 0169
		static Delegate GetSetSubscribeAudioAllowlist_arrayIHandler ()
		{
			if (cb_setSubscribeAudioAllowlist_arrayI == null)
				cb_setSubscribeAudioAllowlist_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSubscribeAudioAllowlist_arrayI);
			return cb_setSubscribeAudioAllowlist_arrayI;
		}

		/// <summary>
		/// Works as a round trip: read the Java int array into a managed int[], call the managed
		/// member, then write the elements back before returning its result.
		/// </summary>
		static int n_SetSubscribeAudioAllowlist_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// typeof(int) tells GetArray the element type at run time, and the cast gives the
			// result its static int[] type.
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The result is held in __ret so the copy-back below can run before the method
			// returns.
			int __ret = __this.SetSubscribeAudioAllowlist (uidList);
			// CopyArray writes the managed elements back into the Java array, so edits made by the
			// managed member reach the Java caller. For example, if SetSubscribeAudioAllowlist
			// changed uidList[0] from 5 to 7, the Java array then holds 7 at index 0. It is
			// skipped when no managed array was produced.
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setSubscribeAudioBlocklist_arrayI;
#pragma warning disable 0169
		static Delegate GetSetSubscribeAudioBlocklist_arrayIHandler ()
		{
			if (cb_setSubscribeAudioBlocklist_arrayI == null)
				cb_setSubscribeAudioBlocklist_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSubscribeAudioBlocklist_arrayI);
			return cb_setSubscribeAudioBlocklist_arrayI;
		}

		/// <summary>
		/// Same read, call, copy-back round trip as the audio allowlist, aimed at
		/// SetSubscribeAudioBlocklist.
		/// </summary>
		static int n_SetSubscribeAudioBlocklist_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetSubscribeAudioBlocklist (uidList);
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setSubscribeVideoAllowlist_arrayI;
#pragma warning disable 0169
		static Delegate GetSetSubscribeVideoAllowlist_arrayIHandler ()
		{
			if (cb_setSubscribeVideoAllowlist_arrayI == null)
				cb_setSubscribeVideoAllowlist_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSubscribeVideoAllowlist_arrayI);
			return cb_setSubscribeVideoAllowlist_arrayI;
		}

		/// <summary>
		/// Video counterpart of the audio allowlist, with the identical array round trip.
		/// </summary>
		static int n_SetSubscribeVideoAllowlist_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetSubscribeVideoAllowlist (uidList);
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setSubscribeVideoBlocklist_arrayI;
#pragma warning disable 0169
		static Delegate GetSetSubscribeVideoBlocklist_arrayIHandler ()
		{
			if (cb_setSubscribeVideoBlocklist_arrayI == null)
				cb_setSubscribeVideoBlocklist_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetSubscribeVideoBlocklist_arrayI);
			return cb_setSubscribeVideoBlocklist_arrayI;
		}

		/// <summary>
		/// Video blocklist, again with the array copied back after the call when one was produced.
		/// </summary>
		static int n_SetSubscribeVideoBlocklist_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_uidList)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int[]? uidList = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_uidList, JniHandleOwnership.DoNotTransfer, typeof (int));
			int __ret = __this.SetSubscribeVideoBlocklist (uidList);
			if (uidList != null)
				global::Android.Runtime.JNIEnv.CopyArray (uidList, native_uidList);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors the low-light pair: a bool-plus-options overload here and a version with a
		/// source type below, each in its own slot.
		/// </summary>
		static Delegate cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_;
#pragma warning disable 0169
		static Delegate GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Handler ()
		{
			if (cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_ == null)
				cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_SetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_);
			return cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_;
		}

		/// <summary>
		/// enabled arrives as a bool; the options reference is converted to a VideoDenoiserOptions
		/// wrapper.
		/// </summary>
		static int n_SetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVideoDenoiserOptions (enabled, options);
		}
#pragma warning restore 0169

		static Delegate cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
#pragma warning disable 0169
		static Delegate GetSetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_SetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_setVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Converts options and then sourceType before calling the three-argument managed overload,
		/// in the same way as the low-light version.
		/// </summary>
		static int n_SetVideoDenoiserOptions_ZLio_agora_rtc2_video_VideoDenoiserOptions_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options, IntPtr native_sourceType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoDenoiserOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVideoDenoiserOptions (enabled, options, sourceType);
		}
#pragma warning restore 0169

		static Delegate cb_setVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_;
#pragma warning disable 0169
		static Delegate GetSetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_Handler ()
		{
			if (cb_setVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ == null)
				cb_setVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_);
			return cb_setVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_;
		}

		/// <summary>
		/// A single object reference becomes a VideoEncoderConfiguration wrapper and is passed on.
		/// </summary>
		static int n_SetVideoEncoderConfiguration_Lio_agora_rtc2_video_VideoEncoderConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration? config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration> (native_config, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVideoEncoderConfiguration (config);
		}
#pragma warning restore 0169

		static Delegate cb_setVideoProfile_IZ;
#pragma warning disable 0169
		static Delegate GetSetVideoProfile_IZHandler ()
		{
			// PPIZ_I: an int followed by a bool, the only mix of those two types in this file.
			if (cb_setVideoProfile_IZ == null)
				cb_setVideoProfile_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_SetVideoProfile_IZ);
			return cb_setVideoProfile_IZ;
		}

		/// <summary>
		/// profile and swapWidthAndHeight are passed through unchanged; the flag keeps its managed
		/// bool type.
		/// </summary>
		static int n_SetVideoProfile_IZ (IntPtr jnienv, IntPtr native__this, int profile, bool swapWidthAndHeight)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVideoProfile (profile, swapWidthAndHeight);
		}
#pragma warning restore 0169

		static Delegate cb_setVideoQualityParameters_Z;
#pragma warning disable 0169
		static Delegate GetSetVideoQualityParameters_ZHandler ()
		{
			if (cb_setVideoQualityParameters_Z == null)
				cb_setVideoQualityParameters_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetVideoQualityParameters_Z);
			return cb_setVideoQualityParameters_Z;
		}

		/// <summary>
		/// One bool, forwarded as is, with an int result.
		/// </summary>
		static int n_SetVideoQualityParameters_Z (IntPtr jnienv, IntPtr native__this, bool preferFrameRateOverImageQuality)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVideoQualityParameters (preferFrameRateOverImageQuality);
		}
#pragma warning restore 0169

		static Delegate cb_setVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_;
#pragma warning disable 0169
		static Delegate GetSetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_Handler ()
		{
			if (cb_setVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_ == null)
				cb_setVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_);
			return cb_setVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_;
		}

		/// <summary>
		/// The scenario arrives as an object reference and is converted to a VideoScenario wrapper
		/// before SetVideoScenario runs.
		/// </summary>
		static int n_SetVideoScenario_Lio_agora_rtc2_Constants_VideoScenario_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scenarioType)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Constants.VideoScenario? scenarioType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoScenario> (native_scenarioType, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVideoScenario (scenarioType);
		}
#pragma warning restore 0169

		static Delegate cb_setVoiceBeautifierParameters_III;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches a PPIII_I delegate for three int arguments, in the same way as the
		/// mixed-audio setter.
		/// </summary>
		static Delegate GetSetVoiceBeautifierParameters_IIIHandler ()
		{
			if (cb_setVoiceBeautifierParameters_III == null)
				cb_setVoiceBeautifierParameters_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetVoiceBeautifierParameters_III);
			return cb_setVoiceBeautifierParameters_III;
		}
#pragma warning restore 0169
	}
}
