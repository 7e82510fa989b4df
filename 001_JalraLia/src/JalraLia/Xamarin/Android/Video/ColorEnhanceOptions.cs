/*
 * Wraps a Java object with two float settings, a strength level and a skin protection level, which
 * are read and written directly as Java fields over JNI. The no-argument constructor creates the
 * Java object with no values given. The two-float constructor passes both values to the Java
 * constructor. The protected constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ColorEnhanceOptions']"
    [global::Android.Runtime.RegisterAttribute("io/agora/rtc2/video/ColorEnhanceOptions", DoNotGenerateAcw = true)]
	public class ColorEnhanceOptions : global::Java.Lang.Object
    {
		/// <summary>
		/// Per-type JNI cache, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/ColorEnhanceOptions", typeof (ColorEnhanceOptions));

		internal static new IntPtr 	class_ref
		{
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists.
		/// </summary>
		protected ColorEnhanceOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ColorEnhanceOptions']/field[@name='skinProtectLevel']"
		[global::Android.Runtime.Register ("skinProtectLevel")]
		public float SkinProtectLevel {
			get {
				// "skinProtectLevel.F" keys a float field. Each read goes to Java, so a value
				// changed on the Java side shows up here without any refresh.
				return _members.InstanceFields.GetSingleValue ("skinProtectLevel.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("skinProtectLevel.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ColorEnhanceOptions']/field[@name='strengthLevel']"
		[global::Android.Runtime.Register ("strengthLevel")]
		public float StrengthLevel {
			get {
				// Same pattern for the "strengthLevel" float field.
				return _members.InstanceFields.GetSingleValue ("strengthLevel.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("strengthLevel.F", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ColorEnhanceOptions']/constructor[@name='ColorEnhanceOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ColorEnhanceOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, this instance keeps it and no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";				
			var newHandle = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer takes over the local reference before FinishCreateInstance runs the Java
			// constructor.
			SetHandle (newHandle.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ColorEnhanceOptions']/constructor[@name='ColorEnhanceOptions' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
		public unsafe ColorEnhanceOptions (float strength, float skinProtect) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Signature "(FF)V": two floats, passed in the strength, skinProtect order. How the
			// Java constructor assigns them to the fields is decided on the Java side.
			const string __id = "(FF)V";				
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (strength);
			__args [1] = new JniArgumentValue (skinProtect);
			var newHandle = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Ownership of the new local reference moves to this peer.
			SetHandle (newHandle.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

	}
}
