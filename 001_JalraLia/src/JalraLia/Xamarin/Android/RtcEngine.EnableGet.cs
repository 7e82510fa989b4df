/*
 * Lets Java calls on an RtcEngine instance reach its managed overrides for a group of enable and
 * get methods, and makes one static call from managed code into Java. Most Java methods here have
 * three parts: a static delegate field, a getter that fills that field on first use, and a static
 * n_ method that the delegate wraps. When Java invokes one of these methods, the n_ method turns
 * the raw JNI handles into managed wrappers and strings, calls the matching instance member on the
 * managed object, and converts the result back into a JNI value. The static GetErrorDescription
 * works the other way, calling into Java through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	public abstract partial class RtcEngine : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Receives the JNI environment, the handle of the Java object whose method was called, two
		/// Java string handles and a boolean. It passes them to the three-argument EnableExtension
		/// overload and returns that overload's int to Java unchanged.
		/// </summary>
		static int n_EnableExtension_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, bool enable)
		{
			// DoNotTransfer leaves the reference owned by the Java caller, so the lookup does not
			// delete it. The null-forgiving operator only affects compile-time nullability
			// analysis and adds no check at run time.
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are typed string? and are handed on without a null check, so any null
			// handling belongs to the overload being called.
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			return __this.EnableExtension (provider, extension, enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the four-argument EnableExtension callback. It is null until its getter first
		/// runs, and the getter returns the same instance after that. Because the delegate sits in
		/// a static field, it stays reachable for as long as native code may call through it.
		/// </summary>
		static Delegate? cb_enableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback used when the Java method is bound to this managed type. The cast
		/// picks the delegate type that wraps the n_ method, and that type's signature must match
		/// the method's parameters and return type or the code will not compile.
		/// </summary>
		static Delegate GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_enableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_enableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_I) n_EnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_);
			return cb_enableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Follows the three-argument version but adds a source type. That type arrives as a Java
		/// object handle rather than a primitive, so it must be wrapped as a managed peer before
		/// the call.
		/// </summary>
		static int n_EnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, bool enable, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			// The wrapper refers to the same Java object the caller passed, with ownership left at
			// the caller. It is asserted non-null only for the analyser.
			var sourceType = global::Java.Lang.Object.GetObject<Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableExtension (provider, extension, enable, sourceType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the EnableExtension overload that takes an ExtensionInfo. It is
		/// filled once by the getter below and reused on every later request.
		/// </summary>
		static Delegate? cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy fill-and-return pattern as the other getters, with a delegate type
		/// that carries three object references and one boolean.
		/// </summary>
		static Delegate GetEnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_ZHandler ()
		{
			if (cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z == null)
				cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_I) n_EnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z);
			return cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z;
		}

		/// <summary>
		/// Parameter order follows the Java signature: the ExtensionInfo handle comes before the
		/// boolean. In the other EnableExtension overloads the boolean follows the strings, so the
		/// order here must not be aligned with theirs.
		/// </summary>
		static int n_EnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_extensionInfo, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			var extensionInfo = global::Java.Lang.Object.GetObject<ExtensionInfo> (native_extensionInfo, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableExtension (provider, extension, extensionInfo, enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableExternalAudioSourceLocalPlayback, filled on first request.
		/// </summary>
		static Delegate? cb_enableExternalAudioSourceLocalPlayback_Z;
#pragma warning disable 0169
		/// <summary>
		/// Needs only the boolean shape, so it shares its delegate type with the other single-flag
		/// enable callbacks in this file.
		/// </summary>
		static Delegate GetEnableExternalAudioSourceLocalPlayback_ZHandler ()
		{
			if (cb_enableExternalAudioSourceLocalPlayback_Z == null)
				cb_enableExternalAudioSourceLocalPlayback_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableExternalAudioSourceLocalPlayback_Z);
			return cb_enableExternalAudioSourceLocalPlayback_Z;
		}

		/// <summary>
		/// The boolean is already a primitive, so only the target object needs converting before
		/// the call; the int result passes straight back.
		/// </summary>
		static int n_EnableExternalAudioSourceLocalPlayback_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableExternalAudioSourceLocalPlayback (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableFaceDetection, created once and then reused.
		/// </summary>
		static Delegate? cb_enableFaceDetection_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same single-flag pattern; each getter keeps its own field, so each Java method keeps its
		/// own delegate.
		/// </summary>
		static Delegate GetEnableFaceDetection_ZHandler ()
		{
			if (cb_enableFaceDetection_Z == null)
				cb_enableFaceDetection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableFaceDetection_Z);
			return cb_enableFaceDetection_Z;
		}

		/// <summary>
		/// Looks up the managed peer of the calling Java object and forwards the flag to the
		/// instance method.
		/// </summary>
		static int n_EnableFaceDetection_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableFaceDetection (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// The field, its getter and the callback are all marked Obsolete, so code that refers to
		/// any of them gets the same obsolete warning as the method they serve.
		/// </summary>
		[global::System.Obsolete]
		static Delegate? cb_enableHighPerfWifiMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type returns bool, not int, which matches the callback below.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetEnableHighPerfWifiMode_ZHandler ()
		{
			if (cb_enableHighPerfWifiMode_Z == null)
				cb_enableHighPerfWifiMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_EnableHighPerfWifiMode_Z);
			return cb_enableHighPerfWifiMode_Z;
		}

		/// <summary>
		/// Unlike its neighbours, this callback returns a boolean to Java rather than an int, so a
		/// change to the return type has to be made in the delegate cast as well.
		/// </summary>
		[global::System.Obsolete]
		static bool n_EnableHighPerfWifiMode_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableHighPerfWifiMode (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the one-argument EnableInEarMonitoring overload. It sits in a
		/// different field from the two-argument overload's callback, so the two overloads never
		/// share a delegate.
		/// </summary>
		static Delegate? cb_enableInEarMonitoring_Z;
#pragma warning disable 0169
		static Delegate GetEnableInEarMonitoring_ZHandler ()
		{
			if (cb_enableInEarMonitoring_Z == null)
				cb_enableInEarMonitoring_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableInEarMonitoring_Z);
			return cb_enableInEarMonitoring_Z;
		}

		/// <summary>
		/// Forwards only the flag, so the single-parameter managed overload is the one chosen.
		/// </summary>
		static int n_EnableInEarMonitoring_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableInEarMonitoring (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the two-argument EnableInEarMonitoring overload.
		/// </summary>
		static Delegate? cb_enableInEarMonitoring_ZI;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type adds an int after the boolean, in the Java parameter order.
		/// </summary>
		static Delegate GetEnableInEarMonitoring_ZIHandler ()
		{
			if (cb_enableInEarMonitoring_ZI == null)
				cb_enableInEarMonitoring_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_I) n_EnableInEarMonitoring_ZI);
			return cb_enableInEarMonitoring_ZI;
		}

		/// <summary>
		/// The int is passed through exactly as received, with no range check here; the instance
		/// method decides what the value means.
		/// </summary>
		static int n_EnableInEarMonitoring_ZI (IntPtr jnienv, IntPtr native__this, bool enabled, int includeAudioFilters)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableInEarMonitoring (enabled, includeAudioFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableInstantMediaRendering, which has no arguments.
		/// </summary>
		static Delegate? cb_enableInstantMediaRendering;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type carries only the environment and object handles.
		/// </summary>
		static Delegate GetEnableInstantMediaRenderingHandler ()
		{
			if (cb_enableInstantMediaRendering == null)
				cb_enableInstantMediaRendering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_EnableInstantMediaRendering);
			return cb_enableInstantMediaRendering;
		}

		/// <summary>
		/// No conversion is needed beyond finding the managed object; the call's int result is
		/// returned as is.
		/// </summary>
		static int n_EnableInstantMediaRendering (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableInstantMediaRendering ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableLocalAudio.
		/// </summary>
		static Delegate? cb_enableLocalAudio_Z;
#pragma warning disable 0169
		static Delegate GetEnableLocalAudio_ZHandler ()
		{
			if (cb_enableLocalAudio_Z == null)
				cb_enableLocalAudio_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableLocalAudio_Z);
			return cb_enableLocalAudio_Z;
		}

		/// <summary>
		/// Forwards the flag to the managed override and returns its int to Java.
		/// </summary>
		static int n_EnableLocalAudio_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableLocalAudio (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableLocalVideo.
		/// </summary>
		static Delegate? cb_enableLocalVideo_Z;
#pragma warning disable 0169
		static Delegate GetEnableLocalVideo_ZHandler ()
		{
			if (cb_enableLocalVideo_Z == null)
				cb_enableLocalVideo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableLocalVideo_Z);
			return cb_enableLocalVideo_Z;
		}

		/// <summary>
		/// Same shape as the local audio callback, but it dispatches to EnableLocalVideo.
		/// </summary>
		static int n_EnableLocalVideo_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableLocalVideo (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableSoundPositionIndication.
		/// </summary>
		static Delegate? cb_enableSoundPositionIndication_Z;
#pragma warning disable 0169
		static Delegate GetEnableSoundPositionIndication_ZHandler ()
		{
			if (cb_enableSoundPositionIndication_Z == null)
				cb_enableSoundPositionIndication_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableSoundPositionIndication_Z);
			return cb_enableSoundPositionIndication_Z;
		}

		/// <summary>
		/// Converts only the target handle; the boolean crosses the boundary directly.
		/// </summary>
		static int n_EnableSoundPositionIndication_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableSoundPositionIndication (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableSpatialAudio.
		/// </summary>
		static Delegate? cb_enableSpatialAudio_Z;
#pragma warning disable 0169
		static Delegate GetEnableSpatialAudio_ZHandler ()
		{
			if (cb_enableSpatialAudio_Z == null)
				cb_enableSpatialAudio_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableSpatialAudio_Z);
			return cb_enableSpatialAudio_Z;
		}

		/// <summary>
		/// Forwards the flag unchanged to EnableSpatialAudio.
		/// </summary>
		static int n_EnableSpatialAudio_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableSpatialAudio (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the no-argument EnableVideo.
		/// </summary>
		static Delegate? cb_enableVideo;
#pragma warning disable 0169
		static Delegate GetEnableVideoHandler ()
		{
			if (cb_enableVideo == null)
				cb_enableVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_EnableVideo);
			return cb_enableVideo;
		}

		/// <summary>
		/// Resolves the managed object and calls EnableVideo on it without arguments.
		/// </summary>
		static int n_EnableVideo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableVideo ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableVideoImageSource, whose second argument is an object
		/// reference.
		/// </summary>
		static Delegate? cb_enableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_;
#pragma warning disable 0169
		static Delegate GetEnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_Handler ()
		{
			if (cb_enableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_ == null)
				cb_enableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_EnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_);
			return cb_enableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_;
		}

		/// <summary>
		/// The flag comes first and the options handle second, matching the Java signature.
		/// </summary>
		static int n_EnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike most wrappers in this file, the options object is not asserted non-null, so a
			// null handle from Java reaches EnableVideoImageSource as a null options value.
			var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.ImageTrackOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return __this.EnableVideoImageSource (enabled, options);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the three-argument EnableVirtualBackground overload.
		/// </summary>
		static Delegate? cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_;
#pragma warning disable 0169
		static Delegate GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Handler ()
		{
			if (cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_ == null)
				cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_EnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_);
			return cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_;
		}

		/// <summary>
		/// Wraps two object handles before the call, each treated differently for nullability.
		/// </summary>
		static int n_EnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_backgroundSource, IntPtr native_segproperty)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The background source is asserted non-null, while the segmentation property on the
			// next line stays nullable and may be passed on as null.
			var backgroundSource = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VirtualBackgroundSource> (native_backgroundSource, JniHandleOwnership.DoNotTransfer)!;
			var segproperty = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.SegmentationProperty> (native_segproperty, JniHandleOwnership.DoNotTransfer);
			return __this.EnableVirtualBackground (enabled, backgroundSource, segproperty);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the EnableVirtualBackground overload that also takes a media source
		/// type.
		/// </summary>
		static Delegate? cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_;
#pragma warning disable 0169
		static Delegate GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLLL_I) n_EnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Matches the three-argument version plus a trailing source type handle, which is wrapped
		/// the same way as in the EnableExtension overload.
		/// </summary>
		static int n_EnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_backgroundSource, IntPtr native_segproperty, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var backgroundSource = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VirtualBackgroundSource> (native_backgroundSource, JniHandleOwnership.DoNotTransfer)!;
			var segproperty = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.SegmentationProperty> (native_segproperty, JniHandleOwnership.DoNotTransfer);
			// The source type is asserted non-null, like the background source, while the
			// segmentation property remains nullable.
			var sourceType = global::Java.Lang.Object.GetObject<Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableVirtualBackground (enabled, backgroundSource, segproperty, sourceType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableWebSdkInteroperability.
		/// </summary>
		static Delegate? cb_enableWebSdkInteroperability_Z;
#pragma warning disable 0169
		static Delegate GetEnableWebSdkInteroperability_ZHandler ()
		{
			if (cb_enableWebSdkInteroperability_Z == null)
				cb_enableWebSdkInteroperability_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableWebSdkInteroperability_Z);
			return cb_enableWebSdkInteroperability_Z;
		}

		/// <summary>
		/// Forwards the single flag and returns the managed method's int.
		/// </summary>
		static int n_EnableWebSdkInteroperability_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableWebSdkInteroperability (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for EnableWirelessAccelerate.
		/// </summary>
		static Delegate? cb_enableWirelessAccelerate_Z;
#pragma warning disable 0169
		static Delegate GetEnableWirelessAccelerate_ZHandler ()
		{
			if (cb_enableWirelessAccelerate_Z == null)
				cb_enableWirelessAccelerate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableWirelessAccelerate_Z);
			return cb_enableWirelessAccelerate_Z;
		}

		/// <summary>
		/// Same single-flag forwarding as the other enable callbacks.
		/// </summary>
		static int n_EnableWirelessAccelerate_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableWirelessAccelerate (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for GetEffectCurrentPosition, which takes an int and returns an int.
		/// </summary>
		static Delegate? cb_getEffectCurrentPosition_I;
#pragma warning disable 0169
		static Delegate GetGetEffectCurrentPosition_IHandler ()
		{
			if (cb_getEffectCurrentPosition_I == null)
				cb_getEffectCurrentPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetEffectCurrentPosition_I);
			return cb_getEffectCurrentPosition_I;
		}

		/// <summary>
		/// The sound id is forwarded unchanged, and the position the override returns goes back to
		/// Java as a plain int.
		/// </summary>
		static int n_GetEffectCurrentPosition_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetEffectCurrentPosition (soundId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for GetEffectDuration, keyed by a file path string.
		/// </summary>
		static Delegate? cb_getEffectDuration_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetEffectDuration_Ljava_lang_String_Handler ()
		{
			if (cb_getEffectDuration_Ljava_lang_String_ == null)
				cb_getEffectDuration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetEffectDuration_Ljava_lang_String_);
			return cb_getEffectDuration_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the path handle into a nullable managed string, then returns the override's int
		/// result.
		/// </summary>
		static int n_GetEffectDuration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.GetEffectDuration (filePath);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getErrorDescription' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getErrorDescription", "(I)Ljava/lang/String;", "")]
		public static unsafe string? GetErrorDescription (int error)
		{
			// The lookup key joins the Java method name with its JNI descriptor: it takes an int
			// and returns a String, and _members uses it to find the static method.
			const string __id = "getErrorDescription.(I)Ljava/lang/String;";
			// One argument slot is reserved on the stack. This memory stays valid until the method
			// returns, which is after the invoke below, so the call reads the value in place.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (error);
			// StaticMethods is used because the Java method is static. The Object variant is
			// chosen because the result is a reference that must be converted.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef gives ownership of the returned local reference to GetString, which
			// releases it after reading the text, so a call does not leave a reference behind.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for the GetExtensionProperty overload that takes an ExtensionInfo
		/// between the extension name and the key.
		/// </summary>
		static Delegate? cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_ == null)
				cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_);
			return cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns an IntPtr rather than a managed string because the result has to travel back to
		/// Java as a JNI string handle.
		/// </summary>
		static IntPtr n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_extensionInfo, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			// The ExtensionInfo is asserted non-null, but the three strings stay nullable.
			var extensionInfo = global::Java.Lang.Object.GetObject<ExtensionInfo> (native_extensionInfo, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed result, and that handle becomes
			// the value Java receives.
			return JNIEnv.NewString (__this.GetExtensionProperty (provider, extension, extensionInfo, key));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the GetExtensionProperty overload that takes three strings.
		/// </summary>
		static Delegate? cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the ExtensionInfo overload without the object argument: three strings are
		/// read in, and one new Java string is returned.
		/// </summary>
		static IntPtr n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetExtensionProperty (provider, extension, key));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the GetExtensionProperty overload that ends with a media source
		/// type.
		/// </summary>
		static Delegate? cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
#pragma warning disable 0169
		static Delegate GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_getExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Reads three strings and wraps the source type before calling the override. The result is
		/// converted back with NewString, as in the other GetExtensionProperty callbacks.
		/// </summary>
		static IntPtr n_GetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var sourceType = global::Java.Lang.Object.GetObject<Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetExtensionProperty (provider, extension, key, sourceType));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for GetNativeMediaPlayer, whose delegate returns a 64-bit value.
		/// </summary>
		static Delegate? cb_getNativeMediaPlayer_I;
#pragma warning disable 0169
		static Delegate GetGetNativeMediaPlayer_IHandler ()
		{
			if (cb_getNativeMediaPlayer_I == null)
				cb_getNativeMediaPlayer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetNativeMediaPlayer_I);
			return cb_getNativeMediaPlayer_I;
		}

		/// <summary>
		/// Returns long, so the override's 64-bit result crosses to Java without being narrowed.
		/// </summary>
		static long n_GetNativeMediaPlayer_I (IntPtr jnienv, IntPtr native__this, int sourceId)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetNativeMediaPlayer (sourceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for GetParameter, which takes two strings and returns a string.
		/// </summary>
		static Delegate? cb_getParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_getParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both inputs are copied out as nullable strings, and the returned text is turned into a
		/// new Java string for the caller.
		/// </summary>
		static IntPtr n_GetParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameter, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parameter = JNIEnv.GetString (native_parameter, JniHandleOwnership.DoNotTransfer);
			string? args = JNIEnv.GetString (native_args, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetParameter (parameter, args));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for GetParameters, which takes a single string.
		/// </summary>
		static Delegate? cb_getParameters_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetParameters_Ljava_lang_String_Handler ()
		{
			if (cb_getParameters_Ljava_lang_String_ == null)
				cb_getParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetParameters_Ljava_lang_String_);
			return cb_getParameters_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads one string and returns the override's text as a new Java string handle.
		/// </summary>
		static IntPtr n_GetParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? parameters = JNIEnv.GetString (native_parameters, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetParameters (parameters));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for GetUserInfoByUid, which pairs an int with a UserInfo object.
		/// </summary>
		static Delegate? cb_getUserInfoByUid_ILio_agora_rtc2_UserInfo_;
#pragma warning disable 0169
		static Delegate GetGetUserInfoByUid_ILio_agora_rtc2_UserInfo_Handler ()
		{
			if (cb_getUserInfoByUid_ILio_agora_rtc2_UserInfo_ == null)
				cb_getUserInfoByUid_ILio_agora_rtc2_UserInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_GetUserInfoByUid_ILio_agora_rtc2_UserInfo_);
			return cb_getUserInfoByUid_ILio_agora_rtc2_UserInfo_;
		}

		/// <summary>
		/// The uid arrives as a primitive int, while the UserInfo arrives as a handle that must be
		/// wrapped.
		/// </summary>
		static int n_GetUserInfoByUid_ILio_agora_rtc2_UserInfo_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_userInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The wrapper refers to the same Java UserInfo instance the caller supplied, so
			// anything the override sets through it is seen by the Java caller.
			var userInfo = global::Java.Lang.Object.GetObject<UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetUserInfoByUid (uid, userInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for GetUserInfoByUserAccount, which takes an account string and a
		/// UserInfo object.
		/// </summary>
		static Delegate? cb_getUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Fills the field on first request with the delegate for the string-and-object shape, and
		/// returns the same instance on every later request.
		/// </summary>
		static Delegate GetGetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Handler ()
		{
			if (cb_getUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_ == null)
				cb_getUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_);
			return cb_getUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_;
		}
#pragma warning restore 0169
	}
}
