/*
 * Exposes the Java nested class IMetachatEventHandler$ConnectionChangedReason to managed code,
 * mainly for its one integer constant, MetachatConnectionChangedDefault with value 0. Because the
 * constant is a compile-time const, reading it makes no JNI call. The class has no public
 * constructor, so instances come only from the runtime wrapping an existing Java object through
 * the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatEventHandler.ConnectionChangedReason']"
	[global::Android.Runtime.Register ("io/agora/metachat/IMetachatEventHandler$ConnectionChangedReason", DoNotGenerateAcw=true)]
	public class MetachatEventHandlerConnectionChangedReason : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatEventHandler.ConnectionChangedReason']/field[@name='METACHAT_CONNECTION_CHANGED_DEFAULT']"
		[Register ("METACHAT_CONNECTION_CHANGED_DEFAULT")]
		public const int MetachatConnectionChangedDefault = 0;
		/// <summary>
		/// Ties this wrapper type to its Java nested class. JniPeerMembers, ThresholdClass and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/IMetachatEventHandler$ConnectionChangedReason", typeof (MetachatEventHandlerConnectionChangedReason));

		/// <summary>
		/// Hides the inherited class_ref and returns the handle of the Java nested class.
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
		/// The only constructor. It wraps an existing Java reference, and transfer decides whether
		/// the wrapper takes ownership of it.
		/// </summary>
		protected MetachatEventHandlerConnectionChangedReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
