/*
 * Lets managed code call a group of Java engine methods (enable and disable toggles, an extension
 * switch, virtual background and finalize) through JNI, and lets Java call back into managed
 * overrides of them. Each Java method has up to three cooperating parts: a Register attribute
 * naming the Java method, its JNI signature and a handler getter; that getter, which builds a
 * delegate once and caches it in a static field; and an n_ callback wrapped by the delegate, which
 * finds the managed peer for Java's this pointer and calls the virtual managed method. Outbound
 * calls pack arguments into a stack-allocated JniArgumentValue array and invoke the Java method
 * through _members by a "name.signature" key. Object arguments travel as handles, with null sent
 * as a zero handle, and GC.KeepAlive holds each object until the Java call ends. Strings become
 * JNI local references that are deleted in finally blocks.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']"
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.ExtensionInfo'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_ZHandler")]
		public override unsafe int EnableExtension (string? provider, string? extension, global::JalraLia.Xamarin.Android.ExtensionInfo? extensionInfo, bool enable)
		{
			// Each NewString makes a Java string and returns a JNI local reference to it; both are
			// made before the try so the finally block can release them whether the Java call
			// returns or throws.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			try {
				// Four slots, one per Java parameter in signature order: two strings, the
				// ExtensionInfo object and a boolean; the slot order must match the signature in
				// the key string, or Java would read the arguments as the wrong types.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				// A null extensionInfo is sent as a zero handle, which Java sees as null;
				// otherwise the existing handle of its Java peer is passed, with no new reference
				// made for the call.
				__args [2] = new JniArgumentValue ((extensionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extensionInfo).Handle);
				__args [3] = new JniArgumentValue (enable);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("enableExtension.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I", this, __args);
			} finally {
				// Deletes the two string references made above; this runs whether the call returns
				// or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				// Keeps extensionInfo reachable until the Java call has finished; without it the
				// managed wrapper could be collected after its Handle was read, while Java was
				// still using that handle.
				GC.KeepAlive (extensionInfo);
			}
		}

		/// <summary>
		/// Returns the delegate that Java's native entry for
		/// enableExternalAudioSourceLocalPlayback(boolean) is bound to; the getter is found by the
		/// name given as the Register attribute's third argument below, and the null check builds
		/// the delegate only on the first call and reuses it afterwards.
		/// </summary>
		static Delegate GetEnableExternalAudioSourceLocalPlayback_ZHandler ()
		{
			// The cast picks the delegate type whose shape matches
			// n_EnableExternalAudioSourceLocalPlayback_Z: the JNI environment pointer, the Java
			// this pointer and one bool, returning int; CreateDelegate then wraps that method for
			// calls coming from Java.
			if (cb_enableExternalAudioSourceLocalPlayback_Z == null)
				cb_enableExternalAudioSourceLocalPlayback_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableExternalAudioSourceLocalPlayback_Z);
			return cb_enableExternalAudioSourceLocalPlayback_Z;
		}

		/// <summary>
		/// Called from Java through the cached delegate: GetObject maps native__this to its managed
		/// RtcEngineImpl, and DoNotTransfer leaves the reference owned by the caller so it is not
		/// deleted here; the call then goes through the virtual method, so a managed override runs
		/// if there is one.
		/// </summary>
		static int n_EnableExternalAudioSourceLocalPlayback_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			// The ! only silences nullable analysis and adds no runtime check.
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableExternalAudioSourceLocalPlayback (enabled);
		}

		[global::Android.Runtime.Register ("enableExternalAudioSourceLocalPlayback", "(Z)I", "GetEnableExternalAudioSourceLocalPlayback_ZHandler")]
		public override unsafe int EnableExternalAudioSourceLocalPlayback (bool enabled)
		{
			// One slot for the single boolean; stackalloc keeps the array on the stack for the
			// call, which is why the method is marked unsafe.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// The int from Java is passed back unchanged; this wrapper gives no meaning to its
			// value.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableExternalAudioSourceLocalPlayback.(Z)I", this, __args);
		}

		/// <summary>
		/// Same caching as the other getters: the static field keeps the delegate referenced, so it
		/// cannot be collected while Java may still call through it.
		/// </summary>
		static Delegate GetEnableFaceDetection_ZHandler ()
		{
			if (cb_enableFaceDetection_Z == null)
				cb_enableFaceDetection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableFaceDetection_Z);
			return cb_enableFaceDetection_Z;
		}

		/// <summary>
		/// Callback for Java's enableFaceDetection(boolean); the bool parameter of the delegate
		/// receives the flag and passes it straight on.
		/// </summary>
		static int n_EnableFaceDetection_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableFaceDetection (enabled);
		}

		[global::Android.Runtime.Register ("enableFaceDetection", "(Z)I", "GetEnableFaceDetection_ZHandler")]
		public override unsafe int EnableFaceDetection (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableFaceDetection.(Z)I", this, __args);
		}

		/// <summary>
		/// Unlike its neighbours, this getter casts to the delegate type ending in Z because Java's
		/// enableHighPerfWifiMode returns a boolean, not an int.
		/// </summary>
		static Delegate GetEnableHighPerfWifiMode_ZHandler ()
		{
			if (cb_enableHighPerfWifiMode_Z == null)
				cb_enableHighPerfWifiMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_EnableHighPerfWifiMode_Z);
			return cb_enableHighPerfWifiMode_Z;
		}

		/// <summary>
		/// Returns bool to match that delegate; the result of the managed method, override or not,
		/// goes back to Java as a boolean.
		/// </summary>
		static bool n_EnableHighPerfWifiMode_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableHighPerfWifiMode (enable);
		}

		[global::Android.Runtime.Register ("enableHighPerfWifiMode", "(Z)Z", "GetEnableHighPerfWifiMode_ZHandler")]
		public override unsafe bool EnableHighPerfWifiMode (bool enable)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			// The Boolean invoker matches the trailing Z of the (Z)Z signature; the Int32 invoker
			// used by the other wrappers would not match this method.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("enableHighPerfWifiMode.(Z)Z", this, __args);
		}

		/// <summary>
		/// The two enableInEarMonitoring overloads each get their own cache field, getter and
		/// callback, named by JNI signature, (Z) here and (ZI) below, so Java can bind each
		/// overload separately.
		/// </summary>
		static Delegate GetEnableInEarMonitoring_ZHandler ()
		{
			if (cb_enableInEarMonitoring_Z == null)
				cb_enableInEarMonitoring_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableInEarMonitoring_Z);
			return cb_enableInEarMonitoring_Z;
		}

		/// <summary>
		/// Forwards to the one-argument overload only; the two-argument form has its own callback
		/// below.
		/// </summary>
		static int n_EnableInEarMonitoring_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableInEarMonitoring (enabled);
		}

		[global::Android.Runtime.Register ("enableInEarMonitoring", "(Z)I", "GetEnableInEarMonitoring_ZHandler")]
		public override unsafe int EnableInEarMonitoring (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableInEarMonitoring.(Z)I", this, __args);
		}

		/// <summary>
		/// Handler for the (ZI) overload; its delegate type takes a bool and an int after the two
		/// pointers.
		/// </summary>
		static Delegate GetEnableInEarMonitoring_ZIHandler ()
		{
			if (cb_enableInEarMonitoring_ZI == null)
				cb_enableInEarMonitoring_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_I) n_EnableInEarMonitoring_ZI);
			return cb_enableInEarMonitoring_ZI;
		}

		/// <summary>
		/// includeAudioFilters is a plain Java int passed through; nothing here checks its range.
		/// </summary>
		static int n_EnableInEarMonitoring_ZI (IntPtr jnienv, IntPtr native__this, bool enabled, int includeAudioFilters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableInEarMonitoring (enabled, includeAudioFilters);
		}

		[global::Android.Runtime.Register ("enableInEarMonitoring", "(ZI)I", "GetEnableInEarMonitoring_ZIHandler")]
		public override unsafe int EnableInEarMonitoring (bool enabled, int includeAudioFilters)
		{
			// For EnableInEarMonitoring(true, 3), slot 0 holds true and slot 1 holds 3, matching
			// (ZI) in the key; putting them in the other order would not match the signature.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (includeAudioFilters);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableInEarMonitoring.(ZI)I", this, __args);
		}

		/// <summary>
		/// Handler for a Java method with no parameters, so the delegate type takes only the
		/// environment and this pointers.
		/// </summary>
		static Delegate GetEnableInstantMediaRenderingHandler ()
		{
			if (cb_enableInstantMediaRendering == null)
				cb_enableInstantMediaRendering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_EnableInstantMediaRendering);
			return cb_enableInstantMediaRendering;
		}

		static int n_EnableInstantMediaRendering (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableInstantMediaRendering ();
		}

		[global::Android.Runtime.Register ("enableInstantMediaRendering", "()I", "GetEnableInstantMediaRenderingHandler")]
		public override unsafe int EnableInstantMediaRendering ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableInstantMediaRendering.()I", this, null);
		}

		/// <summary>
		/// Delegate for Java's enableLocalAudio(boolean), built once and cached like the others.
		/// </summary>
		static Delegate GetEnableLocalAudio_ZHandler ()
		{
			if (cb_enableLocalAudio_Z == null)
				cb_enableLocalAudio_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableLocalAudio_Z);
			return cb_enableLocalAudio_Z;
		}

		static int n_EnableLocalAudio_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableLocalAudio (enabled);
		}

		[global::Android.Runtime.Register ("enableLocalAudio", "(Z)I", "GetEnableLocalAudio_ZHandler")]
		public override unsafe int EnableLocalAudio (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableLocalAudio.(Z)I", this, __args);
		}

		/// <summary>
		/// Same single-boolean shape as enableLocalAudio, with its own field so each Java method
		/// keeps a separate delegate.
		/// </summary>
		static Delegate GetEnableLocalVideo_ZHandler ()
		{
			if (cb_enableLocalVideo_Z == null)
				cb_enableLocalVideo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableLocalVideo_Z);
			return cb_enableLocalVideo_Z;
		}

		static int n_EnableLocalVideo_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableLocalVideo (enabled);
		}

		[global::Android.Runtime.Register ("enableLocalVideo", "(Z)I", "GetEnableLocalVideo_ZHandler")]
		public override unsafe int EnableLocalVideo (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableLocalVideo.(Z)I", this, __args);
		}

		/// <summary>
		/// Handler for enableRemoteVideo(boolean, int); the delegate shape matches the two-argument
		/// in-ear monitoring one, but a separate field keeps the two methods apart.
		/// </summary>
		static Delegate GetEnableRemoteVideo_ZIHandler ()
		{
			if (cb_enableRemoteVideo_ZI == null)
				cb_enableRemoteVideo_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_I) n_EnableRemoteVideo_ZI);
			return cb_enableRemoteVideo_ZI;
		}

		/// <summary>
		/// uid comes from Java as a 32-bit int and is passed on unchanged.
		/// </summary>
		static int n_EnableRemoteVideo_ZI (IntPtr jnienv, IntPtr native__this, bool enabled, int uid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableRemoteVideo (enabled, uid);
		}

		/// <summary>
		/// Declared virtual rather than override, so this method starts a new virtual slot in this
		/// class instead of replacing a base class member, unlike the other wrappers here.
		/// </summary>
		[global::Android.Runtime.Register ("enableRemoteVideo", "(ZI)I", "GetEnableRemoteVideo_ZIHandler")]
		public virtual unsafe int EnableRemoteVideo (bool enabled, int uid)
		{
			// Slot order follows (ZI): the flag first, then uid.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (uid);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableRemoteVideo.(ZI)I", this, __args);
		}

		static Delegate GetEnableSoundPositionIndication_ZHandler ()
		{
			if (cb_enableSoundPositionIndication_Z == null)
				cb_enableSoundPositionIndication_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableSoundPositionIndication_Z);
			return cb_enableSoundPositionIndication_Z;
		}

		/// <summary>
		/// Callback for enableSoundPositionIndication(boolean); Java reaches it only through the
		/// delegate cached by the getter above.
		/// </summary>
		static int n_EnableSoundPositionIndication_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableSoundPositionIndication (enabled);
		}

		[global::Android.Runtime.Register ("enableSoundPositionIndication", "(Z)I", "GetEnableSoundPositionIndication_ZHandler")]
		public override unsafe int EnableSoundPositionIndication (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableSoundPositionIndication.(Z)I", this, __args);
		}

		static Delegate GetEnableSpatialAudio_ZHandler ()
		{
			if (cb_enableSpatialAudio_Z == null)
				cb_enableSpatialAudio_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableSpatialAudio_Z);
			return cb_enableSpatialAudio_Z;
		}

		static int n_EnableSpatialAudio_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableSpatialAudio (enabled);
		}

		[global::Android.Runtime.Register ("enableSpatialAudio", "(Z)I", "GetEnableSpatialAudio_ZHandler")]
		public override unsafe int EnableSpatialAudio (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableSpatialAudio.(Z)I", this, __args);
		}

		static Delegate GetEnableTransportQualityIndication_ZHandler ()
		{
			if (cb_enableTransportQualityIndication_Z == null)
				cb_enableTransportQualityIndication_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableTransportQualityIndication_Z);
			return cb_enableTransportQualityIndication_Z;
		}

		static int n_EnableTransportQualityIndication_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableTransportQualityIndication (enabled);
		}

		[global::Android.Runtime.Register ("enableTransportQualityIndication", "(Z)I", "GetEnableTransportQualityIndication_ZHandler")]
		public override unsafe int EnableTransportQualityIndication (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableTransportQualityIndication.(Z)I", this, __args);
		}

		/// <summary>
		/// Handler for Java's no-argument enableVideo(); same two-pointer delegate type as
		/// enableInstantMediaRendering.
		/// </summary>
		static Delegate GetEnableVideoHandler ()
		{
			if (cb_enableVideo == null)
				cb_enableVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_EnableVideo);
			return cb_enableVideo;
		}

		static int n_EnableVideo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableVideo ();
		}

		[global::Android.Runtime.Register ("enableVideo", "()I", "GetEnableVideoHandler")]
		public override unsafe int EnableVideo ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableVideo.()I", this, null);
		}

		/// <summary>
		/// The delegate type takes one bool and one object reference after the two pointers,
		/// matching the n_EnableVideoImageSource callback below.
		/// </summary>
		static Delegate GetEnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_Handler ()
		{
			if (cb_enableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_ == null)
				cb_enableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_EnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_);
			return cb_enableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_;
		}

		/// <summary>
		/// native_options is a JNI reference to the Java options object; GetObject wraps it in a
		/// managed ImageTrackOptions without taking ownership of the reference.
		/// </summary>
		static int n_EnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ImageTrackOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableVideoImageSource (enabled, options);
		}

		[global::Android.Runtime.Register ("enableVideoImageSource", "(ZLio/agora/rtc2/video/ImageTrackOptions;)I", "GetEnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_Handler")]
		public override unsafe int EnableVideoImageSource (bool enabled, global::JalraLia.Xamarin.Android.Video.ImageTrackOptions? options)
		{
			// The try has no references of its own to release; it exists so the finally can keep
			// options alive through the Java call, even if that call throws.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A null options is sent as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("enableVideoImageSource.(ZLio/agora/rtc2/video/ImageTrackOptions;)I", this, __args);
			} finally {
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Delegate for the three-argument enableVirtualBackground: one bool and two object
		/// references.
		/// </summary>
		static Delegate GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Handler ()
		{
			if (cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_ == null)
				cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_EnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_);
			return cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_;
		}

		/// <summary>
		/// Both object references are wrapped in their managed types before the virtual call, so a
		/// managed override receives these wrappers rather than raw handles.
		/// </summary>
		static int n_EnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_backgroundSource, IntPtr native_segProperty)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var backgroundSource = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource> (native_backgroundSource, JniHandleOwnership.DoNotTransfer)!;
			var segProperty = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.SegmentationProperty> (native_segProperty, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableVirtualBackground (enabled, backgroundSource, segProperty);
		}

		[global::Android.Runtime.Register ("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Handler")]
		public override unsafe int EnableVirtualBackground (bool enabled, global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource? backgroundSource, global::JalraLia.Xamarin.Android.Video.SegmentationProperty? segProperty)
		{
			try {
				// Three slots in signature order: the flag, the background source and the
				// segmentation property.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((backgroundSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundSource).Handle);
				__args [2] = new JniArgumentValue ((segProperty == null) ? IntPtr.Zero : ((global::Java.Lang.Object) segProperty).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("enableVirtualBackground.(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I", this, __args);
			} finally {
				// Each object argument gets its own KeepAlive; dropping one would let that object
				// be collected while Java still used its handle.
				GC.KeepAlive (backgroundSource);
				GC.KeepAlive (segProperty);
			}
		}

		/// <summary>
		/// Handler for the four-argument overload, which adds the media source type; each overload
		/// has its own field and getter so both can be bound.
		/// </summary>
		static Delegate GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLLL_I) n_EnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_enableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		static int n_EnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_backgroundSource, IntPtr native_segProperty, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var backgroundSource = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource> (native_backgroundSource, JniHandleOwnership.DoNotTransfer)!;
			var segProperty = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.SegmentationProperty> (native_segProperty, JniHandleOwnership.DoNotTransfer)!;
			// MediaSourceType is a Java object here, not a number, so it is mapped with GetObject
			// like the other references.
			var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableVirtualBackground (enabled, backgroundSource, segProperty, sourceType);
		}

		[global::Android.Runtime.Register ("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int EnableVirtualBackground (bool enabled, global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource? backgroundSource, global::JalraLia.Xamarin.Android.Video.SegmentationProperty? segProperty, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((backgroundSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundSource).Handle);
				__args [2] = new JniArgumentValue ((segProperty == null) ? IntPtr.Zero : ((global::Java.Lang.Object) segProperty).Handle);
				// Because sourceType is a Java object, it is passed by handle with the same null
				// check as the other objects, and kept alive in the finally below.
				__args [3] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("enableVirtualBackground.(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
			} finally {
				GC.KeepAlive (backgroundSource);
				GC.KeepAlive (segProperty);
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Handler for enableWebSdkInteroperability(boolean); same one-bool, int-returning shape as
		/// most handlers in this group.
		/// </summary>
		static Delegate GetEnableWebSdkInteroperability_ZHandler ()
		{
			if (cb_enableWebSdkInteroperability_Z == null)
				cb_enableWebSdkInteroperability_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableWebSdkInteroperability_Z);
			return cb_enableWebSdkInteroperability_Z;
		}

		static int n_EnableWebSdkInteroperability_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableWebSdkInteroperability (enabled);
		}

		[global::Android.Runtime.Register ("enableWebSdkInteroperability", "(Z)I", "GetEnableWebSdkInteroperability_ZHandler")]
		public override unsafe int EnableWebSdkInteroperability (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableWebSdkInteroperability.(Z)I", this, __args);
		}

		static Delegate GetEnableWirelessAccelerate_ZHandler ()
		{
			if (cb_enableWirelessAccelerate_Z == null)
				cb_enableWirelessAccelerate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableWirelessAccelerate_Z);
			return cb_enableWirelessAccelerate_Z;
		}

		static int n_EnableWirelessAccelerate_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableWirelessAccelerate (enabled);
		}

		[global::Android.Runtime.Register ("enableWirelessAccelerate", "(Z)I", "GetEnableWirelessAccelerate_ZHandler")]
		public override unsafe int EnableWirelessAccelerate (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableWirelessAccelerate.(Z)I", this, __args);
		}

		/// <summary>
		/// Handler for Java's finalize(); the delegate type ends in V, so the callback returns
		/// nothing.
		/// </summary>
		static Delegate GetFinalizeHandler ()
		{
			if (cb_finalize == null)
				cb_finalize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finalize);
			return cb_finalize;
		}

		/// <summary>
		/// Called from Java through the cached delegate for finalize(); it maps native__this to its
		/// managed peer and calls the virtual Finalize below, or an override of it.
		/// </summary>
		static void n_Finalize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Finalize ();
		}

		[global::Android.Runtime.Register ("finalize", "()V", "GetFinalizeHandler")]
		public virtual unsafe void Finalize ()
		{
			// The Void invoker matches the ()V signature; there is no result to return and no
			// argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("finalize.()V", this, null);
		}
	}
}
