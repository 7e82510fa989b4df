/*
 * Exposes the Java nested class IMetachatEventHandler$ConnectionState to managed code, mainly for
 * its five integer connection-state constants. Because these are compile-time consts, comparing an
 * int against them makes no JNI call. The class has no public constructor; the runtime creates
 * instances only to wrap existing Java objects, and _members ties the wrapper to its Java class
 * for the runtime's type checks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatEventHandler.ConnectionState']"
	[global::Android.Runtime.Register ("io/agora/metachat/IMetachatEventHandler$ConnectionState", DoNotGenerateAcw=true)]
	public class MetachatEventHandlerConnectionState : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatEventHandler.ConnectionState']/field[@name='METACHAT_CONNECTION_STATE_ABORTED']"
		[Register ("METACHAT_CONNECTION_STATE_ABORTED")]
		public const int MetachatConnectionStateAborted = 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatEventHandler.ConnectionState']/field[@name='METACHAT_CONNECTION_STATE_CONNECTED']"
		[Register ("METACHAT_CONNECTION_STATE_CONNECTED")]
		public const int MetachatConnectionStateConnected = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatEventHandler.ConnectionState']/field[@name='METACHAT_CONNECTION_STATE_CONNECTING']"
		[Register ("METACHAT_CONNECTION_STATE_CONNECTING")]
		public const int MetachatConnectionStateConnecting = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatEventHandler.ConnectionState']/field[@name='METACHAT_CONNECTION_STATE_DISCONNECTED']"
		[Register ("METACHAT_CONNECTION_STATE_DISCONNECTED")]
		public const int MetachatConnectionStateDisconnected = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatEventHandler.ConnectionState']/field[@name='METACHAT_CONNECTION_STATE_RECONNECTING']"
		[Register ("METACHAT_CONNECTION_STATE_RECONNECTING")]
		public const int MetachatConnectionStateReconnecting = 4;
		/// <summary>
		/// The constants above are listed alphabetically, not by value. In value order they run
		/// Disconnected 1, Connecting 2, Connected 3, Reconnecting 4, Aborted 5, and no constant
		/// has the value 0.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/IMetachatEventHandler$ConnectionState", typeof (MetachatEventHandlerConnectionState));

		/// <summary>
		/// Hides the inherited class_ref and returns the handle of the Java nested class held by
		/// _members.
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
			// Gives the runtime the same class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It wraps an existing Java reference, and transfer decides whether
		/// this wrapper takes ownership of it.
		/// </summary>
		protected MetachatEventHandlerConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
