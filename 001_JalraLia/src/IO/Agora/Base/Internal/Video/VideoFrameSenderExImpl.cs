/*
 * Binds a Java video-frame sender class as a managed peer. The binding exposes only the peer
 * plumbing: the class handle, the shared member table and the handle-wrapping constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace IO.Agora.Base.Internal.Video
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='VideoFrameSenderExImpl']"
	[global::Android.Runtime.Register ("io/agora/base/internal/video/VideoFrameSenderExImpl", DoNotGenerateAcw=true)]
	public partial class VideoFrameSenderExImpl : global::Java.Lang.Object {
		/// <summary>
		/// The new modifier hides a class_ref of the same name that would otherwise be inherited.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer deciding reference ownership. No public
		/// constructor is declared.
		/// </summary>
		protected VideoFrameSenderExImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances; resolves the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/internal/video/VideoFrameSenderExImpl", typeof (VideoFrameSenderExImpl));
	}
}
