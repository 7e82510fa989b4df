/*
 * Wraps a Java enum type in a sealed managed class so that managed code can hold its values. Each
 * instance stands for one Java enum object that already exists. No constants or methods are
 * declared here, so the class carries only identity and the data needed for JNI lookups. A static
 * member table resolves the Java class, and the overridden properties hand that table to the
 * Java.Lang.Enum base so that its lookups go to this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='VideoEncoder.EncoderStyle']"
	[global::Android.Runtime.Register ("io/agora/base/internal/video/VideoEncoder$EncoderStyle", DoNotGenerateAcw=true)]
	public sealed partial class VideoEncoderEncoderStyle : global::Java.Lang.Enum {
		/// <summary>
		/// One table per class, shared by every instance and built from the JNI class name and this
		/// managed type. Every other member here reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/internal/video/VideoEncoder$EncoderStyle", typeof (VideoEncoderEncoderStyle));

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
		/// This is the only constructor and it is internal, so no outside code can create values.
		/// It wraps an existing Java reference, and transfer says whether the wrapper takes
		/// ownership of that reference.
		/// </summary>
		internal VideoEncoderEncoderStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
