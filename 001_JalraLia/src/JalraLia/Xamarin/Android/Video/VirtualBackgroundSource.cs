/*
 * Binds a Java object that describes a virtual background: the kind of background, a color, a
 * source string and a blur degree. The int constants copy the Java static fields and are compiled
 * into callers as literal values. `BackgroundNone`=0 through `BackgroundVideo`=4 apply to
 * `BackgroundSourceType`, and `BlurDegreeLow`=1 through `BlurDegreeHigh`=3 apply to `BlurDegree`.
 * Each property reads or writes the Java instance field directly through `_members` on every
 * access, so nothing is held on the managed side. Either constructor creates the Java object, one
 * with no arguments and one with all four fields at once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']"
	[Register ("io/agora/rtc2/video/VirtualBackgroundSource", DoNotGenerateAcw=true)]
	public class VirtualBackgroundSource : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='BACKGROUND_BLUR']"
		[Register ("BACKGROUND_BLUR")]
		public const int BackgroundBlur = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='BACKGROUND_COLOR']"
		[Register ("BACKGROUND_COLOR")]
		public const int BackgroundColor = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='BACKGROUND_IMG']"
		[Register ("BACKGROUND_IMG")]
		public const int BackgroundImg = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='BACKGROUND_NONE']"
		[Register ("BACKGROUND_NONE")]
		public const int BackgroundNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='BACKGROUND_VIDEO']"
		[Register ("BACKGROUND_VIDEO")]
		public const int BackgroundVideo = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='BLUR_DEGREE_HIGH']"
		[Register ("BLUR_DEGREE_HIGH")]
		public const int BlurDegreeHigh = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='BLUR_DEGREE_LOW']"
		[Register ("BLUR_DEGREE_LOW")]
		public const int BlurDegreeLow = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='BLUR_DEGREE_MEDIUM']"
		[Register ("BLUR_DEGREE_MEDIUM")]
		public const int BlurDegreeMedium = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='backgroundSourceType']"
		[Register ("backgroundSourceType")]
		public int BackgroundSourceType {
			get {
				// Reads the Java int field keyed "backgroundSourceType.I". Any int comes back as
				// stored, for example 3 after setting `BackgroundBlur`.
				return _members.InstanceFields.GetInt32Value ("backgroundSourceType.I", this);
			}
			set {
				// Writes straight to the Java field. This wrapper passes the value through without
				// checking it against the constants above.
				_members.InstanceFields.SetValue ("backgroundSourceType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='blurDegree']"
		[Register ("blurDegree")]
		public int BlurDegree {
			get {
				// Reads the Java `blurDegree` field, for example 2 for `BlurDegreeMedium`.
				return _members.InstanceFields.GetInt32Value ("blurDegree.I", this);
			}
			set {
				// Stores the value in the Java field as given.
				_members.InstanceFields.SetValue ("blurDegree.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='color']"
		[Register ("color")]
		public int Color {
			get {
				// The color is an int field read over JNI, with no conversion on the managed side.
				return _members.InstanceFields.GetInt32Value ("color.I", this);
			}
			set {
				// Writes the int color into the Java field unchanged.
				_members.InstanceFields.SetValue ("color.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/field[@name='source']"
		[Register ("source")]
		public string Source {
			get {
				// Reads the Java string field and converts it to a managed string.
				// `TransferLocalRef` lets the conversion release the field's local reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("source.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Creates a Java string for the new value. After the field holds it, the local
				// reference is no longer needed and is deleted in `finally`.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("source.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI lookup for the Java class `io/agora/rtc2/video/VirtualBackgroundSource`, shared by
		/// all fields, constructors and overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VirtualBackgroundSource", typeof (VirtualBackgroundSource));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			// Exposes the lookup table to the runtime for this binding type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The JNI class handle that ties this binding to its Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type matched to that Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` says who owns the given reference.
		/// </summary>
		protected VirtualBackgroundSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The raw JNI class handle of the bound Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/constructor[@name='VirtualBackgroundSource' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VirtualBackgroundSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates, binds, then runs the no-argument Java constructor, in that order, so
				// the handle is set before construction finishes.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VirtualBackgroundSource']/constructor[@name='VirtualBackgroundSource' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register (".ctor", "(IILjava/lang/String;I)V", "")]
		public unsafe VirtualBackgroundSource (int backgroundSourceType, int color, string? source, int blurDegree) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the empty constructor, an existing peer means no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is made before the `try` so the `finally` can always delete it.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				// The arguments follow the signature `(IILjava/lang/String;I)V`: type, color,
				// source, blur degree. For example, `(BackgroundBlur, 0, null, BlurDegreeMedium)`
				// sends 3, 0, a null string, 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (backgroundSourceType);
				__args [1] = new JniArgumentValue (color);
				__args [2] = new JniArgumentValue (native_source);
				__args [3] = new JniArgumentValue (blurDegree);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;I)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;I)V", this, __args);
			} finally {
				// Releases the local string reference once the Java constructor has finished with
				// it.
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

	}
}
