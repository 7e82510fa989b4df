/*
 * Wraps a Java configuration object made of an extra info string, an array of module entries and a
 * module count, together with the nested module type, which holds an int interval and an int type.
 * All values live in the Java objects. Every property read or write crosses JNI through a per-type
 * _members cache, one for the outer type and one for the nested type. ModuleCount and Modules are
 * separate fields, and setting one does not change the other. The int constants copy Java static
 * values and are compiled into the code that uses them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']"
    [global::Android.Runtime.RegisterAttribute("io/agora/rtc2/video/ContentInspectConfig", DoNotGenerateAcw = true)]
	public class ContentInspectConfig : global::Java.Lang.Object
    {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/class[@name='ContentInspectModule']"
		[global::Android.Runtime.RegisterAttribute ("io/agora/rtc2/video/ContentInspectConfig$ContentInspectModule", DoNotGenerateAcw = true)]
		public class ContentInspectModule : global::Java.Lang.Object {

			/// <summary>
			/// The "$" in the JNI name marks a Java nested class. This cache is separate from the
			/// outer class's _members, which it hides inside this type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/ContentInspectConfig$ContentInspectModule", typeof (ContentInspectModule));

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
			/// The runtime uses this to wrap a Java module object that already exists.
			/// </summary>
			protected ContentInspectModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/class[@name='ContentInspectModule']/field[@name='interval']"
			[global::Android.Runtime.Register ("interval")]
			public int Interval {
				get {
					// Read directly from the Java "interval" int field on each access, with no
					// managed copy.
					return _members.InstanceFields.GetInt32Value ("interval.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("interval.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/class[@name='ContentInspectModule']/field[@name='type']"
			[global::Android.Runtime.Register ("type")]
			public int Type {
				get {
					// The "type" field is read and written as a plain int; nothing here checks it
					// against the CONTENT_INSPECT_TYPE constants.
					return _members.InstanceFields.GetInt32Value ("type.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("type.I", this, value);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/class[@name='ContentInspectModule']/constructor[@name='ContentInspectModule' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ContentInspectModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already bound, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";				
				var newHandle = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The peer takes over the local reference before the Java constructor runs in
				// FinishCreateInstance.
				SetHandle (newHandle.Handle, JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		/// <summary>
		/// Cache for the outer type. Inside ContentInspectModule, the nested class's own _members
		/// hides this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/ContentInspectConfig", typeof (ContentInspectConfig));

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
		/// The runtime uses this to wrap a configuration object that already exists.
		/// </summary>
		protected ContentInspectConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/field[@name='CONTENT_INSPECT_TYPE_INVALID']"
		[global::Android.Runtime.Register ("CONTENT_INSPECT_TYPE_INVALID")]
		public const int ContentInspectTypeInvalid = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/field[@name='CONTENT_INSPECT_TYPE_MODERATION']"
		[global::Android.Runtime.Register ("CONTENT_INSPECT_TYPE_MODERATION")]
		public const int ContentInspectTypeModeration = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/field[@name='CONTENT_INSPECT_TYPE_SUPERVISE']"
		[global::Android.Runtime.Register ("CONTENT_INSPECT_TYPE_SUPERVISE")]
		public const int ContentInspectTypeSupervise = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/field[@name='MAX_CONTENT_INSPECT_MODULE_COUNT']"
		[global::Android.Runtime.Register ("MAX_CONTENT_INSPECT_MODULE_COUNT")]
		public const int MaxContentInspectModuleCount = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/field[@name='extraInfo']"
		[global::Android.Runtime.Register ("extraInfo")]
		public string? ExtraInfo {
			get {
				// GetObjectValue returns a local reference to the Java string. GetString with
				// TransferLocalRef converts it and frees that reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("extraInfo.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a temporary Java string, stores it in the field, then deletes the local
				// reference. The field holds its own reference, so deleting this one leaves the
				// stored value in place.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("extraInfo.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/field[@name='moduleCount']"
		[global::Android.Runtime.Register ("moduleCount")]
		public int ModuleCount {
			get {
				// Read straight from the Java field; it is not derived from Modules.
				return _members.InstanceFields.GetInt32Value ("moduleCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("moduleCount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/field[@name='modules']"
		[global::Android.Runtime.Register ("modules")]
		public global::System.Collections.Generic.IList<global::JalraLia.Xamarin.Android.Video.ContentInspectConfig.ContentInspectModule>? Modules {
			get {
				// "[L...;" in the key is the JNI type for an array of ContentInspectModule
				// objects. The local reference to the array is handed to the list wrapper together
				// with its ownership.
				return global::Android.Runtime.JavaArray<global::JalraLia.Xamarin.Android.Video.ContentInspectConfig.ContentInspectModule>.FromJniHandle (_members.InstanceFields.GetObjectValue ("modules.[Lio/agora/rtc2/video/ContentInspectConfig$ContentInspectModule;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the list to a local reference to a Java array, stores it and deletes
				// the reference. For example, setting a list of 2 modules leaves ModuleCount at
				// whatever value it had until it is set separately.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::JalraLia.Xamarin.Android.Video.ContentInspectConfig.ContentInspectModule>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("modules.[Lio/agora/rtc2/video/ContentInspectConfig$ContentInspectModule;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='ContentInspectConfig']/constructor[@name='ContentInspectConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ContentInspectConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, this instance keeps it and creates no new Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";				
			// GetType() lets a managed subclass create an instance of its own Java wrapper class.
			var newHandle = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Ownership moves to this peer before FinishCreateInstance runs the no-argument Java
			// constructor.
			SetHandle (newHandle.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
