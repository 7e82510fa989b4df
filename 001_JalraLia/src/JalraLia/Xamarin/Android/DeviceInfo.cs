/*
 * Wraps a Java object holding one boolean field that reports low-latency audio support. The
 * property reads and writes that field through JNI on each access with no managed copy. The public
 * constructor builds the Java object from a boolean through JNI, and the protected one wraps an
 * existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DeviceInfo']"
	[global::Android.Runtime.Register ("io/agora/rtc2/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/DeviceInfo", typeof (DeviceInfo));

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DeviceInfo']/field[@name='isLowLatencyAudioSupported']"
		[Register ("isLowLatencyAudioSupported")]
		public bool IsLowLatencyAudioSupported {
			get {
				const string __id = "isLowLatencyAudioSupported.Z";

				// Reads the live Java field, so a change made on the Java side shows up on the
				// next get.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isLowLatencyAudioSupported.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DeviceInfo']/constructor[@name='DeviceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe DeviceInfo (bool isLowLatencyAudioSupported) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, as in subclass activation.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The boolean becomes the constructor's single Z argument.
				__args [0] = new JniArgumentValue (isLowLatencyAudioSupported);
				// The same argument block goes to both creation steps, so the Java constructor
				// receives the value whichever way the instance is created.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

	}
}
