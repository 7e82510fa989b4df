/*
 * Binds a Java class that, unlike the wrappers that can only adopt a handle, can also be created
 * from C#. The public parameterless constructor builds a new Java instance through the class's
 * shared peer members and attaches it to the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RecorderStreamInfo']"
	[global::Android.Runtime.Register ("io/agora/rtc2/RecorderStreamInfo", DoNotGenerateAcw=true)]
	public partial class RecorderStreamInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/RecorderStreamInfo", typeof (RecorderStreamInfo));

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

		protected RecorderStreamInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RecorderStreamInfo']/constructor[@name='RecorderStreamInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RecorderStreamInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java instance is already attached, as when Java created
			// the object and the runtime is building its C# peer, so the body stops here instead
			// of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Start, attach, finish must run in this order. StartCreateInstance obtains a Java
				// instance for the runtime type of this. SetHandle takes over the local reference
				// it returns. FinishCreateInstance then completes the ()V construction on that
				// handle, with null arguments because the constructor takes none.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
