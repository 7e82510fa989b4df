/*
 * Exposes the Java class io/agora/rtc2/live/LiveInjectStreamConfig to managed code through JNI.
 * Each property reads or writes a Java instance field directly, looked up by name and JNI type
 * signature, so the managed object holds no field values of its own. A static JniPeerMembers table
 * per class resolves and caches field and method IDs, and every accessor goes through it. The
 * nested AudioSampleRateType wraps a Java enum: its constants are read as static fields, and its
 * static methods call the Java getValue, valueOf and values. The public constructor creates the
 * Java object first and then binds this wrapper to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Live {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']"
	[global::Android.Runtime.Register ("io/agora/rtc2/live/LiveInjectStreamConfig", DoNotGenerateAcw=true)]
	public class LiveInjectStreamConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/field[@name='audioBitrate']"
		[Register ("audioBitrate")]
		public  int AudioBitrate {
			get {
				return _members.InstanceFields.GetInt32Value ("audioBitrate.I", this);
			}
			set {
				// The value is written straight into the Java field with no range check here, so
				// zero or negative values reach Java exactly as given.
				_members.InstanceFields.SetValue ("audioBitrate.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/field[@name='audioChannels']"
		[Register ("audioChannels")]
		public  int AudioChannels {
			get {
				// Same name-plus-"I" lookup as AudioBitrate; each get crosses into Java rather
				// than reading a cached copy.
				return _members.InstanceFields.GetInt32Value ("audioChannels.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("audioChannels.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/field[@name='audioSampleRate']"
		[Register ("audioSampleRate")]
		public  global::JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType AudioSampleRate {
			get {
				// The signature names the nested Java enum with $ between outer and inner class;
				// GetObject takes ownership of the returned local reference because
				// TransferLocalRef is passed.
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType> (_members.InstanceFields.GetObjectValue ("audioSampleRate.Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference for the value, which must be
				// released after the store; once stored, the Java field holds its own reference to
				// the enum object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("audioSampleRate.Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the local reference even when SetValue throws,
					// so repeated sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/field[@name='height']"
		[Register ("height")]
		public  int Height {
			get {
				return _members.InstanceFields.GetInt32Value ("height.I", this);
			}
			set {
				// Width and Height are separate int fields; nothing here checks them against each
				// other.
				_members.InstanceFields.SetValue ("height.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/field[@name='videoBitrate']"
		[Register ("videoBitrate")]
		public  int VideoBitrate {
			get {
				return _members.InstanceFields.GetInt32Value ("videoBitrate.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("videoBitrate.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/field[@name='videoFramerate']"
		[Register ("videoFramerate")]
		public  int VideoFramerate {
			get {
				return _members.InstanceFields.GetInt32Value ("videoFramerate.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("videoFramerate.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/field[@name='videoGop']"
		[Register ("videoGop")]
		public  int VideoGop {
			get {
				return _members.InstanceFields.GetInt32Value ("videoGop.I", this);
			}
			set {
				// Plain int field like the others; any meaning of the number is decided on the
				// Java side.
				_members.InstanceFields.SetValue ("videoGop.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/field[@name='width']"
		[Register ("width")]
		public  int Width {
			get {
				return _members.InstanceFields.GetInt32Value ("width.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("width.I", this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class as resolved by _members, for code in this assembly that needs
		/// the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table shared by all instances: the string is the JNI class name and typeof links it
		/// to this managed type, and it caches the IDs behind every "name.signature" key used
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/live/LiveInjectStreamConfig", typeof (LiveInjectStreamConfig));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1822:Mark members as static", Justification="Required to be an instance for subclass overrides.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes base Java.Lang.Object operations use this class's member table
			// rather than the base class's.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to the base class; it must stay consistent with
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, also taken from _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned by a getter;
		/// transfer decides whether this wrapper takes over that handle.
		/// </summary>
		protected LiveInjectStreamConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig']/constructor[@name='LiveInjectStreamConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LiveInjectStreamConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is non-zero here only if it was already
			// set during base construction, and then no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Calls the no-argument Java constructor "()V"; GetType() is passed so that a managed
			// subclass is created as its own type rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper must hold the new handle before FinishCreateInstance runs, so that step
			// finds this object bound to its Java peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig$AudioSampleRateType']"
		[Register ("io/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType", DoNotGenerateAcw=true)]
		public sealed class AudioSampleRateType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig$AudioSampleRateType']/field[@name='TYPE_32000']"
			[Register ("TYPE_32000")]
			public static global::JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType Type32000 {
				get {
					// Each read fetches the static Java constant again and wraps it, taking over
					// the local reference from GetObjectValue.
					return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType> (_members.StaticFields.GetObjectValue ("TYPE_32000.Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig$AudioSampleRateType']/field[@name='TYPE_44100']"
			[Register ("TYPE_44100")]
			public static global::JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType Type44100 {
				get {
					return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType> (_members.StaticFields.GetObjectValue ("TYPE_44100.Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig$AudioSampleRateType']/field[@name='TYPE_48000']"
			[Register ("TYPE_48000")]
			public static global::JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType Type48000 {
				get {
					return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType> (_members.StaticFields.GetObjectValue ("TYPE_48000.Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides the inherited class_ref so this one returns the enum class
			/// handle from the enum's own member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Separate member table for the nested enum class; the $ in the name is how JNI spells
			/// a nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType", typeof (AudioSampleRateType));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1822:Mark members as static", Justification="Required to be an instance for subclass overrides.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this binding wraps existing enum references; callers obtain values
			/// through the static properties, ValueOf or Values.
			/// </summary>
			internal AudioSampleRateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig$AudioSampleRateType']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.live.LiveInjectStreamConfig.AudioSampleRateType']]"
			[Register ("getValue", "(Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType type)
			{
				try {
					// A single argument slot on the stack; a null type is passed as a null Java
					// reference, and the result then depends on the Java method.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Returns the Java int that getValue produces for the given constant.
					return _members.StaticMethods.InvokeInt32Method ("getValue.(Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;)I", __args);
				} finally {
					// KeepAlive keeps the managed wrapper, and with it the Java handle passed in,
					// from being collected before the Java call returns.
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig$AudioSampleRateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;", "")]
			public static unsafe JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType ValueOf (string name)
			{
				// NewString creates a Java string local reference from name; the finally block
				// deletes it after the call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;", __args);
					// As a Java enum valueOf, it accepts only an exact constant name such as
					// "TYPE_44100"; any other name raises a Java exception instead of returning
					// null.
					return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.live']/class[@name='LiveInjectStreamConfig$AudioSampleRateType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;", "")]
			public static unsafe JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType[] Values ()
			{
				// The Java values() call returns a new array of all constants; GetArray takes its
				// local reference and converts it into a managed array of AudioSampleRateType
				// wrappers.
				return (JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/agora/rtc2/live/LiveInjectStreamConfig$AudioSampleRateType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (JalraLia.Xamarin.Android.Live.LiveInjectStreamConfig.AudioSampleRateType));
			}

		}

	}
}
