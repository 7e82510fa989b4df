/*
 * Lets managed code call, over JNI, a Java object that implements the raw video-frame observer
 * interface. For each interface member it also supplies a static handler that routes a Java call
 * into a managed implementation. There are five getters, each returning a boolean or an int, and
 * four frame callbacks that each take a video frame and an int, plus a channel string for
 * rendering, and return a boolean. In the managed-to-Java direction, a method ID is resolved
 * against the object's runtime class on first use, cached in an instance field and invoked with
 * CallBooleanMethod or CallIntMethod.
 */
using System;
using System.Text;

using Android.Runtime;
using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Base;
using Java.Lang;

using IDisposable = System.IDisposable;

namespace JalraLia.Xamarin.Android.Video
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']"
    [global::Android.Runtime.Register("io/agora/rtc2/video/IVideoFrameObserver", DoNotGenerateAcw = true)]
    internal class IVideoFrameObserverInvoker : global::Java.Lang.Object, IVideoFrameObserver
    {
		/// <summary>
		/// Names the Java interface and links it to this type. Both java_class_ref, used for
		/// validation, and ThresholdType are read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/video/IVideoFrameObserver", typeof (IVideoFrameObserverInvoker));

		static IntPtr java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Reports the object's concrete runtime class held in class_ref, not the interface class
		/// resolved through _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get => class_ref;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Global reference taken in the constructor. Every id_ field below is looked up against
		/// it, so those lookups depend on it staying valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IVideoFrameObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs. An object that doesn't implement the
			// interface raises InvalidCastException with its real Java class name instead of
			// producing a wrapper.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.video.IVideoFrameObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The delete is guarded and the field is cleared, so disposing twice releases the
			// global reference once.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoFrameObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass hands back a local reference tied to the current JNI frame. A global
			// copy is kept for the wrapper's lifetime and the local one is released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One static delegate field per interface member. It is filled on first request and then
		/// reused by every instance.
		/// </summary>
		static Delegate cb_getMirrorApplied;
#pragma warning disable 0169
		static Delegate GetGetMirrorAppliedHandler ()
		{
			// The cast picks a delegate type compatible with n_GetMirrorApplied, whose signature
			// is two IntPtr parameters and a bool result.
			if (cb_getMirrorApplied == null)
				cb_getMirrorApplied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMirrorApplied);
			return cb_getMirrorApplied;
		}

		/// <summary>
		/// Java-to-managed path for the getter. Only the receiver handle needs wrapping, with
		/// DoNotTransfer since Java owns the reference, and the managed property's value is
		/// returned as the Java boolean.
		/// </summary>
		static bool n_GetMirrorApplied (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MirrorApplied;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance because each is resolved against that instance's
		/// class_ref. IntPtr.Zero marks an ID not yet looked up.
		/// </summary>
		IntPtr id_getMirrorApplied;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getMirrorApplied' and count(parameter)=0]"
		public unsafe bool MirrorApplied {
			get {
				// The first read resolves getMirrorApplied with descriptor ()Z, meaning no
				// parameters and a boolean result. Later reads reuse the cached ID.
				if (id_getMirrorApplied == IntPtr.Zero)
					id_getMirrorApplied = JNIEnv.GetMethodID (class_ref, "getMirrorApplied", "()Z");
				// No argument array is built, matching the empty parameter list in the descriptor.
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_getMirrorApplied);
				return __rm;
			}
		}

		static Delegate cb_getObservedFramePosition;
#pragma warning disable 0169
		static Delegate GetGetObservedFramePositionHandler ()
		{
			// Same pattern with an int result, so the delegate type and the n_ method return int
			// rather than bool.
			if (cb_getObservedFramePosition == null)
				cb_getObservedFramePosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetObservedFramePosition);
			return cb_getObservedFramePosition;
		}

		static int n_GetObservedFramePosition (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int is handed to Java exactly as the managed property returns it, with no range
			// check.
			return __this.ObservedFramePosition;
		}
#pragma warning restore 0169

		IntPtr id_getObservedFramePosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getObservedFramePosition' and count(parameter)=0]"
		public unsafe int ObservedFramePosition {
			get {
				if (id_getObservedFramePosition == IntPtr.Zero)
					id_getObservedFramePosition = JNIEnv.GetMethodID (class_ref, "getObservedFramePosition", "()I");
				int __rm = JNIEnv.CallIntMethod (Handle, id_getObservedFramePosition);
				return __rm;
			}
		}

		static Delegate cb_getRotationApplied;
#pragma warning disable 0169
		static Delegate GetGetRotationAppliedHandler ()
		{
			if (cb_getRotationApplied == null)
				cb_getRotationApplied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetRotationApplied);
			return cb_getRotationApplied;
		}

		static bool n_GetRotationApplied (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RotationApplied;
		}
