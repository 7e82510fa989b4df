/*
 * Lets managed code call a Java texture-helper object through JNI, and holds the native entry
 * points that let Java call a managed implementation of the same interface. Each member comes as a
 * pair. The first part is a static cached delegate plus an n_ method that resolves the managed
 * peer and forwards the call. The second is a managed member that lazily caches its method ID
 * against class_ref and invokes the Java method on Handle. Objects returned from Java are wrapped
 * with TransferLocalRef, and results sent to Java are turned into local handles. The constructor
 * validates the handle and takes a global class reference, which Dispose(bool) releases.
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
	[global::Android.Runtime.Register ("io/agora/mediaplayer/IPlayerTextureHelper", DoNotGenerateAcw=true)]
	internal class IPlayerTextureHelperInvoker : global::Java.Lang.Object, IPlayerTextureHelper {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method ID here is looked
		/// up against it, so it is set in the constructor before any member call and is zero after
		/// disposal.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Peer metadata for the Java interface itself. Its class handle, read through
		/// java_class_ref, is what Validate checks instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/IPlayerTextureHelper", typeof (IPlayerTextureHelperInvoker));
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
			// Gives the base type the instance's own class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle. The transfer value says whether the caller's
		/// reference passes to the result.
		/// </summary>
		public static global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor argument. A mismatched object therefore fails with an
		/// InvalidCastException naming both types, before the base constructor receives the handle.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.mediaplayer.IPlayerTextureHelper"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only while it is nonzero and then zeroes it, so repeated
		/// disposal does not delete it twice. The base then deals with the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerTextureHelperInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one that
			// outlives the current JNI frame, and the local is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getEglContextHandler;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the native getter on the first call and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetEglContextHandlerHandler ()
		{
			if (cb_getEglContextHandler == null)
				cb_getEglContextHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEglContextHandler);
			return cb_getEglContextHandler;
		}

		/// <summary>
		/// Java calls this with a borrowed reference to itself, hence DoNotTransfer. The long from
		/// the managed property is returned unchanged.
		/// </summary>
		static long n_GetEglContextHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EglContextHandler;
		}
#pragma warning restore 0169

		IntPtr id_getEglContextHandler;
		public unsafe long EglContextHandler {
			get {
				// Looked up on first read and cached on the instance. The signature ()J means no
				// arguments and a Java long return value.
				if (id_getEglContextHandler == IntPtr.Zero)
					id_getEglContextHandler = JNIEnv.GetMethodID (class_ref, "getEglContextHandler", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getEglContextHandler);
			}
		}

		static Delegate cb_getFakeTextureInfo;
#pragma warning disable 0169
		static Delegate GetGetFakeTextureInfoHandler ()
		{
			if (cb_getFakeTextureInfo == null)
				cb_getFakeTextureInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFakeTextureInfo);
			return cb_getFakeTextureInfo;
		}

		static IntPtr n_GetFakeTextureInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a local reference to the object the managed
			// property returns.
			return JNIEnv.ToLocalJniHandle (__this.FakeTextureInfo);
		}
#pragma warning restore 0169

		IntPtr id_getFakeTextureInfo;
		public unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame? FakeTextureInfo {
			get {
				if (id_getFakeTextureInfo == IntPtr.Zero)
					id_getFakeTextureInfo = JNIEnv.GetMethodID (class_ref, "getFakeTextureInfo", "()Lio/agora/base/VideoFrame;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets the wrapper
				// take it over, so no separate DeleteLocalRef appears here.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (JNIEnv.CallObjectMethod (Handle, id_getFakeTextureInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRenderGlSurface;
#pragma warning disable 0169
		static Delegate GetGetRenderGlSurfaceHandler ()
		{
			if (cb_getRenderGlSurface == null)
				cb_getRenderGlSurface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenderGlSurface);
			return cb_getRenderGlSurface;
		}

		static IntPtr n_GetRenderGlSurface (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RenderGlSurface);
		}
#pragma warning restore 0169

		IntPtr id_getRenderGlSurface;
		public unsafe global::Android.Views.Surface? RenderGlSurface {
			get {
				if (id_getRenderGlSurface == IntPtr.Zero)
					id_getRenderGlSurface = JNIEnv.GetMethodID (class_ref, "getRenderGlSurface", "()Landroid/view/Surface;");
				// Follows the same lookup and TransferLocalRef pattern as FakeTextureInfo, but
				// wraps the result as an Android Surface.
				return global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (JNIEnv.CallObjectMethod (Handle, id_getRenderGlSurface), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Forwards a Java dispose call to the managed implementation's parameterless Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		/// <summary>
		/// Calls only the Java object's dispose method over JNI. It does not run Dispose(bool) and
		/// does not free class_ref.
		/// </summary>
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (Handle, id_dispose);
		}

		static Delegate cb_getAvailableTextureInfo_I;
#pragma warning disable 0169
		static Delegate GetGetAvailableTextureInfo_IHandler ()
		{
			if (cb_getAvailableTextureInfo_I == null)
				cb_getAvailableTextureInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetAvailableTextureInfo_I);
			return cb_getAvailableTextureInfo_I;
		}

		/// <summary>
		/// waitTime arrives as a plain int and is passed on as is. The returned frame goes back to
		/// Java as a local handle.
		/// </summary>
		static IntPtr n_GetAvailableTextureInfo_I (IntPtr jnienv, IntPtr native__this, int waitTime)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetAvailableTextureInfo (waitTime));
		}
#pragma warning restore 0169

		IntPtr id_getAvailableTextureInfo_I;
		public unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame? GetAvailableTextureInfo (int waitTime)
		{
			if (id_getAvailableTextureInfo_I == IntPtr.Zero)
				id_getAvailableTextureInfo_I = JNIEnv.GetMethodID (class_ref, "getAvailableTextureInfo", "(I)Lio/agora/base/VideoFrame;");
			// The single int is packed into a one-slot JValue array on the stack, matching the (I)
			// part of the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (waitTime);
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (JNIEnv.CallObjectMethod (Handle, id_getAvailableTextureInfo_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_;
#pragma warning disable 0169
		static Delegate GetReleaseRenderedTextureInfo_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_ == null)
				cb_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReleaseRenderedTextureInfo_Lio_agora_base_VideoFrame_);
			return cb_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// info is borrowed from the Java caller, so it is wrapped with DoNotTransfer before being
		/// forwarded.
		/// </summary>
		static void n_ReleaseRenderedTextureInfo_Lio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Base.VideoFrame? info = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (native_info, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseRenderedTextureInfo (info);
		}
#pragma warning restore 0169

		IntPtr id_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_;
		public unsafe void ReleaseRenderedTextureInfo (global::JalraLia.Xamarin.Android.Base.VideoFrame? info)
		{
			if (id_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_ == IntPtr.Zero)
				id_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_ = JNIEnv.GetMethodID (class_ref, "releaseRenderedTextureInfo", "(Lio/agora/base/VideoFrame;)V");
			JValue* __args = stackalloc JValue [1];
			// A null info becomes a null JNI reference, so Handle is never read on a null object.
			__args [0] = new JValue (info == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			JNIEnv.CallVoidMethod (Handle, id_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_, __args);
		}

		static Delegate cb_resetTextureBufferQueue;
#pragma warning disable 0169
		static Delegate GetResetTextureBufferQueueHandler ()
		{
			if (cb_resetTextureBufferQueue == null)
				cb_resetTextureBufferQueue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetTextureBufferQueue);
			return cb_resetTextureBufferQueue;
		}

		/// <summary>
		/// Takes no arguments and returns nothing. Only the managed peer lookup happens before
		/// forwarding.
		/// </summary>
		static void n_ResetTextureBufferQueue (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetTextureBufferQueue ();
		}
#pragma warning restore 0169

		IntPtr id_resetTextureBufferQueue;
		public unsafe void ResetTextureBufferQueue ()
		{
			if (id_resetTextureBufferQueue == IntPtr.Zero)
				id_resetTextureBufferQueue = JNIEnv.GetMethodID (class_ref, "resetTextureBufferQueue", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resetTextureBufferQueue);
		}

		static Delegate cb_setTextureSize_II;
#pragma warning disable 0169
		static Delegate GetSetTextureSize_IIHandler ()
		{
			if (cb_setTextureSize_II == null)
				cb_setTextureSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetTextureSize_II);
			return cb_setTextureSize_II;
		}

		/// <summary>
		/// Both ints are forwarded in the order received: witdh first, then height.
		/// </summary>
		static void n_SetTextureSize_II (IntPtr jnienv, IntPtr native__this, int witdh, int height)
		{
			global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTextureSize (witdh, height);
		}
#pragma warning restore 0169

		IntPtr id_setTextureSize_II;
		public unsafe void SetTextureSize (int witdh, int height)
		{
			if (id_setTextureSize_II == IntPtr.Zero)
				id_setTextureSize_II = JNIEnv.GetMethodID (class_ref, "setTextureSize", "(II)V");
			// Two slots, filled in the order of the (II) signature. Swapping them would swap the
			// dimensions on the Java side, so a call with 1920 and 1080 would arrive as 1080 and
			// 1920.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (witdh);
			__args [1] = new JValue (height);
			JNIEnv.CallVoidMethod (Handle, id_setTextureSize_II, __args);
		}

	}
}
