/*
 * Gives managed code a typed wrapper for objects of a Java class that it receives rather than
 * creates. No public constructor exists. The static member table holds the Java class lookup used
 * by class_ref and by the overrides handed to Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='PresenceEvent']"
	[global::Android.Runtime.Register ("io/agora/rtm2/PresenceEvent", DoNotGenerateAcw=true)]
	public partial class PresenceEvent : global::Java.Lang.Object {
		/// <summary>
		/// Built once for the type; every instance and override reads from this same table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtm2/PresenceEvent", typeof (PresenceEvent));

		/// <summary>
		/// `new` hides the base class_ref so that it resolves this Java class through this type.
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
		/// Wraps an existing Java reference; transfer decides whether the wrapper owns it
		/// afterwards.
		/// </summary>
		protected PresenceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
