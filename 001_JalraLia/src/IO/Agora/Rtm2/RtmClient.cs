/*
 * Declares an abstract managed class over a Java client class. It has three abstract methods:
 * CreateStreamChannel, Initialize and ReleaseClient. Each is mapped by its Register attribute to a
 * Java method name and JNI signature, and a concrete subtype supplies the calls.
 * CreateStreamChannel takes a channel name that may be null and returns a StreamChannel.
 * Initialize takes an RtmConfig, which callers can build with that type's public constructor, and
 * returns an int. ReleaseClient also returns an int and is protected, so only subtypes can call
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmClient']"
	[global::Android.Runtime.Register ("io/agora/rtm2/RtmClient", DoNotGenerateAcw=true)]
	public abstract partial class RtmClient : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmClient']/method[@name='createStreamChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createStreamChannel", "(Ljava/lang/String;)Lio/agora/rtm2/StreamChannel;", "")]
		public abstract global::IO.Agora.Rtm2.StreamChannel CreateStreamChannel (string? channelName);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmClient']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='io.agora.rtm2.RtmConfig']]"
		[Register ("initialize", "(Lio/agora/rtm2/RtmConfig;)I", "")]
		public abstract int Initialize (global::IO.Agora.Rtm2.RtmConfig? config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmClient']/method[@name='releaseClient' and count(parameter)=0]"
		[Register ("releaseClient", "()I", "")]
		protected abstract int ReleaseClient ();

		/// <summary>
		/// Static table for this abstract type; subtypes inherit JniPeerMembers returning it unless
		/// they override it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtm2/RtmClient", typeof (RtmClient));

		/// <summary>
		/// Hides the base class_ref, so reading it through this type gives this Java class's
		/// handle.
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

		/// <summary>
		/// Both threshold properties come from the same table, so the handle and the type they
		/// report belong to this abstract class.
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
		/// Protected and the only constructor, so instances come only from subtypes that wrap an
		/// existing Java reference; transfer says who owns that reference.
		/// </summary>
		protected RtmClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
