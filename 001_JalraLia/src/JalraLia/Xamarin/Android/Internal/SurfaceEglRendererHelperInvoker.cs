/*
 * Gives the runtime a concrete managed type with which to wrap Java objects seen as
 * SurfaceEglRendererHelper. Each override forwards its call to the Java object through a member
 * cache for the same Java class, and nothing here calls back into managed code.
 */
namespace JalraLia.Xamarin.Android.Internal
{
	[global::Android.Runtime.RegisterAttribute("io/agora/rtc2/internal/SurfaceEglRendererHelper", DoNotGenerateAcw=true)]
	internal class SurfaceEglRendererHelperInvoker : global::JalraLia.Xamarin.Android.Internal.SurfaceEglRendererHelper {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/SurfaceEglRendererHelper", typeof (SurfaceEglRendererHelperInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime passes in a Java reference, and transfer sets whether this wrapper takes it
		/// over.
		/// </summary>
		public SurfaceEglRendererHelperInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("checkAndSetExistSurface", "()V", "GetCheckAndSetExistSurfaceHandler")]
		protected override unsafe void CheckAndSetExistSurface ()
		{
			// Dispatches virtually, so the Java object's own checkAndSetExistSurface runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("checkAndSetExistSurface.()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("reInit", "(Lio/agora/base/internal/video/EglBase$Context;)V", "GetReInit_Lio_agora_base_internal_video_EglBase_Context_Handler")]
		protected override unsafe void ReInit (global::IO.Agora.Base.Internal.Video.IEglBaseContext p0)
		{
			const string __id = "reInit.(Lio/agora/base/internal/video/EglBase$Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context reaches Java as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper alive while Java uses its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
