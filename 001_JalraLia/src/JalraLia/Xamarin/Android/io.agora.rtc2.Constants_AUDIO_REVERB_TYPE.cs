/*
 * Binds the Java enum nested in Constants that names reverb parameters. Five of its constants are
 * exposed as static properties, alongside lookups by int and by name, the full constant list and
 * each constant's int. Properties read Java static fields, the static methods call Java static
 * methods and Value calls getValue on the instance, all through the shared _members table with a
 * 'name.signature' id. Each Java object returned is a local reference that GetObject or
 * JNIEnv.GetArray takes over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: io/agora/rtc2/Constants
	public partial class Constants
	{


	// Metadata.xml XPath class reference: io/agora/rtc2/Constants$AUDIO_REVERB_TYPE
	[global::Android.Runtime.Register ("io/agora/rtc2/Constants$AUDIO_REVERB_TYPE", DoNotGenerateAcw=true)]
	public sealed class AUDIO_REVERB_TYPE : global::Java.Lang.Enum {
		/// <summary>
		/// Created once for the type from the JNI class name. Every id string below is resolved
		/// against it, so each must match the Java member name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/Constants$AUDIO_REVERB_TYPE", typeof (AUDIO_REVERB_TYPE));
		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the same _members, for code that
		/// needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes the JNI calls that the Java.Lang.Object base
		/// makes on an instance resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Internal constructor the runtime uses when a Java reference needs a wrapper, for example
		/// inside GetObject. transfer tells the base whether to take over the passed reference or
		/// copy it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		internal AUDIO_REVERB_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Reports the same class handle as class_ref. Together with ThresholdType it identifies
		/// the Java class and managed type this wrapper binds.
		/// </summary>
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

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/field[@name='AUDIO_REVERB_DRY_LEVEL']"
		[Register ("AUDIO_REVERB_DRY_LEVEL")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE AudioReverbDryLevel {
			get {
				// Each read fetches the static field through JNI afresh, with the field name
				// followed by its JNI type (this enum) as the id. GetObject wraps the returned
				// local reference with TransferLocalRef, so the wrapper owns and releases it and
				// the getter leaves no reference behind. A zero handle would come back as null.
				const string __id = "AUDIO_REVERB_DRY_LEVEL.Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/field[@name='AUDIO_REVERB_ROOM_SIZE']"
		[Register ("AUDIO_REVERB_ROOM_SIZE")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE AudioReverbRoomSize {
			get {
				// Same pattern as AudioReverbDryLevel, reading the AUDIO_REVERB_ROOM_SIZE field on
				// every access.
				const string __id = "AUDIO_REVERB_ROOM_SIZE.Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/field[@name='AUDIO_REVERB_STRENGTH']"
		[Register ("AUDIO_REVERB_STRENGTH")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE AudioReverbStrength {
			get {
				// Same pattern as AudioReverbDryLevel, reading the AUDIO_REVERB_STRENGTH field on
				// every access.
				const string __id = "AUDIO_REVERB_STRENGTH.Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/field[@name='AUDIO_REVERB_WET_DELAY']"
		[Register ("AUDIO_REVERB_WET_DELAY")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE AudioReverbWetDelay {
			get {
				// Same pattern as AudioReverbDryLevel, reading the AUDIO_REVERB_WET_DELAY field on
				// every access.
				const string __id = "AUDIO_REVERB_WET_DELAY.Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/field[@name='AUDIO_REVERB_WET_LEVEL']"
		[Register ("AUDIO_REVERB_WET_LEVEL")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE AudioReverbWetLevel {
			get {
				// Same pattern as AudioReverbDryLevel, reading the AUDIO_REVERB_WET_LEVEL field on
				// every access.
				const string __id = "AUDIO_REVERB_WET_LEVEL.Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);

				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE FromInt (int v)
			{
				// The signature (I)L...; means one int in and this enum out. The int is placed in
				// a one-slot stack buffer that lives only for this call. The Java method owns the
				// mapping from int to constant and the result for an unknown int.
				const string __id = "fromInt.(I)Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (v);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE ValueOf (string name)
			{
				// valueOf is Java's built-in enum lookup by exact, case-sensitive constant name. A
				// name matching no constant makes Java throw IllegalArgumentException, which
				// reaches the caller after the finally block runs.
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;";
				// Copies the managed string into a new Java string local reference, which the call
				// needs as its only argument.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the string reference in finally releases it on both the return path
					// and the throw path, so repeated lookups don't pile up local references.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_REVERB_TYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE[] Values ()
			{
				// Java's values() returns a new array of all constants in declaration order on
				// every call. GetArray turns it into a managed array of wrappers and takes over
				// the array's local reference.
				const string __id = "values.()[Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE));
				} finally {
				}
			}

		}
	}
}
