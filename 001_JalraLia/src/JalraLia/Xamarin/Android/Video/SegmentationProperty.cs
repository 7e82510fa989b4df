/*
 * Exposes a Java segmentation settings object to C#, pairing an int model type with a float green
 * value. Each property get or set goes straight to the Java object's field over JNI through the
 * static member table, so changes made on either side are visible to the other. Instances come
 * from the two public constructors, which build a new Java object, or from the protected one,
 * which wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video
{
	[global::Android.Runtime.Register ("io/agora/rtc2/video/SegmentationProperty", DoNotGenerateAcw=true)]
	public class SegmentationProperty : global::Java.Lang.Object {
		/// <summary>
		/// ModelType's setter stores any int as given, so these named values are not enforced by
		/// this class.
		/// </summary>
		[Register ("SEG_MODEL_AI")]
		public const int SegModelAi = 1;

		[Register ("SEG_MODEL_GREEN")]
		public const int SegModelGreen = 2;

		[Register ("greenCapacity")]
		public float GreenCapacity {
			get {
				// F in the key is the JNI descriptor for float, so this reads a 32-bit float field
				// from the Java object.
				return _members.InstanceFields.GetSingleValue ("greenCapacity.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("greenCapacity.F", this, value);
			}
		}

		[Register ("modelType")]
		public int ModelType {
			get {
				return _members.InstanceFields.GetInt32Value ("modelType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("modelType.I", this, value);
			}
		}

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

		protected SegmentationProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table keyed by the Java class name; every field access and constructor call in
		/// this class resolves through it, and it is initialized before its first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/SegmentationProperty", typeof (SegmentationProperty));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SegmentationProperty () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(IF)V", "")]
		public unsafe SegmentationProperty (int modelType, float greenCapacity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, so exactly one Java object backs this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the (IF)V signature, int then float; putting them in another
				// order would not match the descriptor used to find the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (modelType);
				__args [1] = new JniArgumentValue (greenCapacity);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IF)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IF)V", this, __args);
			} finally {
			}
		}
	}
}
