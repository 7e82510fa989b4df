/*
 * Wraps a Java object that implements the video-frame observer interface, so managed code can call
 * it. It also holds the native callback that lets Java call a managed implementation. The
 * constructor first checks the handle against the interface class, then keeps a global reference
 * to the object's own class. OnFrame looks up its Java method ID against that class once and
 * caches it per instance. n_OnFrame works in the other direction: it resolves the managed peer and
 * the frame, then forwards the call. Dispose releases the class reference before the base type
 * handles the object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using JalraLia.Xamarin.Android.Base;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
	[global::Android.Runtime.Register ("io/agora/mediaplayer/IMediaPlayerVideoFrameObserver", DoNotGenerateAcw=true)]
	internal class IMediaPlayerVideoFrameObserverInvoker : global::Java.Lang.Object, IMediaPlayerVideoFrameObserver {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface.
		/// Method IDs are resolved against it, and it stays nonzero until Dispose.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Shared peer metadata for the Java interface. java_class_ref exposes its class handle,
		/// which is what Validate tests instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/IMediaPlayerVideoFrameObserver", typeof (IMediaPlayerVideoFrameObserverInvoker));
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserver? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserver> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument. A handle whose object does not implement the
		/// interface therefore throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.mediaplayer.IMediaPlayerVideoFrameObserver"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after the delete, so a second Dispose call skips the delete instead
		/// of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediaPlayerVideoFrameObserverInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one, and the local is deleted so local references
			// do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFrame_Lio_agora_base_VideoFrame_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on first use and returns the same cached delegate on
		/// later calls.
		/// </summary>
		static Delegate GetOnFrame_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_onFrame_Lio_agora_base_VideoFrame_ == null)
				cb_onFrame_Lio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFrame_Lio_agora_base_VideoFrame_);
			return cb_onFrame_Lio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// Handles calls from Java into managed code. The target and the frame are both looked up
		/// with DoNotTransfer, because the JNI caller still owns those references. The call then
		/// goes to the managed OnFrame.
		/// </summary>
		static void n_OnFrame_Lio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Base.VideoFrame? frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFrame (frame);
		}
#pragma warning restore 0169

		IntPtr id_onFrame_Lio_agora_base_VideoFrame_;
		public unsafe void OnFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame)
		{
			// The method ID is fetched once per instance and reused. It depends on class_ref, so
			// it is cached per object rather than in a static field.
			if (id_onFrame_Lio_agora_base_VideoFrame_ == IntPtr.Zero)
				id_onFrame_Lio_agora_base_VideoFrame_ = JNIEnv.GetMethodID (class_ref, "onFrame", "(Lio/agora/base/VideoFrame;)V");
			JValue* __args = stackalloc JValue [1];
			// A null frame is passed to Java as a null reference.
			__args [0] = new JValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onFrame_Lio_agora_base_VideoFrame_, __args);
		}

	}
}
