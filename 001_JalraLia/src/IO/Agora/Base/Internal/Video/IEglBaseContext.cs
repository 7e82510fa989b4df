/*
 * Declares a managed interface for the Java interface Context nested inside EglBase, plus an
 * invoker that wraps any Java object implementing it. The invoker keeps two class references. The
 * static one is the interface class, used to validate handles. The per-instance one is a global
 * reference to the object's runtime class, which ThresholdClass returns and Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='EglBase.Context']"
	[Register ("io/agora/base/internal/video/EglBase$Context", "", "IO.Agora.Base.Internal.Video.IEglBaseContextInvoker")]
	public partial interface IEglBaseContext : IJavaObject, IDisposable, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("io/agora/base/internal/video/EglBase$Context", DoNotGenerateAcw=true)]
	internal partial class IEglBaseContextInvoker : global::Java.Lang.Object, IEglBaseContext {
		/// <summary>
		/// The JNI name separates the nested interface with $, while the message in Validate uses
		/// the dotted Java name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/internal/video/EglBase$Context", typeof (IEglBaseContextInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Goes through the general peer lookup, typed as this interface, with transfer stating who
		/// owns the incoming reference.
		/// </summary>
		public static new IEglBaseContext? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEglBaseContext> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.base.internal.video.EglBase.Context"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is freed before base.Dispose releases the object handle,
			// and it is zeroed so that repeated disposal does no harm.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEglBaseContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class must come from the handle the base now holds, so it is fetched
			// after base has run; the local reference is freed once the global copy exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
