/*
 * Binds a Java configuration object whose fields managed code reads and writes directly. Each
 * property turns into a JNI field access through the outer JniPeerMembers, keyed by a
 * "name.signature" string, and nothing is cached on the managed side. Object-valued fields are
 * wrapped on read, and on write are passed as local references that are freed afterwards. The
 * nested types are Java enums and a dimensions class, each with its own peer members. Static
 * properties such as VD640x360 return Java-side constants wrapped as managed objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']"
	[global::Android.Runtime.Register ("io/agora/rtc2/video/VideoEncoderConfiguration", DoNotGenerateAcw=true)]
	public partial class VideoEncoderConfiguration : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration.DEGRADATION_PREFERENCE']"
		[global::Android.Runtime.Register ("io/agora/rtc2/video/VideoEncoderConfiguration$DEGRADATION_PREFERENCE", DoNotGenerateAcw=true)]
		public sealed partial class DEGRADATION_PREFERENCE : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration.DEGRADATION_PREFERENCE']/field[@name='MAINTAIN_BALANCED']"
			[Register ("MAINTAIN_BALANCED")]
			public static global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.DEGRADATION_PREFERENCE? MaintainBalanced {
				// Reads the Java static enum field on every call, not once, so two reads can
				// return different wrapper instances for the same Java constant.
				get {
					const string __id = "MAINTAIN_BALANCED.Lio/agora/rtc2/video/VideoEncoderConfiguration$DEGRADATION_PREFERENCE;";

					// Within this nested class, _members means the nested one, so the lookup runs
					// against the "$DEGRADATION_PREFERENCE" class and not the outer configuration
					// class.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.DEGRADATION_PREFERENCE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Gives the nested enum its own cache, keyed by the JNI binary name with "$" between
			/// the outer and inner class names.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoEncoderConfiguration$DEGRADATION_PREFERENCE", typeof (DEGRADATION_PREFERENCE));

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

			/// <summary>
			/// Internal, so only the binding can wrap the Java enum constants; managed code cannot
			/// add new values.
			/// </summary>
			internal DEGRADATION_PREFERENCE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration.FRAME_RATE']"
		// Mapped to a managed enum: the value of each constant is its frame rate, and it is handed
		// to Java as the int frameRate field.
		public enum FRAME_RATE {
			/// <summary>
			/// With only this one member, an int such as 30 cast to FRAME_RATE gives an unnamed
			/// value that still converts back to 30.
			/// </summary>
			FrameRateFps15 = 15,
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration.ORIENTATION_MODE']"
		[global::Android.Runtime.Register ("io/agora/rtc2/video/VideoEncoderConfiguration$ORIENTATION_MODE", DoNotGenerateAcw=true)]
		public sealed partial class ORIENTATION_MODE : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration.ORIENTATION_MODE']/field[@name='ORIENTATION_MODE_FIXED_PORTRAIT']"
			[Register ("ORIENTATION_MODE_FIXED_PORTRAIT")]
			public static global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.ORIENTATION_MODE? OrientationModeFixedPortrait {
				get {
					const string __id = "ORIENTATION_MODE_FIXED_PORTRAIT.Lio/agora/rtc2/video/VideoEncoderConfiguration$ORIENTATION_MODE;";

					// The field id joins the field name with its type signature after a dot. A
					// mismatch in either part makes the lookup fail at run time.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// GetObject takes ownership of the local reference, so it is released once
					// wrapped. A null Java field gives null.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.ORIENTATION_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoEncoderConfiguration$ORIENTATION_MODE", typeof (ORIENTATION_MODE));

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

			/// <summary>
			/// Internal handle constructor. Instances come only from wrapping the Java constants.
			/// </summary>
			internal ORIENTATION_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration.VideoDimensions']"
		[global::Android.Runtime.Register ("io/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions", DoNotGenerateAcw=true)]
		public partial class VideoDimensions : global::Java.Lang.Object {
			/// <summary>
			/// Cache for the nested dimensions class, which is separate from the outer _members
			/// used by the configuration's own fields.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions", typeof (VideoDimensions));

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

			/// <summary>
			/// Only the handle constructor exists, so dimension objects come from Java, for example
			/// from VD640x360 or from the Dimensions field.
			/// </summary>
			protected VideoDimensions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/field[@name='STANDARD_BITRATE']"
		[Register ("STANDARD_BITRATE")]
		public const int STANDARD_BITRATE = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/field[@name='VD_640x360']"
		[Register ("VD_640x360")]
		public static global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.VideoDimensions? VD640x360 {
			get {
				const string __id = "VD_640x360.Lio/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions;";

				// Uses the outer _members, because the static field belongs to the configuration
				// class itself and not to VideoDimensions.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each read wraps a new local reference, which TransferLocalRef frees. The Java
				// field stays the source of truth.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.VideoDimensions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/field[@name='bitrate']"
		[Register ("bitrate")]
		public int Bitrate {
			get {
				const string __id = "bitrate.I";

				// Reads the Java int field on every get with no managed copy. After setting
				// Bitrate to 500 through this property, a get returns whatever Java now holds,
				// which is 500 unless Java code changed it.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "bitrate.I";

				// Writes the int straight into the Java field.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/field[@name='degradationPrefer']"
		[Register ("degradationPrefer")]
		public global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.DEGRADATION_PREFERENCE? DegradationPrefer {
			get {
				const string __id = "degradationPrefer.Lio/agora/rtc2/video/VideoEncoderConfiguration$DEGRADATION_PREFERENCE;";

				// Returns null when the Java field is null, because the zero handle wraps to no
				// object.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.DEGRADATION_PREFERENCE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "degradationPrefer.Lio/agora/rtc2/video/VideoEncoderConfiguration$DEGRADATION_PREFERENCE;";

				// ToLocalJniHandle gives a new local reference for the value's Java object, or
				// zero for null, so assigning null clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freeing the local reference in finally keeps repeated sets, or a failed
					// SetValue, from filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed wrapper reachable until the JNI write has finished, so
					// collection cannot release its Java object mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/field[@name='dimensions']"
		[Register ("dimensions")]
		public global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.VideoDimensions? Dimensions {
			get {
				const string __id = "dimensions.Lio/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.VideoDimensions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dimensions.Lio/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions;";

				// Same pattern as DegradationPrefer: a local reference, or zero for null, is
				// written into the Java field and then deleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/field[@name='frameRate']"
		[Register ("frameRate")]
		public int FrameRate {
			get {
				const string __id = "frameRate.I";

				// Plain int field access. The FRAME_RATE enum is not applied here, so any int,
				// including values with no named constant, can be read or written.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "frameRate.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/field[@name='minBitrate']"
		[Register ("minBitrate")]
		public int MinBitrate {
			get {
				const string __id = "minBitrate.I";

				// Read live from the Java object each time, like Bitrate. No check here ties it to
				// Bitrate.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "minBitrate.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/field[@name='orientationMode']"
		[Register ("orientationMode")]
		public global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.ORIENTATION_MODE? OrientationMode {
			get {
				const string __id = "orientationMode.Lio/agora/rtc2/video/VideoEncoderConfiguration$ORIENTATION_MODE;";

				// Yields null when the Java field holds no object.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.ORIENTATION_MODE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "orientationMode.Lio/agora/rtc2/video/VideoEncoderConfiguration$ORIENTATION_MODE;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the reference made just above, which the finally block releases and keeps
				// alive.
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Declared after the properties but initialised with the type's static state, so it is
		/// ready before any property uses it. It resolves the outer class for all field and
		/// constructor lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/video/VideoEncoderConfiguration", typeof (VideoEncoderConfiguration));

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

		protected VideoEncoderConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.video']/class[@name='VideoEncoderConfiguration']/constructor[@name='VideoEncoderConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VideoEncoderConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// An already bound peer returns here without creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creating for the runtime type lets subclasses use their own Java type. The local
				// reference is transferred to this peer, and FinishCreateInstance then runs the
				// "()V" constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
