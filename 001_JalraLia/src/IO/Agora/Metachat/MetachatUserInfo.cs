/*
 * Gives managed code a typed handle on objects of a Java class. No public constructor is declared,
 * so instances come from wrapping references that already exist. All JNI lookups go through one
 * static member table, which the overrides hand to Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.metachat']/class[@name='MetachatUserInfo']"
	[global::Android.Runtime.Register ("io/agora/metachat/MetachatUserInfo", DoNotGenerateAcw=true)]
	public partial class MetachatUserInfo : global::Java.Lang.Object {
		/// <summary>
		/// Built once from the JNI class name and this type, and reused by every instance and
		/// override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/MetachatUserInfo", typeof (MetachatUserInfo));

		/// <summary>
		/// `new` hides the base class_ref, so code using this type gets this Java class.
		/// </summary>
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
		/// Wraps an existing Java reference; the transfer value tells the base whether to take
		/// ownership of it.
		/// </summary>
		protected MetachatUserInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
