/*
 * Binds the Java enum nested in Constants for bytes per audio sample. The only constant bound here
 * is TwoBytesPerSample, read from its Java static field. Unlike the equalization and reverb
 * wrappers, a constant's int comes from the static GetValue, which takes the constant as an
 * argument. Every member calls Java through the static _members table by 'name.signature' ids, and
 * GetObject or JNIEnv.GetArray wraps each returned object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: io/agora/rtc2/Constants
	public partial class Constants
	{

		// Metadata.xml XPath class reference: io/agora/rtc2/Constants$BytesPerSample
	[global::Android.Runtime.Register ("io/agora/rtc2/Constants$BytesPerSample", DoNotGenerateAcw=true)]
	public sealed class BytesPerSample : global::Java.Lang.Enum {
		/// <summary>
		/// One table per type, built from the JNI class name. class_ref, JniPeerMembers and the
		/// threshold overrides all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/Constants$BytesPerSample", typeof (BytesPerSample));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Used by the runtime to wrap an existing Java reference, with transfer saying whether the
		/// base takes it over or copies it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		internal BytesPerSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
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

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.BytesPerSample']/field[@name='TWO_BYTES_PER_SAMPLE']"
		[Register ("TWO_BYTES_PER_SAMPLE")]
		public static global::JalraLia.Xamarin.Android.Constants.BytesPerSample TwoBytesPerSample {
			get {
				// Reads the TWO_BYTES_PER_SAMPLE static field on each access. GetObject takes over
				// the returned local reference, so nothing is deleted here.
				const string __id = "TWO_BYTES_PER_SAMPLE.Lio/agora/rtc2/Constants$BytesPerSample;";
				try {
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.BytesPerSample> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.BytesPerSample']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.BytesPerSample']]"
		[Register ("getValue", "(Lio/agora/rtc2/Constants$BytesPerSample;)I", "")]
		public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.BytesPerSample type)
		{
			// The signature takes one object of this enum type and returns an int (I). A null type
			// is sent to Java as a null reference (IntPtr.Zero) instead of being rejected here, so
			// the Java method decides what null gives.
			const string __id = "getValue.(Lio/agora/rtc2/Constants$BytesPerSample;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// KeepAlive keeps the managed wrapper reachable until the Java call has returned.
				// Without it, the collector could finalize the wrapper right after its Handle was
				// read and release the reference Java is still using.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.BytesPerSample']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$BytesPerSample;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.Constants.BytesPerSample ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$BytesPerSample;";
			// The Java string made from name is a local reference, deleted in finally on both the
			// return and the throw paths. Java's valueOf throws for a name that matches no
			// constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.BytesPerSample> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.BytesPerSample']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/agora/rtc2/Constants$BytesPerSample;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.Constants.BytesPerSample[] Values ()
		{
			// Returns every constant in Java declaration order as a managed array built by
			// GetArray, which takes over the array's local reference.
			const string __id = "values.()[Lio/agora/rtc2/Constants$BytesPerSample;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::JalraLia.Xamarin.Android.Constants.BytesPerSample[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.BytesPerSample));
			} finally {
			}
		}

		}
	}
}
