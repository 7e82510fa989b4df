/*
 * Lets managed code call a Java object that implements the observer interface's one boolean
 * callback, which takes a ByteBuffer and a frame-info object, and supplies the static handler for
 * the opposite direction, when Java calls that callback on a managed implementation. The
 * constructor checks the handle against the interface class, then holds a global reference to the
 * object's runtime class. The method ID is looked up against that class on first use and cached
 * per instance. Dispose releases the reference.
 */
using System;

using Android.Runtime;
using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Base;
using Java.Lang;
using Java.Nio;

using IDisposable = System.IDisposable;

namespace JalraLia.Xamarin.Android.Video
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoEncodedFrameObserver']"
    [global::Android.Runtime.Register("io/agora/rtc2/video/IVideoEncodedFrameObserver", DoNotGenerateAcw = true)]
    internal class IVideoEncodedFrameObserverInvoker : global::Java.Lang.Object, IVideoEncodedFrameObserver
    {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/video/IVideoEncodedFrameObserver", typeof (IVideoEncodedFrameObserverInvoker));

		static IntPtr java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		protected override IntPtr ThresholdClass {
			get => class_ref;
		}

		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// used for the method ID lookup, and deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IVideoEncodedFrameObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so a handle whose object doesn't implement
		/// the interface throws InvalidCastException before the base takes the handle. The message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.video.IVideoEncodedFrameObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the delete instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoEncodedFrameObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so it is promoted
			// to a global one and the local one is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_;
#pragma warning disable 0169
		static Delegate GetOnEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_Handler ()
		{
			if (cb_onEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ == null)
				cb_onEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_);
			return cb_onEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_;
		}

		/// <summary>
		/// Java-to-managed entry. All three handles are wrapped with DoNotTransfer because the
		/// caller keeps ownership of its references. The ! operators silence nullable warnings but
		/// add no runtime check.
		/// </summary>
		static bool n_OnEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, IntPtr native_info)
		{
			JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
			JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? info = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo> (native_info, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnEncodedVideoFrameReceived (buffer, info);
		}
#pragma warning restore 0169

		IntPtr id_onEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_;

		public unsafe bool OnEncodedVideoFrameReceived (global::Java.Nio.ByteBuffer? buffer, JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? info)
		{
			// The descriptor lists two object parameters, and the trailing Z means a boolean
			// return. It must match the Java method for the lookup to find it.
			if (id_onEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ == IntPtr.Zero)
				id_onEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ = JNIEnv.GetMethodID (class_ref, "onEncodedVideoFrameReceived", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)Z");
			JValue* __args = stackalloc JValue [2];
			// A null buffer goes over as a null Java reference; otherwise the buffer's existing
			// handle is passed without creating a new reference.
			__args [0] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
			__args [1] = new JValue (info);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onEncodedVideoFrameReceived_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_, __args);
			return __rm;
		}

	}
}