#pragma warning restore 0169

		IntPtr id_getRotationApplied;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getRotationApplied' and count(parameter)=0]"
		public unsafe bool RotationApplied {
			get {
				// Cached in its own field because every JNI method, even with an identical
				// descriptor, has a distinct ID.
				if (id_getRotationApplied == IntPtr.Zero)
					id_getRotationApplied = JNIEnv.GetMethodID (class_ref, "getRotationApplied", "()Z");
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_getRotationApplied);
				return __rm;
			}
		}

		static Delegate cb_getVideoFormatPreference;
#pragma warning disable 0169
		static Delegate GetGetVideoFormatPreferenceHandler ()
		{
			if (cb_getVideoFormatPreference == null)
				cb_getVideoFormatPreference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVideoFormatPreference);
			return cb_getVideoFormatPreference;
		}

		static int n_GetVideoFormatPreference (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoFormatPreference;
		}
#pragma warning restore 0169

		IntPtr id_getVideoFormatPreference;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getVideoFormatPreference' and count(parameter)=0]"
		public unsafe int VideoFormatPreference {
			get {
				if (id_getVideoFormatPreference == IntPtr.Zero)
					id_getVideoFormatPreference = JNIEnv.GetMethodID (class_ref, "getVideoFormatPreference", "()I");
				int __rm = JNIEnv.CallIntMethod (Handle, id_getVideoFormatPreference);
				return __rm;
			}
		}

		static Delegate cb_getVideoFrameProcessMode;
#pragma warning disable 0169
		static Delegate GetGetVideoFrameProcessModeHandler ()
		{
			if (cb_getVideoFrameProcessMode == null)
				cb_getVideoFrameProcessMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVideoFrameProcessMode);
			return cb_getVideoFrameProcessMode;
		}

		static int n_GetVideoFrameProcessMode (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same int getter shape. The value is relayed unchanged, unchecked in either
			// direction.
			return __this.VideoFrameProcessMode;
		}
#pragma warning restore 0169

		IntPtr id_getVideoFrameProcessMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getVideoFrameProcessMode' and count(parameter)=0]"
		public unsafe int VideoFrameProcessMode {
			get {
				if (id_getVideoFrameProcessMode == IntPtr.Zero)
					id_getVideoFrameProcessMode = JNIEnv.GetMethodID (class_ref, "getVideoFrameProcessMode", "()I");
				int __rm = JNIEnv.CallIntMethod (Handle, id_getVideoFrameProcessMode);
				return __rm;
			}
		}

		static Delegate cb_onCaptureVideoFrame_ILio_agora_base_VideoFrame_;
#pragma warning disable 0169
		static Delegate GetOnCaptureVideoFrame_ILio_agora_base_VideoFrame_Handler ()
		{
			// This delegate type carries an int between the two leading handles and the frame
			// handle, matching the (IntPtr, IntPtr, int, IntPtr) parameters of
			// n_OnCaptureVideoFrame.
			if (cb_onCaptureVideoFrame_ILio_agora_base_VideoFrame_ == null)
				cb_onCaptureVideoFrame_ILio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_OnCaptureVideoFrame_ILio_agora_base_VideoFrame_);
			return cb_onCaptureVideoFrame_ILio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// sourceType arrives as a plain int and is passed on as is. Only the receiver and frame
		/// handles are wrapped as managed objects, both with DoNotTransfer.
		/// </summary>
		static bool n_OnCaptureVideoFrame_ILio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, int sourceType, IntPtr native_videoFrame)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			JalraLia.Xamarin.Android.Base.VideoFrame videoFrame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.VideoFrame> (native_videoFrame, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnCaptureVideoFrame (sourceType, videoFrame);
		}
#pragma warning restore 0169

		IntPtr id_onCaptureVideoFrame_ILio_agora_base_VideoFrame_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='onCaptureVideoFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.base.VideoFrame']]"
		public unsafe bool OnCaptureVideoFrame (int sourceType, JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame)
		{
			// The descriptor declares an int first, then the frame object, returning boolean. The
			// argument array below must follow the same order: the int in slot 0, the frame in
			// slot 1.
			if (id_onCaptureVideoFrame_ILio_agora_base_VideoFrame_ == IntPtr.Zero)
				id_onCaptureVideoFrame_ILio_agora_base_VideoFrame_ = JNIEnv.GetMethodID (class_ref, "onCaptureVideoFrame", "(ILio/agora/base/VideoFrame;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (sourceType);
			__args [1] = new JValue (videoFrame);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onCaptureVideoFrame_ILio_agora_base_VideoFrame_, __args);
			return __rm;
		}

		static Delegate cb_onMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I;
