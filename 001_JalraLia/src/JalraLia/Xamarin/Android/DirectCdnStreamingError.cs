/*
 * Exposes a Java enum of result codes for direct CDN streaming to C#. Each code is read from its
 * Java static field through a shared peer-members table and wrapped in a managed peer that owns
 * the returned local reference. Conversions go through Java: Value and fromInt map between
 * constants and ints, valueOf maps a constant name to a constant, and values lists all constants.
 * The int codes are defined only on the Java side, so code that compares results should use these
 * methods and properties rather than hard-coded numbers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']"
	[Register ("io/agora/rtc2/DirectCdnStreamingError", DoNotGenerateAcw=true)]
	public sealed class DirectCdnStreamingError : global::Java.Lang.Enum {
		/// <summary>
		/// Peer-members table for the Java enum class; every field key and method key below is
		/// resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/DirectCdnStreamingError", typeof (DirectCdnStreamingError));


		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/field[@name='AUDIO_PUBLICATION']"
		[Register ("AUDIO_PUBLICATION")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingError AudioPublication {
			get {
				// Key: the constant's field name, a dot, then the enum's own JNI type descriptor.
				const string __id = "AUDIO_PUBLICATION.Lio/agora/rtc2/DirectCdnStreamingError;";

				// Read on every access, so repeated gets each make a JNI call and produce a
				// wrapper for the returned reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/field[@name='BAD_NAME']"
		[Register ("BAD_NAME")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingError BadName {
			get {
				const string __id = "BAD_NAME.Lio/agora/rtc2/DirectCdnStreamingError;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/field[@name='FAILED']"
		[Register ("FAILED")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingError Failed {
			get {
				const string __id = "FAILED.Lio/agora/rtc2/DirectCdnStreamingError;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/field[@name='NET_CONNECT']"
		[Register ("NET_CONNECT")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingError NetConnect {
			get {
				const string __id = "NET_CONNECT.Lio/agora/rtc2/DirectCdnStreamingError;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/field[@name='OK']"
		[Register ("OK")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingError Ok {
			get {
				const string __id = "OK.Lio/agora/rtc2/DirectCdnStreamingError;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Like the other codes, this one is fetched from Java rather than held as a C#
				// constant.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/field[@name='VIDEO_PUBLICATION']"
		[Register ("VIDEO_PUBLICATION")]
		public static global::JalraLia.Xamarin.Android.DirectCdnStreamingError VideoPublication {
			get {
				const string __id = "VIDEO_PUBLICATION.Lio/agora/rtc2/DirectCdnStreamingError;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class reference held by the table, for binding code in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table lets base-class member lookups resolve against this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant; transfer states whether the wrapper takes over the
		/// reference.
		/// </summary>
		internal DirectCdnStreamingError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
		
			// Virtual instance call to getValue, returning this constant's int code as Java
			// defines it.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromInt", "(I)Lio/agora/rtc2/DirectCdnStreamingError;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.DirectCdnStreamingError? FromInt (int v)
		{
			// Reverse of Value: Java maps an int back to a constant. The return type is nullable,
			// and a null Java result comes back as null.
			const string __id = "fromInt.(I)Lio/agora/rtc2/DirectCdnStreamingError;";

			var __args = stackalloc JniArgumentValue [1];
			// The code is passed by value, so no reference needs freeing afterwards.
			__args [0] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/DirectCdnStreamingError;", "")]
		public static new unsafe global::JalraLia.Xamarin.Android.DirectCdnStreamingError? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/DirectCdnStreamingError;";
			// Local reference for the name, released in the finally block below.
			var native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf throws for a name with no matching constant, and the
				// exception reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DirectCdnStreamingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name's local reference even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='DirectCdnStreamingError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/agora/rtc2/DirectCdnStreamingError;", "")]
		public static new unsafe global::JalraLia.Xamarin.Android.DirectCdnStreamingError [] Values ()
		{
			const string __id = "values.()[Lio/agora/rtc2/DirectCdnStreamingError;";
			try {
				// Builds a new managed array from Java's values() on each call; the wrapper
				// conversion takes ownership of the array's local reference.
				return (global::JalraLia.Xamarin.Android.DirectCdnStreamingError []) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.DirectCdnStreamingError));
			} finally {
			}
		}

	}
}
