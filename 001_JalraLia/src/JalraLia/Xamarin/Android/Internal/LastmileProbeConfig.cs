/*
 * Wraps a Java configuration object with four public fields: two int bitrates and two boolean
 * flags. Each property reads or writes the Java field directly through JNI on every access, using
 * the shared _members table, so the managed object keeps no copy of its own. A caller typically
 * creates one with the no-argument constructor and then sets the fields it needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='LastmileProbeConfig']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/LastmileProbeConfig", DoNotGenerateAcw=true)]
	public partial class LastmileProbeConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='LastmileProbeConfig']/field[@name='expectedDownlinkBitrate']"
		[Register ("expectedDownlinkBitrate")]
		public int ExpectedDownlinkBitrate {
			get {
				const string __id = "expectedDownlinkBitrate.I";

				// Reads the live Java field on each call, so a change made from the Java side
				// shows up at once.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "expectedDownlinkBitrate.I";

				// Writes straight into the Java field with no range check here, so any int,
				// negative included, is stored as given.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='LastmileProbeConfig']/field[@name='expectedUplinkBitrate']"
		[Register ("expectedUplinkBitrate")]
		public int ExpectedUplinkBitrate {
			get {
				const string __id = "expectedUplinkBitrate.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "expectedUplinkBitrate.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='LastmileProbeConfig']/field[@name='probeDownlink']"
		[Register ("probeDownlink")]
		public bool ProbeDownlink {
			get {
				// Z is the JNI descriptor for boolean, so this id resolves only against a Java
				// boolean field.
				const string __id = "probeDownlink.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "probeDownlink.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='LastmileProbeConfig']/field[@name='probeUplink']"
		[Register ("probeUplink")]
		public bool ProbeUplink {
			get {
				const string __id = "probeUplink.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "probeUplink.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Although declared after the properties, as a static field it is initialized before any
		/// property can read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/LastmileProbeConfig", typeof (LastmileProbeConfig));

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

		protected LastmileProbeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='LastmileProbeConfig']/constructor[@name='LastmileProbeConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LastmileProbeConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java object is already bound, so later field writes go to that
			// existing object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the actual runtime type; its fields take whatever
				// initial values the Java class gives them.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction only after SetHandle, so the property accessors above
				// work on this object from here on.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
