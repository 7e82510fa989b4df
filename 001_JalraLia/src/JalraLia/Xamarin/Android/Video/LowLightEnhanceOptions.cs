/*
 * Wraps a Java options object as a managed peer so low-light enhancement settings can be built in
 * C# and passed to Java code. Each of its two int properties reads or writes the Java object's
 * field over JNI on every access. Nothing is cached on the managed side, so the Java object holds
 * the only copy of the state. A static member table, keyed by the Java class name, backs the field
 * access, the constructors and the class handle. The public constructors create the Java object
 * and attach its handle before any field can be touched.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video
{
	[global::Android.Runtime.Register ("io/agora/rtc2/video/LowLightEnhanceOptions", DoNotGenerateAcw=true)]
	public class LowLightEnhanceOptions : global::Java.Lang.Object {
		/// <summary>
		/// These are plain ints, and Auto and Manual reuse the values 0 and 1 that the level
		/// constants also use; the properties below store whatever int they are given.
		/// </summary>
		[Register ("LOW_LIGHT_ENHANCE_AUTO")]
		public const int LowLightEnhanceAuto = 0;

		[Register ("LOW_LIGHT_ENHANCE_LEVEL_FAST")]
		public const int LowLightEnhanceLevelFast = 1;

		[Register ("LOW_LIGHT_ENHANCE_LEVEL_HIGH_QUALITY")]
		public const int LowLightEnhanceLevelHighQuality = 0;

		[Register ("LOW_LIGHT_ENHANCE_MANUAL")]
		public const int LowLightEnhanceManual = 1;

		[Register ("lowlightEnhanceLevel")]
		public int LowlightEnhanceLevel {
			get {
				return _members.InstanceFields.GetInt32Value ("lowlightEnhanceLevel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("lowlightEnhanceLevel.I", this, value);
			}
		}

		[Register ("lowlightEnhanceMode")]
		public int LowlightEnhanceMode {
			get {
				return _members.InstanceFields.GetInt32Value ("lowlightEnhanceMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue("lowlightEnhanceMode.I", this, value);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the bound Java class, the same value ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base class how to treat
		/// ownership of that reference.
		/// </summary>
		protected LowLightEnhanceOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/LowLightEnhanceOptions", typeof (LowLightEnhanceOptions));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LowLightEnhanceOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a peer is already bound, so this body creates no second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields a local reference to the new Java object, SetHandle
				// makes this peer own it, and FinishCreateInstance completes construction with the
				// same ()V signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe LowLightEnhanceOptions (int mode, int level) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments go into a stack buffer that lasts only for this call, in signature
				// order: mode first, then level.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (mode);
				__args [1] = new JniArgumentValue (level);
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}
	}
}
