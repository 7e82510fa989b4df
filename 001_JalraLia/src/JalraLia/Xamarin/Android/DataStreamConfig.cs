/*
 * Wraps a Java configuration object with two boolean fields. Its properties read and write those
 * Java fields directly through JNI on every access, so no managed copy exists and a value set here
 * is exactly what Java sees when the object is handed over. The public constructor creates the
 * backing Java object, and the protected one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DataStreamConfig']"
	[global::Android.Runtime.Register ("io/agora/rtc2/DataStreamConfig", DoNotGenerateAcw=true)]
	public class DataStreamConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/DataStreamConfig", typeof (DataStreamConfig));

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DataStreamConfig']/field[@name='ordered']"
		[Register ("ordered")]
		public bool Ordered {
			get {
				// Key is the field name plus Z, the JNI descriptor for boolean.
				const string __id = "ordered.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "ordered.Z";

				// Writes straight into the Java field; there is no managed state to keep in step.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DataStreamConfig']/field[@name='syncWithAudio']"
		[Register ("syncWithAudio")]
		public bool SyncWithAudio {
			get {
				const string __id = "syncWithAudio.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "syncWithAudio.Z";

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

		protected DataStreamConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DataStreamConfig']/constructor[@name='DataStreamConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataStreamConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, for example when a managed
			// subclass is being activated from Java, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// StartCreateInstance is given the runtime type so a managed subclass gets a
				// matching Java object. SetHandle must bind that reference before
				// FinishCreateInstance, which operates on this.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
