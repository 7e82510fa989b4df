/*
 * Wraps a Java video-frame drawing class so managed code can create it, call its three drawFrame
 * overloads and release, and so Java can call back into managed overrides of those methods.
 * Outgoing calls pack their arguments into a stack-allocated JNI argument array and invoke the
 * Java method by name and signature through the shared static _members table. Incoming calls enter
 * through static n_ methods, which the runtime reaches through delegates built on first use and
 * cached in static fields. These methods map the raw handles back to managed objects and call the
 * virtual managed method, so a subclass override runs.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using JalraLia.Xamarin.Android.Base;

namespace IO.Agora.Base.Internal.Video
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='VideoFrameDrawer']"
	[Register ("io/agora/base/internal/video/VideoFrameDrawer", DoNotGenerateAcw=true)]
	public partial class VideoFrameDrawer : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class named in its
		/// constructor.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the shared member table, which it uses to look up Java methods for
		/// this type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class of this binding to the Java.Lang.Object base, which compares it
		/// against the instance's actual class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type of this binding, the managed counterpart of ThresholdClass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected VideoFrameDrawer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialized once per type and shared by every instance; every member and callback in the
		/// class resolves Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/internal/video/VideoFrameDrawer", typeof (VideoFrameDrawer));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='VideoFrameDrawer']/constructor"
		[Register (".ctor", "()V", "")]
		public unsafe VideoFrameDrawer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so a Java object exists for this wrapper and creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created from GetType(), so a managed subclass gets its own
				// Java peer. SetHandle must run before FinishCreateInstance, so Java callbacks
				// made during construction can find this wrapper. TransferLocalRef hands ownership
				// of the local reference to the wrapper.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until the runtime first asks for the two-argument drawFrame callback, then
		/// holds the same delegate from then on.
		/// </summary>
		static Delegate cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the two-argument DrawFrame. It builds the marshalling
		/// delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetDrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Handler ()
		{
			if (cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_ == null)
				cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_);
			return cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_;
		}

		/// <summary>
		/// Java calls this entry point with raw handles. DoNotTransfer leaves ownership of the
		/// references with Java. The call then goes through the virtual DrawFrame, so an override
		/// in a subclass handles it.
		/// </summary>
		static void n_DrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame, IntPtr native_drawer)
		{
			// The null-forgiving operator asserts that the receiving handle always maps to a
			// managed wrapper.
			var __this = global::Java.Lang.Object.GetObject<IO.Agora.Base.Internal.Video.VideoFrameDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var frame = global::Java.Lang.Object.GetObject<VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			var drawer = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.RendererCommon.IGlDrawer> (native_drawer, JniHandleOwnership.DoNotTransfer);
			__this.DrawFrame (frame, drawer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the three-argument drawFrame callback; filled on first request.
		/// </summary>
		static Delegate cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_;
		#pragma warning disable 0169
		static Delegate GetDrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_ == null)
				cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_);
			return cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// Same path as the two-argument entry point. The matrix handle is also mapped to an
		/// Android.Graphics.Matrix before it is passed on.
		/// </summary>
		static void n_DrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame, IntPtr native_drawer, IntPtr native_additionalRenderMatrix)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Agora.Base.Internal.Video.VideoFrameDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var frame = global::Java.Lang.Object.GetObject<VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			var drawer = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.RendererCommon.IGlDrawer> (native_drawer, JniHandleOwnership.DoNotTransfer);
			var additionalRenderMatrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_additionalRenderMatrix, JniHandleOwnership.DoNotTransfer);
			__this.DrawFrame (frame, drawer, additionalRenderMatrix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the seven-argument drawFrame callback; filled on first request.
		/// </summary>
		static Delegate cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_IIII;
		#pragma warning disable 0169
		static Delegate GetDrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_IIIIHandler ()
		{
			if (cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_IIII == null)
				cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLIIII_V) n_DrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_IIII);
			return cb_drawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_IIII;
		}

		/// <summary>
		/// The four viewport ints arrive by value and are forwarded unchanged. Only the three
		/// reference handles need mapping to managed objects.
		/// </summary>
		static void n_DrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_frame, IntPtr native_drawer, IntPtr native_additionalRenderMatrix, int viewportX, int viewportY, int viewportWidth, int viewportHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Agora.Base.Internal.Video.VideoFrameDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var frame = global::Java.Lang.Object.GetObject<VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			var drawer = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.RendererCommon.IGlDrawer> (native_drawer, JniHandleOwnership.DoNotTransfer);
			var additionalRenderMatrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_additionalRenderMatrix, JniHandleOwnership.DoNotTransfer);
			__this.DrawFrame (frame, drawer, additionalRenderMatrix, viewportX, viewportY, viewportWidth, viewportHeight);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='VideoFrameDrawer']/method[@name='drawFrame' and count(parameter)=2 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='io.agora.base.internal.video.RendererCommon.GlDrawer']]"
		[Register ("drawFrame", "(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/RendererCommon$GlDrawer;)V", "GetDrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Handler")]
		public virtual unsafe void DrawFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame, global::IO.Agora.Base.Internal.Video.RendererCommon.IGlDrawer? drawer)
		{
			// The name plus JNI signature selects this exact Java overload. It must match the
			// signature in the Register attribute above.
			const string __id = "drawFrame.(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/RendererCommon$GlDrawer;)V";
			try {
				// The slot order must follow the Java parameter order: frame, then drawer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument goes to Java as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue ((drawer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawer).Handle);
				// Dispatches virtually on the Java object, so a Java subclass's drawFrame runs if
				// one exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers, and so their Java references, alive until the Java
				// call that uses their raw handles has returned.
				GC.KeepAlive (frame);
				GC.KeepAlive (drawer);
			}
		}

		/// <summary>
		/// Cache for the release callback; filled on first request by GetReleaseHandler.
		/// </summary>
		static Delegate cb_release;
		#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java's release call enters here and is forwarded to the virtual managed Release.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Agora.Base.Internal.Video.VideoFrameDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='VideoFrameDrawer']/method[@name='drawFrame' and count(parameter)=3 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='io.agora.base.internal.video.RendererCommon.GlDrawer'] and parameter[3][@type='android.graphics.Matrix']]"
		[Register ("drawFrame", "(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/RendererCommon$GlDrawer;Landroid/graphics/Matrix;)V", "GetDrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe void DrawFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame, global::IO.Agora.Base.Internal.Video.RendererCommon.IGlDrawer? drawer, global::Android.Graphics.Matrix? additionalRenderMatrix)
		{
			// Selects the overload that also takes an android.graphics.Matrix as its third
			// argument.
			const string __id = "drawFrame.(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/RendererCommon$GlDrawer;Landroid/graphics/Matrix;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue ((drawer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawer).Handle);
				// A null matrix is sent as a zero handle, like the other reference arguments.
				__args [2] = new JniArgumentValue ((additionalRenderMatrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) additionalRenderMatrix).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three reference arguments are kept alive for the whole call.
				GC.KeepAlive (frame);
				GC.KeepAlive (drawer);
				GC.KeepAlive (additionalRenderMatrix);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='VideoFrameDrawer']/method[@name='drawFrame' and count(parameter)=7 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='io.agora.base.internal.video.RendererCommon.GlDrawer'] and parameter[3][@type='android.graphics.Matrix'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("drawFrame", "(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/RendererCommon$GlDrawer;Landroid/graphics/Matrix;IIII)V", "GetDrawFrame_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_RendererCommon_GlDrawer_Landroid_graphics_Matrix_IIIIHandler")]
		public virtual unsafe void DrawFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame, global::IO.Agora.Base.Internal.Video.RendererCommon.IGlDrawer? drawer, global::Android.Graphics.Matrix? additionalRenderMatrix, int viewportX, int viewportY, int viewportWidth, int viewportHeight)
		{
			// Selects the overload with the matrix and four trailing int parameters.
			const string __id = "drawFrame.(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/RendererCommon$GlDrawer;Landroid/graphics/Matrix;IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue ((drawer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawer).Handle);
				__args [2] = new JniArgumentValue ((additionalRenderMatrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) additionalRenderMatrix).Handle);
				// Ints go by value in slots 3 to 6. For example, a call with 0, 0, 1280, 720 fills
				// slots 3, 4, 5 and 6 with 0, 0, 1280 and 720 in that order.
				__args [3] = new JniArgumentValue (viewportX);
				__args [4] = new JniArgumentValue (viewportY);
				__args [5] = new JniArgumentValue (viewportWidth);
				__args [6] = new JniArgumentValue (viewportHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the reference arguments need GC.KeepAlive; the ints have already been
				// copied into the argument array.
				GC.KeepAlive (frame);
				GC.KeepAlive (drawer);
				GC.KeepAlive (additionalRenderMatrix);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='VideoFrameDrawer']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			try {
				// Release has no parameters, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