#pragma warning disable 0169
		static Delegate GetOnMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_IHandler ()
		{
			if (cb_onMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I == null)
				cb_onMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_OnMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I);
			return cb_onMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I;
		}

		/// <summary>
		/// Parameter order here is frame then media player id, the reverse of the capture and
		/// pre-encode callbacks. The handler forwards them in that same order.
		/// </summary>
		static bool n_OnMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I (IntPtr jnienv, IntPtr native__this, IntPtr native_videoFrame, int mediaPlayerId)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			JalraLia.Xamarin.Android.Base.VideoFrame videoFrame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.VideoFrame> (native_videoFrame, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnMediaPlayerVideoFrame (videoFrame, mediaPlayerId);
		}
#pragma warning restore 0169

		IntPtr id_onMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='onMediaPlayerVideoFrame' and count(parameter)=2 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='int']]"
		public unsafe bool OnMediaPlayerVideoFrame (JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame, int mediaPlayerId)
		{
			// The descriptor puts the frame object before I, so the frame goes in slot 0 and the
			// id in slot 1.
			if (id_onMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I == IntPtr.Zero)
				id_onMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I = JNIEnv.GetMethodID (class_ref, "onMediaPlayerVideoFrame", "(Lio/agora/base/VideoFrame;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (videoFrame);
			__args [1] = new JValue (mediaPlayerId);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_I, __args);
			return __rm;
		}

		static Delegate cb_onPreEncodeVideoFrame_ILio_agora_base_VideoFrame_;
#pragma warning disable 0169
		static Delegate GetOnPreEncodeVideoFrame_ILio_agora_base_VideoFrame_Handler ()
		{
			if (cb_onPreEncodeVideoFrame_ILio_agora_base_VideoFrame_ == null)
				cb_onPreEncodeVideoFrame_ILio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_OnPreEncodeVideoFrame_ILio_agora_base_VideoFrame_);
			return cb_onPreEncodeVideoFrame_ILio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// Same shape as the capture handler; the two differ only in which managed method receives
		/// the call.
		/// </summary>
		static bool n_OnPreEncodeVideoFrame_ILio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, int sourceType, IntPtr native_videoFrame)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			JalraLia.Xamarin.Android.Base.VideoFrame videoFrame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.VideoFrame> (native_videoFrame, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnPreEncodeVideoFrame (sourceType, videoFrame);
		}
#pragma warning restore 0169

		IntPtr id_onPreEncodeVideoFrame_ILio_agora_base_VideoFrame_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='onPreEncodeVideoFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.base.VideoFrame']]"
		public unsafe bool OnPreEncodeVideoFrame (int sourceType, JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame)
		{
			// Resolved under its own name, so its ID is cached separately from onCaptureVideoFrame
			// even though the descriptors match.
			if (id_onPreEncodeVideoFrame_ILio_agora_base_VideoFrame_ == IntPtr.Zero)
				id_onPreEncodeVideoFrame_ILio_agora_base_VideoFrame_ = JNIEnv.GetMethodID (class_ref, "onPreEncodeVideoFrame", "(ILio/agora/base/VideoFrame;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (sourceType);
			__args [1] = new JValue (videoFrame);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onPreEncodeVideoFrame_ILio_agora_base_VideoFrame_, __args);
			return __rm;
		}

		static Delegate cb_onRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_;
#pragma warning disable 0169
		static Delegate GetOnRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_Handler ()
		{
			if (cb_onRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_ == null)
				cb_onRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_Z) n_OnRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_);
			return cb_onRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// The channel id becomes a managed string through GetString under DoNotTransfer, so Java
		/// keeps its string reference. uid passes through as an int.
		/// </summary>
		static bool n_OnRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int uid, IntPtr native_videoFrame)
		{
			JalraLia.Xamarin.Android.Video.IVideoFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer)!;
			JalraLia.Xamarin.Android.Base.VideoFrame videoFrame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.VideoFrame> (native_videoFrame, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnRenderVideoFrame (channelId, uid, videoFrame);
		}
#pragma warning restore 0169

		IntPtr id_onRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='onRenderVideoFrame' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='io.agora.base.VideoFrame']]"
		public unsafe bool OnRenderVideoFrame (string? channelId, int uid, JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame)
		{
			// Three-parameter descriptor: a String, an int, then the frame, returning boolean.
			if (id_onRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_ == IntPtr.Zero)
				id_onRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_ = JNIEnv.GetMethodID (class_ref, "onRenderVideoFrame", "(Ljava/lang/String;ILio/agora/base/VideoFrame;)Z");
			// NewString creates a new local Java string from the managed channelId, which this
			// method then owns.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_channelId);
			__args [1] = new JValue (uid);
			__args [2] = new JValue (videoFrame);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_, __args);
			// Freed only after CallBooleanMethod returns, since Java reads the string during the
			// call. Releasing it here keeps repeated calls from piling up local references in the
			// current JNI frame.
			JNIEnv.DeleteLocalRef (native_channelId);
			return __rm;
		}

	}
}
