/*
 * Binds the Java enum nested in Constants that holds log levels. Five constants (error, fatal,
 * info, none, warn) are exposed as static properties, next to the static GetValue, ValueOf and
 * Values calls. Every property and method reaches Java through the shared _members table, using an
 * id made of the Java member name and its JNI signature. GetObject or JNIEnv.GetArray wraps each
 * Java object that comes back and takes over its local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: io/agora/rtc2/Constants
	public partial class Constants
	{

		// Metadata.xml XPath class reference: io/agora/rtc2/Constants$LogLevel
	[global::Android.Runtime.Register ("io/agora/rtc2/Constants$LogLevel", DoNotGenerateAcw=true)]
	public sealed class LogLevel : global::Java.Lang.Enum {
		/// <summary>
		/// Created once for the type from the JNI class name. All ids below are resolved against
		/// it, so they must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/Constants$LogLevel", typeof (LogLevel));
		/// <summary>
		/// JNI handle of the bound Java class, taken from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members lets calls made by the Java.Lang.Object base resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Used by the runtime, for example inside GetObject, to wrap an existing Java reference.
		/// transfer says whether the base takes over or copies the reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Same class handle as class_ref, reported to the base as the class this wrapper binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, also read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.LogLevel']/field[@name='LOG_LEVEL_ERROR']"
		[Register ("LOG_LEVEL_ERROR")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.LogLevel LogLevelError {
			get {
				// Looks the LOG_LEVEL_ERROR static field up through JNI on every access. The
				// returned local reference is passed to GetObject with TransferLocalRef so that
				// the wrapper owns it, and a zero handle would yield null. Each read is a separate
				// JNI call, so a level used repeatedly can be read once and kept.
				const string __id = "LOG_LEVEL_ERROR.Lio/agora/rtc2/Constants$LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.LogLevel']/field[@name='LOG_LEVEL_FATAL']"
		[Register ("LOG_LEVEL_FATAL")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.LogLevel LogLevelFatal {
			get {
				// Same pattern as LogLevelError, reading the LOG_LEVEL_FATAL field.
				const string __id = "LOG_LEVEL_FATAL.Lio/agora/rtc2/Constants$LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.LogLevel']/field[@name='LOG_LEVEL_INFO']"
		[Register ("LOG_LEVEL_INFO")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.LogLevel LogLevelInfo {
			get {
				// Same pattern as LogLevelError, reading the LOG_LEVEL_INFO field.
				const string __id = "LOG_LEVEL_INFO.Lio/agora/rtc2/Constants$LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.LogLevel']/field[@name='LOG_LEVEL_NONE']"
		[Register ("LOG_LEVEL_NONE")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.LogLevel LogLevelNone {
			get {
				// Same pattern as LogLevelError, reading the LOG_LEVEL_NONE field.
				const string __id = "LOG_LEVEL_NONE.Lio/agora/rtc2/Constants$LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.LogLevel']/field[@name='LOG_LEVEL_WARN']"
		[Register ("LOG_LEVEL_WARN")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1707:Identifiers should not contain underscores", Justification = "Microsoft, this is a bound Java field name.")]
		public static global::JalraLia.Xamarin.Android.Constants.LogLevel LogLevelWarn {
			get {
				// Same pattern as LogLevelError, reading the LOG_LEVEL_WARN field.
				const string __id = "LOG_LEVEL_WARN.Lio/agora/rtc2/Constants$LogLevel;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.LogLevel']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.LogLevel']]"
		[Register ("getValue", "(Lio/agora/rtc2/Constants$LogLevel;)I", "")]
		public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.LogLevel type)
		{
			// Sends the constant to Java's static getValue and returns its int unchanged. The
			// signature takes one object of this enum and returns I.
			const string __id = "getValue.(Lio/agora/rtc2/Constants$LogLevel;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null level goes to Java as a null reference (IntPtr.Zero), so how null is
				// handled is left to the Java method.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// KeepAlive keeps the wrapper alive until the Java call returns, so its reference
				// can't be released while Java still reads it.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.LogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$LogLevel;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.Constants.LogLevel ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$LogLevel;";
			// The name is copied into a new Java string local reference for the call. Java's
			// valueOf needs an exact constant name and throws otherwise.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the return path and the throw path, so each lookup releases its
				// string reference.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.LogLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/agora/rtc2/Constants$LogLevel;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.Constants.LogLevel[] Values ()
		{
			// Java's values() returns a fresh array of all constants in declaration order on every
			// call.
			const string __id = "values.()[Lio/agora/rtc2/Constants$LogLevel;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the Java array into managed wrappers and takes over the
				// array's local reference.
				return (global::JalraLia.Xamarin.Android.Constants.LogLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.LogLevel));
			} finally {
			}
		}

		}
	}
}
