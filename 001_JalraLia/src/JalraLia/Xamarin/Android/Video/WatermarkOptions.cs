/*
 * Binds Java watermark options: one rectangle for landscape placement, one for portrait placement,
 * and a flag for whether the watermark shows in preview. The nested `Rectangle` class holds x, y,
 * width and height as Java int fields. Each class reads and writes its public Java instance fields
 * through its own `_members` on every access, so managed objects hold no copies of these values.
 * The rectangle properties carry references to Java `Rectangle` objects, so they work with
 * `Rectangle` wrappers rather than with plain numbers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions']"
	[Register ("io/agora/rtc2/video/WatermarkOptions", DoNotGenerateAcw=true)]
	public class WatermarkOptions : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions']/field[@name='positionInLandscapeMode']"
		[Register ("positionInLandscapeMode")]
		public JalraLia.Xamarin.Android.Video.WatermarkOptions.Rectangle? PositionInLandscapeMode {
			get {
				// Reads the Java object field and wraps it as a managed `Rectangle`, taking over
				// the local reference it returns.
				return Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.WatermarkOptions.Rectangle> (_members.InstanceFields.GetObjectValue ("positionInLandscapeMode.Lio/agora/rtc2/video/WatermarkOptions$Rectangle;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gets a local JNI reference to the `Rectangle`'s Java object for the field store.
				// It is deleted in `finally` once the field has been set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("positionInLandscapeMode.Lio/agora/rtc2/video/WatermarkOptions$Rectangle;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions']/field[@name='positionInPortraitMode']"
		[Register ("positionInPortraitMode")]
		public JalraLia.Xamarin.Android.Video.WatermarkOptions.Rectangle? PositionInPortraitMode {
			get {
				// Same read path as the landscape field, for the portrait rectangle.
				return Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.WatermarkOptions.Rectangle> (_members.InstanceFields.GetObjectValue ("positionInPortraitMode.Lio/agora/rtc2/video/WatermarkOptions$Rectangle;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same store path as the landscape setter, for the portrait field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("positionInPortraitMode.Lio/agora/rtc2/video/WatermarkOptions$Rectangle;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions']/field[@name='visibleInPreview']"
		[Register ("visibleInPreview")]
		public bool VisibleInPreview {
			get {
				// Reads the Java boolean field keyed "visibleInPreview.Z".
				return _members.InstanceFields.GetBooleanValue ("visibleInPreview.Z", this);
			}
			set {
				// Writes the bool straight into the Java field.
				_members.InstanceFields.SetValue ("visibleInPreview.Z", this, value);
			}
		}

		/// <summary>
		/// JNI lookup for the Java class `io/agora/rtc2/video/WatermarkOptions`, used by the three
		/// fields and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/WatermarkOptions", typeof (WatermarkOptions));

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
		/// Wraps an existing Java object under the ownership rule given in `transfer`.
		/// </summary>
		protected WatermarkOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The raw JNI class handle of the outer Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions']/constructor[@name='WatermarkOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WatermarkOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists for this object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object with its no-argument constructor, binding the handle
				// before construction finishes. Its fields start at the Java class's defaults.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions.Rectangle']"
		[global::Android.Runtime.Register ("io/agora/rtc2/video/WatermarkOptions$Rectangle", DoNotGenerateAcw=true)]
		public class Rectangle : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions.Rectangle']/field[@name='height']"
			[Register ("height")]
			public int Height {
				get {
					// Reads the Java int field `height` each time; nothing is cached here.
					return _members.InstanceFields.GetInt32Value ("height.I", this);
				}
				set {
					// Writes the new height into the Java field as given.
					_members.InstanceFields.SetValue ("height.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions.Rectangle']/field[@name='width']"
			[Register ("width")]
			public int Width {
				get {
					// Reads the Java int field `width` over JNI.
					return _members.InstanceFields.GetInt32Value ("width.I", this);
				}
				set {
					// Writes the new width into the Java field unchanged.
					_members.InstanceFields.SetValue ("width.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions.Rectangle']/field[@name='x']"
			[Register ("x")]
			public int X {
				get {
					// Reads the Java int field `x` over JNI.
					return _members.InstanceFields.GetInt32Value ("x.I", this);
				}
				set {
					// Writes the new `x` into the Java field.
					_members.InstanceFields.SetValue ("x.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions.Rectangle']/field[@name='y']"
			[Register ("y")]
			public int Y {
				get {
					// Reads the Java int field `y` over JNI.
					return _members.InstanceFields.GetInt32Value ("y.I", this);
				}
				set {
					// Writes the new `y` into the Java field.
					_members.InstanceFields.SetValue ("y.I", this, value);
				}
			}

			/// <summary>
			/// The nested class's own lookup for `io/agora/rtc2/video/WatermarkOptions$Rectangle`.
			/// It hides the outer `_members`, so the field keys above resolve against the rectangle
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/WatermarkOptions$Rectangle", typeof (Rectangle));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
				// Exposes the rectangle lookup table to the runtime.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The JNI class handle of the rectangle's Java class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type matched to the rectangle's Java class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java rectangle under the ownership given in `transfer`.
			/// </summary>
			protected Rectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The raw JNI class handle for the nested Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions.Rectangle']/constructor[@name='WatermarkOptions.Rectangle' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Rectangle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An attached peer means the Java rectangle already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creates an empty Java rectangle: allocate, bind the handle, then run the
					// constructor.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='WatermarkOptions.Rectangle']/constructor[@name='WatermarkOptions.Rectangle' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "(IIII)V", "")]
			public unsafe Rectangle (int x_, int y_, int width_, int height_) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The four ints follow the `(IIII)V` order x, y, width, height. For example,
					// `Rectangle(10, 20, 100, 50)` sends x=10, y=20, width=100, height=50.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (x_);
					__args [1] = new JniArgumentValue (y_);
					__args [2] = new JniArgumentValue (width_);
					__args [3] = new JniArgumentValue (height_);
					// The same argument block goes to both creation calls. The Java constructor
					// sees it only when `FinishCreateInstance` runs it, after `SetHandle` has
					// bound the object.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IIII)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
				} finally {
				}
			}

		}
	}
}
