/*
 * Binds the Java enum nested in Constants that lists audio equalization band frequencies, so
 * managed code can look a constant up by int or by name, list every constant and read a constant's
 * int. FromInt, ValueOf and Values call static Java methods, and Value calls getValue on the
 * wrapped instance. All of them go through the one static _members table, keyed by
 * 'name.signature' strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: io/agora/rtc2/Constants
	public partial class Constants
	{


	// Metadata.xml XPath class reference: io/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY
	public sealed partial class AUDIO_EQUALIZATION_BAND_FREQUENCY : global::Java.Lang.Enum {
		/// <summary>
		/// Created once for the type from the JNI class name and this managed type. Each id string
		/// passed to it below must match a Java member name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY", typeof (AUDIO_EQUALIZATION_BAND_FREQUENCY));
		/// <summary>
		/// Lets the runtime wrap an existing Java reference, as the GetObject calls below do.
		/// transfer tells the base whether it takes over the passed reference or copies it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for constructor signature")]
		internal AUDIO_EQUALIZATION_BAND_FREQUENCY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// The two threshold overrides report the JNI class handle and managed type held in
		/// _members, which identify the Java class this wrapper binds.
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
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "")]
				get {
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);

				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY FromInt (int v)
			{
				// The signature (I) takes one int and returns this enum type. The Java method
				// decides which constant an int maps to and what an unmatched int gives.
				const string __id = "fromInt.(I)Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (v);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;";
				// The Java string made from name is a local reference, and the finally block
				// deletes it whether valueOf returns or throws. Java's valueOf throws for a name
				// that matches no constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY[] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY));
				} finally {
				}
			}

		}
	}
}
