/*
 * Binds the Java enum nested in Constants that distinguishes the two external video source kinds
 * bound here, raw video frames and encoded video frames. Its static properties read Java static
 * fields, while GetValue, ValueOf and Values call Java static methods, all through the one static
 * _members table by 'name.signature' ids. As in BytesPerSample, a constant's int comes from the
 * static GetValue, which takes the constant as its argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: io/agora/rtc2/Constants
	public partial class Constants
	{

		// Metadata.xml XPath class reference: io/agora/rtc2/Constants$ExternalVideoSourceType
	[global::Android.Runtime.Register ("io/agora/rtc2/Constants$ExternalVideoSourceType", DoNotGenerateAcw=true)]
	public sealed class ExternalVideoSourceType : global::Java.Lang.Enum {
		/// <summary>
		/// Built once per type from the JNI class name. The field and method ids below must match
		/// the Java class exactly for the lookups to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/Constants$ExternalVideoSourceType", typeof (ExternalVideoSourceType));
		/// <summary>
		/// JNI handle of the bound Java class, read from _members each time it is accessed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this type's own _members, so base-class JNI calls on an instance use this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Runtime entry point for wrapping an existing Java reference; transfer sets whether the
		/// base takes it over or copies it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		internal ExternalVideoSourceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Threshold class and type both come from _members and name the Java class and managed
		/// type this wrapper binds.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ExternalVideoSourceType']/field[@name='ENCODED_VIDEO_FRAME']"
		[Register ("ENCODED_VIDEO_FRAME")]
		public static global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType EncodedVideoFrame {
			get {
				// Looks the ENCODED_VIDEO_FRAME static field up through JNI anew on each access,
				// with the field name plus its JNI type as the id. GetObject takes over the
				// returned local reference, so nothing is deleted here.
				const string __id = "ENCODED_VIDEO_FRAME.Lio/agora/rtc2/Constants$ExternalVideoSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ExternalVideoSourceType']/field[@name='VIDEO_FRAME']"
		[Register ("VIDEO_FRAME")]
		public static global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType VideoFrame {
			get {
				// Same pattern as EncodedVideoFrame, for the VIDEO_FRAME field.
				const string __id = "VIDEO_FRAME.Lio/agora/rtc2/Constants$ExternalVideoSourceType;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ExternalVideoSourceType']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.ExternalVideoSourceType']]"
		[Register ("getValue", "(Lio/agora/rtc2/Constants$ExternalVideoSourceType;)I", "")]
		public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType type)
		{
			// Passes the constant to Java's static getValue and returns the int Java computes. A
			// null argument becomes a null Java reference rather than a managed exception.
			const string __id = "getValue.(Lio/agora/rtc2/Constants$ExternalVideoSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// KeepAlive stops the wrapper from being collected while Java is still using the
				// handle read from it.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ExternalVideoSourceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$ExternalVideoSourceType;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$ExternalVideoSourceType;";
			// The Java string is a local reference, deleted in finally even when valueOf throws
			// for an unknown name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ExternalVideoSourceType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/agora/rtc2/Constants$ExternalVideoSourceType;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType[] Values ()
		{
			// Java's values() gives all constants in declaration order, and GetArray wraps each
			// one into the managed array it returns.
			const string __id = "values.()[Lio/agora/rtc2/Constants$ExternalVideoSourceType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.ExternalVideoSourceType));
			} finally {
			}
		}

		}
	}
}
