/*
 * Binds a Java class as a managed type and declares the two Java interfaces nested in it, GlDrawer
 * and RendererEvents, as IGlDrawer and IRendererEvents. Their Register attributes use the
 * $-separated JNI names and name invoker types for wrapping Java implementations. The class itself
 * wraps existing Java objects and resolves its class through one static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='RendererCommon']"
	[global::Android.Runtime.Register ("io/agora/base/internal/video/RendererCommon", DoNotGenerateAcw=true)]
	public partial class RendererCommon : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='RendererCommon.GlDrawer']"
		[Register ("io/agora/base/internal/video/RendererCommon$GlDrawer", "", "IO.Agora.Base.Internal.Video.RendererCommon.IGlDrawerInvoker")]
		public partial interface IGlDrawer : IJavaObject, IDisposable, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='RendererCommon.RendererEvents']"
		[Register ("io/agora/base/internal/video/RendererCommon$RendererEvents", "", "IO.Agora.Base.Internal.Video.RendererCommon.IRendererEventsInvoker")]
		public partial interface IRendererEvents : IJavaObject, IDisposable, IJavaPeerable {
		}

		/// <summary>
		/// Built once from the outer class's JNI name; the nested interfaces are registered by
		/// their own names, not through this.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/internal/video/RendererCommon", typeof (RendererCommon));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read the static _members, so they describe this class even on a
		/// subclass that does not override them.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a reference received from Java as transfer directs.
		/// </summary>
		protected RendererCommon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
