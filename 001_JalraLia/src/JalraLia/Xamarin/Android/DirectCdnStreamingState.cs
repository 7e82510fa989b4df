/*
 * Wraps a Java enum whose five constants are exposed as static properties, each read by a JNI
 * static field access. Value, FromInt, ValueOf and Values forward to the matching Java methods.
 * Every lookup uses "name.signature" ids resolved through the shared _members table. The
 * constructor is internal, so outside code only ever gets wrappers around existing Java constants,
 * never new ones.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']"
	[global::Android.Runtime.Register ("io/agora/rtc2/DirectCdnStreamingState", DoNotGenerateAcw=true)]
	public sealed class DirectCdnStreamingState : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/field[@name='FAILED']"
		[Register ("FAILED")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingState Failed {
			// Each access performs a fresh JNI static field read; the local reference it returns
			// is handed to GetObject with TransferLocalRef.
			get {
				// The descriptor names the enum's own Java type, because each constant is a field
				// of that type.
				const string __id = "FAILED.Lio/agora/rtc2/DirectCdnStreamingState;";
				try {
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingState> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/field[@name='IDLE']"
		[Register ("IDLE")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingState Idle {
			get {
				// Reads the IDLE constant the same way; the id must match the Java constant name
				// exactly, including case.
				const string __id = "IDLE.Lio/agora/rtc2/DirectCdnStreamingState;";
				try {
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingState> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/field[@name='RECOVERING']"
		[Register ("RECOVERING")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingState Recovering {
			get {
				// Static field id for RECOVERING, using the same enum-typed descriptor.
				const string __id = "RECOVERING.Lio/agora/rtc2/DirectCdnStreamingState;";
				try {
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingState> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/field[@name='RUNNING']"
		[Register ("RUNNING")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingState Running {
			get {
				// Static field id for RUNNING, using the same enum-typed descriptor.
				const string __id = "RUNNING.Lio/agora/rtc2/DirectCdnStreamingState;";
				try {
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingState> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/field[@name='STOPPED']"
		[Register ("STOPPED")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingState Stopped {
			get {
				// Static field id for STOPPED, using the same enum-typed descriptor.
				const string __id = "STOPPED.Lio/agora/rtc2/DirectCdnStreamingState;";
				try {
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingState> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// JNI class handle for the Java enum, owned by the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives base class code this enum's member table instead of the one belonging to
			// Java.Lang.Enum.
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
		/// Internal, so code outside this assembly cannot construct states; instances come from
		/// wrapping Java constants.
		/// </summary>
		internal DirectCdnStreamingState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table binding the Java enum class to this managed type; every static and instance
		/// lookup below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/DirectCdnStreamingState", typeof (DirectCdnStreamingState));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";

				// Calls the Java getValue method and returns its int directly; a primitive result
				// needs no reference handling.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)Lio/agora/rtc2/DirectCdnStreamingState;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.DirectCdnStreamingState FromInt (int v)
		{
			const string __id = "fromInt.(I)Lio/agora/rtc2/DirectCdnStreamingState;";

			// The int goes into a one-slot stack buffer as the only JNI argument. What comes back
			// for an int that matches no constant is decided by the Java fromInt.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/DirectCdnStreamingState;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.DirectCdnStreamingState ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/DirectCdnStreamingState;";
			// Converts the managed string into a Java string local reference, which must be
			// released after the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf matches the Java constant names such as FAILED, not managed
				// names such as Failed. It throws for a name that matches no constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally, so the string reference is released whether the call returns
				// or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/agora/rtc2/DirectCdnStreamingState;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.DirectCdnStreamingState[] Values ()
		{
			const string __id = "values.()[Lio/agora/rtc2/DirectCdnStreamingState;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java values() returns a new array on each call. GetArray takes ownership of that
			// array reference and builds a managed array of wrappers from it.
			return (global::JalraLia.Xamarin.Android.DirectCdnStreamingState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.DirectCdnStreamingState));
		}

	}
}
