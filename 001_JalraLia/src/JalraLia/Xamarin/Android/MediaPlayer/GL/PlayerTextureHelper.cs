/*
 * Wraps a Java texture helper for GL video playback in a managed peer; Create is the only shown
 * way for managed code to obtain an instance, since the remaining constructor only wraps an
 * existing Java reference. The instance members forward through JNI, passing the handles of
 * Android and video-frame objects as arguments and wrapping returned local references as managed
 * peers. Reference arguments are kept alive with GC.KeepAlive until each call returns, and null
 * arguments are sent as zero handles. The class also implements
 * SurfaceTexture.IOnFrameAvailableListener, so it can be registered with a SurfaceTexture and
 * relays those callbacks to the Java onFrameAvailable. The lower half mirrors the forwarding in
 * reverse: cached delegates let Java virtual calls reach managed overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using JalraLia.Xamarin.Android.Base;
using Android.Views;
using Java.Nio;
using Android.Renderscripts;
using Android.Graphics;

namespace JalraLia.Xamarin.Android.MediaPlayer.GL
{
	[Register("io/agora/mediaplayer/gl/PlayerTextureHelper", DoNotGenerateAcw=true)]
	public class PlayerTextureHelper: Java.Lang.Object,SurfaceTexture.IOnFrameAvailableListener, IPlayerTextureHelper
	{
		/// <summary>
		/// A const copy of the Java constant is compiled into callers, so a different value on the
		/// Java side would not reach code built against this 12.
		/// </summary>
		[Register("MAX_BUFFER_CNT")]
		protected const int MaxBufferCnt = 12;

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/agora/mediaplayer/gl/PlayerTextureHelper", typeof(PlayerTextureHelper));

		internal static IntPtr class_ref
		{
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register("IDENTITY_MATRIX")]
		public static IList<float> IdentityMatrix => JavaArray<float>.FromJniHandle(_members.StaticFields.GetObjectValue("IDENTITY_MATRIX.[F").Handle, JniHandleOwnership.TransferLocalRef);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get {
				return _members;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public virtual unsafe long EglContextHandler
		{
			[Register("getEglContextHandler", "()J", "GetGetEglContextHandlerHandler")]
			get {
				// Get-only; the Java long comes back unchanged as a 64-bit value, and this code
				// does no interpretation of it.
				return _members.InstanceMethods.InvokeVirtualInt64Method("getEglContextHandler.()J", this, null);
			}
		}

		public virtual unsafe VideoFrame FakeTextureInfo
		{
			[Register("getFakeTextureInfo", "()Lio/agora/base/VideoFrame;", "GetGetFakeTextureInfoHandler")]
			get {
				// The local reference from Java is handed to the wrapper; a null Java result
				// becomes a null managed reference.
				return Java.Lang.Object.GetObject<VideoFrame>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFakeTextureInfo.()Lio/agora/base/VideoFrame;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Android.Views.Surface RenderGlSurface
		{
			[Register("getRenderGlSurface", "()Landroid/view/Surface;", "GetGetRenderGlSurfaceHandler")]
			get {
				// Wraps the returned Android Surface with TransferLocalRef, so the wrapper owns
				// that local reference.
				return Java.Lang.Object.GetObject<global::Android.Views.Surface>(_members.InstanceMethods.InvokeVirtualObjectMethod("getRenderGlSurface.()Landroid/view/Surface;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Runtime entry for wrapping a Java reference; transfer decides whether this peer owns the
		/// handle.
		/// </summary>
		protected PlayerTextureHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
        }

		[Register("create", "()Lio/agora/mediaplayer/gl/PlayerTextureHelper;", "")]
		public unsafe static PlayerTextureHelper Create()
		{
			// Static call with no arguments; the returned Java object is wrapped, or reused if it
			// already has a managed peer.
			return Java.Lang.Object.GetObject<PlayerTextureHelper>( _members.StaticMethods.InvokeObjectMethod("create.()Lio/agora/mediaplayer/gl/PlayerTextureHelper;", null).Handle, JniHandleOwnership.TransferLocalRef );
		}

		[Register("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose()
		{

			// The body only forwards to the Java dispose method; the managed peer's own JNI handle
			// is not touched here.
			_members.InstanceMethods.InvokeVirtualVoidMethod("dispose.()V", this, null);
		}

		[Register("getAvailableTextureInfo", "(I)Lio/agora/base/VideoFrame;", "GetGetAvailableTextureInfo_IHandler")]
		public virtual unsafe VideoFrame GetAvailableTextureInfo(int waitTime)
		{
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			// waitTime is passed through as a Java int with no range check on this side.
			__args [0] = new Java.Interop.JniArgumentValue (waitTime);

			VideoFrame result = Java.Lang.Object.GetObject<VideoFrame>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAvailableTextureInfo.(I)Lio/agora/base/VideoFrame;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			return result;
		}

		/// <summary>
		/// Because the class implements the listener interface, Android can invoke this on the
		/// managed object, and the call is passed on to the Java onFrameAvailable with the same
		/// texture.
		/// </summary>
		[Register("onFrameAvailable", "(Landroid/graphics/SurfaceTexture;)V", "GetOnFrameAvailable_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void OnFrameAvailable(global::Android.Graphics.SurfaceTexture surfaceTexture)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((surfaceTexture == null) ? IntPtr.Zero : ((Java.Lang.Object)surfaceTexture).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("onFrameAvailable.(Landroid/graphics/SurfaceTexture;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper reachable until the JNI call returns, so its handle
				// cannot be released during the call.
				GC.KeepAlive(surfaceTexture);
			}
		}

		[Register("releaseRenderedTextureInfo", "(Lio/agora/base/VideoFrame;)V", "GetReleaseRenderedTextureInfo_Lio_agora_base_VideoFrame_Handler")]
		public virtual unsafe void ReleaseRenderedTextureInfo(VideoFrame info)
		{
			// Same null-to-zero and keep-alive handling as OnFrameAvailable, applied to the frame
			// passed in.
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue ((info == null) ? IntPtr.Zero : ((Java.Lang.Object)info).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("releaseRenderedTextureInfo.(Lio/agora/base/VideoFrame;)V", this, __args);
			} finally {
				GC.KeepAlive(info);
			}
		}

		[Register("resetTextureBufferQueue", "()V", "GetResetTextureBufferQueueHandler")]
		public virtual unsafe void ResetTextureBufferQueue()
		{
			// No arguments; the effect is entirely on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod("resetTextureBufferQueue.()V", this, null);
		}

		[Register("setTextureSize", "(II)V", "GetSetTextureSize_IIHandler")]
		public virtual unsafe void SetTextureSize(int width, int height)
		{
			// Two slots in the order width, height; the order must match "(II)V" or the values are
			// swapped.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (width);
			__args [1] = new Java.Interop.JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setTextureSize.(II)V", this, __args);
		}

		[Register("textureCopy", "(Lio/agora/base/VideoFrame$TextureBuffer;)Lio/agora/base/VideoFrame$TextureBuffer;", "GetTextureCopy_Lio_agora_base_VideoFrame_TextureBuffer_Handler")]
		public virtual unsafe VideoFrame.ITextureBuffer TextureCopy(VideoFrame.ITextureBuffer textureBuffer)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to reach its handle; an
				// implementation that is not a Java object makes this cast throw
				// InvalidCastException before any JNI call.
				__args [0] = new Java.Interop.JniArgumentValue ((textureBuffer == null) ? IntPtr.Zero : ((Java.Lang.Object) (textureBuffer)).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("textureCopy.(Lio/agora/base/VideoFrame$TextureBuffer;)Lio/agora/base/VideoFrame$TextureBuffer;", this, __args);
				// The result is wrapped before the finally block runs, so the argument stays alive
				// across both the call and the wrapping.
				return Java.Lang.Object.GetObject<VideoFrame.ITextureBuffer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(textureBuffer);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as the other cb_ fields; null until Java first requests the
		/// handler.
		/// </summary>
		private static Delegate? cb_getEglContextHandler;
		#pragma warning disable 0169
		private static Delegate GetGetEglContextHandlerHandler ()
		{
			if (cb_getEglContextHandler == null)
				cb_getEglContextHandler = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PP_J (n_GetEglContextHandler));
			return cb_getEglContextHandler;
		}

		private static long n_GetEglContextHandler (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the virtual property, so a managed override answers Java's
			// getEglContextHandler.
			return Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EglContextHandler;
		}
		#pragma warning restore 0169

		private static Delegate? cb_getFakeTextureInfo;
		#pragma warning disable 0169
		private static Delegate GetGetFakeTextureInfoHandler ()
		{
			if (cb_getFakeTextureInfo == null)
				cb_getFakeTextureInfo = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PP_L (n_GetFakeTextureInfo));
			return cb_getFakeTextureInfo;
		}

		private static IntPtr n_GetFakeTextureInfo (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the managed result into a new local reference, which is
			// returned to Java.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FakeTextureInfo);
		}
		#pragma warning restore 0169

		private static Delegate? cb_getRenderGlSurface;
		#pragma warning disable 0169
		private static Delegate GetGetRenderGlSurfaceHandler ()
		{
			if (cb_getRenderGlSurface == null)
				cb_getRenderGlSurface = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PP_L (n_GetRenderGlSurface));
			return cb_getRenderGlSurface;
		}

		private static IntPtr n_GetRenderGlSurface (IntPtr jnienv, IntPtr native__this)
		{
			// Same conversion as n_GetFakeTextureInfo, applied to the Surface returned by the
			// managed property.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RenderGlSurface);
		}
		#pragma warning restore 0169

		private static Delegate? cb_dispose;
		#pragma warning disable 0169
		private static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PP_V (n_Dispose));
			return cb_dispose;
		}

		private static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			// Routes Java's dispose to the managed Dispose; unless a subclass overrides it, that
			// forwards back into Java dispose.
			Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Dispose ();
		}
		#pragma warning restore 0169

		private static Delegate? cb_getAvailableTextureInfo_I;
		#pragma warning disable 0169
		private static Delegate GetGetAvailableTextureInfo_IHandler ()
		{
			if (cb_getAvailableTextureInfo_I == null)
				cb_getAvailableTextureInfo_I = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PPI_L (n_GetAvailableTextureInfo_I));
			return cb_getAvailableTextureInfo_I;
		}

		private static IntPtr n_GetAvailableTextureInfo_I (IntPtr jnienv, IntPtr native__this, int waitTime)
		{
			// waitTime arrives as a Java int and is passed unchanged to the managed method.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetAvailableTextureInfo (waitTime));
		}
		#pragma warning restore 0169

		private static Delegate? cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_;
		#pragma warning disable 0169
		private static Delegate GetOnFrameAvailable_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_ == null)
				cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PPL_V (n_OnFrameAvailable_Landroid_graphics_SurfaceTexture_));
			return cb_onFrameAvailable_Landroid_graphics_SurfaceTexture_;
		}

		private static void n_OnFrameAvailable_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture)
		{
			// Both the receiver and the argument references are borrowed from the JNI frame, so
			// neither lookup takes ownership.
			JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper __this = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument may resolve to null, and the managed method accepts that by sending a
			// zero handle.
			global::Android.Graphics.SurfaceTexture? surfaceTexture = Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameAvailable (surfaceTexture);
		}
		#pragma warning restore 0169

		private static Delegate? cb_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_;
		#pragma warning disable 0169
		private static Delegate GetReleaseRenderedTextureInfo_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_ == null)
				cb_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PPL_V (n_ReleaseRenderedTextureInfo_Lio_agora_base_VideoFrame_));
			return cb_releaseRenderedTextureInfo_Lio_agora_base_VideoFrame_;
		}

		private static void n_ReleaseRenderedTextureInfo_Lio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper __this = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up the frame with DoNotTransfer, then calls the managed method, which may be a
			// subclass override.
			VideoFrame? info = Java.Lang.Object.GetObject<VideoFrame> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseRenderedTextureInfo (info);
		}
		#pragma warning restore 0169

		private static Delegate? cb_resetTextureBufferQueue;
		#pragma warning disable 0169
		private static Delegate GetResetTextureBufferQueueHandler ()
		{
			if (cb_resetTextureBufferQueue == null)
				cb_resetTextureBufferQueue = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PP_V (n_ResetTextureBufferQueue));
			return cb_resetTextureBufferQueue;
		}

		private static void n_ResetTextureBufferQueue (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ResetTextureBufferQueue ();
		}
		#pragma warning restore 0169

		private static Delegate? cb_setTextureSize_II;
		#pragma warning disable 0169
		private static Delegate GetSetTextureSize_IIHandler ()
		{
			if (cb_setTextureSize_II == null)
				cb_setTextureSize_II = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PPII_V (n_SetTextureSize_II));
			return cb_setTextureSize_II;
		}

		private static void n_SetTextureSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			// Width and height keep their Java order when passed to the managed method.
			Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetTextureSize (width, height);
		}
		#pragma warning restore 0169

		private static Delegate? cb_textureCopy_Lio_agora_base_VideoFrame_TextureBuffer_;
		#pragma warning disable 0169
		private static Delegate GetTextureCopy_Lio_agora_base_VideoFrame_TextureBuffer_Handler ()
		{
			if (cb_textureCopy_Lio_agora_base_VideoFrame_TextureBuffer_ == null)
				cb_textureCopy_Lio_agora_base_VideoFrame_TextureBuffer_ = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PPL_L (n_TextureCopy_Lio_agora_base_VideoFrame_TextureBuffer_));
			return cb_textureCopy_Lio_agora_base_VideoFrame_TextureBuffer_;
		}

		private static IntPtr n_TextureCopy_Lio_agora_base_VideoFrame_TextureBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textureBuffer)
		{
			JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper __this = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.GL.PlayerTextureHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			VideoFrame.ITextureBuffer? textureBuffer = Java.Lang.Object.GetObject<VideoFrame.ITextureBuffer> (native_textureBuffer, JniHandleOwnership.DoNotTransfer);
			// The managed copy result is turned into a new local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.TextureCopy (textureBuffer));
		}
		#pragma warning restore 0169
    }
}
