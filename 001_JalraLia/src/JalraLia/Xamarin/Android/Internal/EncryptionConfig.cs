/*
 * Wraps a Java configuration class that holds an encryption key string and a salt byte array, plus
 * its nested Java enum of encryption modes. The key and salt properties read and write the Java
 * object's instance fields directly through the shared _members table, converting values across
 * JNI on every access instead of storing them in managed fields. EncryptionMode exposes each enum
 * constant as a static property that reads a Java static field. It also offers Value, ValueOf and
 * Values, which it looks up through its own separate _members table for the nested Java class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/EncryptionConfig", DoNotGenerateAcw=true)]
	public class EncryptionConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig']/field[@name='encryptionKdfSalt']"
		[Register ("encryptionKdfSalt")]
		public IList<byte>? EncryptionKdfSalt {
			// Each read fetches the field again; a key of the form name.[B names the field
			// together with its JNI type, where [B is a byte array.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("encryptionKdfSalt.[B", this);
				// The conversion takes over the local reference returned by GetObjectValue, so no
				// separate delete is needed here.
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a new Java byte array local reference from value. After SetValue the
				// field refers to that array, so deleting the local reference in finally releases
				// only the handle, not the data. The delete runs even if SetValue throws.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("encryptionKdfSalt.[B", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig']/field[@name='encryptionKey']"
		[Register ("encryptionKey")]
		public string? EncryptionKey {
			get {
				// Reads the string field by name and JNI type; each access goes to Java, so
				// changes made on the Java side are seen on the next read.
				var __v = _members.InstanceFields.GetObjectValue ("encryptionKey.Ljava/lang/String;", this);
				// TransferLocalRef converts the Java string and deletes the local reference; a
				// null field yields null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string local reference holding a copy of value's characters for
				// the field assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("encryptionKey.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// The field now holds its own reference to the string, so the local one is
					// released in finally whether or not SetValue succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// JNI class handle for the outer Java class, distinct from the nested enum's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the shared base-class code look up fields and methods on this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		// This method is called for all wrapper types when a new wrapper must be created around an existing peer reference
		// (for example, for a Java object returned from a method. It is not user-callable.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without constructing one; transfer decides who owns the
		/// given reference.
		/// </summary>
		protected EncryptionConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Table for the outer Java class; the nested EncryptionMode has its own table because it
		/// maps to a different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/EncryptionConfig", typeof (EncryptionConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig']/constructor[@name='EncryptionConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EncryptionConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so the wrapper is never backed by
			// two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are passed, matching the empty "()V" constructor signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the new local reference before FinishCreateInstance runs, so
			// the object is already bound to this peer when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']"
		[global::Android.Runtime.Register ("io/agora/rtc2/internal/EncryptionConfig$EncryptionMode", DoNotGenerateAcw=true)]
		public sealed class EncryptionMode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='AES_128_ECB']"
			[Register ("AES_128_ECB")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode Aes128Ecb {
				get {
					// The id joins the constant's Java name to the enum's JNI type. Each read of
					// this property looks the static field up again instead of caching it.
					const string __id = "AES_128_ECB.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes over the local reference; the null-forgiving operator
					// assumes the Java static field is set.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='AES_128_GCM']"
			[Register ("AES_128_GCM")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode Aes128Gcm {
				get {
					// Same static-field read as Aes128Ecb, with the constant name in the id as the
					// only difference.
					const string __id = "AES_128_GCM.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='AES_128_GCM2']"
			[Register ("AES_128_GCM2")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode Aes128Gcm2 {
				get {
					const string __id = "AES_128_GCM2.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='AES_128_XTS']"
			[Register ("AES_128_XTS")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode Aes128Xts {
				get {
					const string __id = "AES_128_XTS.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='AES_256_GCM']"
			[Register ("AES_256_GCM")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode Aes256Gcm {
				get {
					const string __id = "AES_256_GCM.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='AES_256_GCM2']"
			[Register ("AES_256_GCM2")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode Aes256Gcm2 {
				get {
					const string __id = "AES_256_GCM2.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='AES_256_XTS']"
			[Register ("AES_256_XTS")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode Aes256Xts {
				get {
					const string __id = "AES_256_XTS.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='MODE_END']"
			[Register ("MODE_END")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode ModeEnd {
				get {
					// Read like every other constant; the Java enum decides what this entry means
					// and what Value it reports.
					const string __id = "MODE_END.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/field[@name='SM4_128_ECB']"
			[Register ("SM4_128_ECB")]
			public static global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode Sm4128Ecb {
				get {
					const string __id = "SM4_128_ECB.Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// JNI class handle for the nested enum class, whose Java name uses the $ separator.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the nested type's own table, so enum members resolve against the enum class
			/// rather than EncryptionConfig.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				get { return _members; }
			}

			// This method is called for all wrapper types when a new wrapper must be created around an existing peer reference
			// (for example, for a Java object returned from a method. It is not user-callable.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.ValueManipulation.CreatePeer(ref JniObjectReference reference, JniPeerMembers members)")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, and the class is sealed, so user code cannot create new modes. Wrappers
			/// only come from Java enum constants handed back across JNI.
			/// </summary>
			internal EncryptionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Calls getValue on the Java constant and returns its int. The number for each
					// mode is defined by the Java enum.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode? ValueOf (string? name)
			{
				// Converts name to a Java string local reference, which is released in finally
				// after the call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java enum valueOf needs an exact, case-sensitive constant name such as
					// AES_128_GCM. An unknown name makes the Java side throw, and the error shows
					// up in managed code as an exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;", __args);
					// The wrapper takes over the returned local reference; the result is typed
					// nullable to match the binding.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='EncryptionConfig$EncryptionMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode[]? Values ()
			{
				// Java enum values() returns a new array on each call, in declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/agora/rtc2/internal/EncryptionConfig$EncryptionMode;", null);
				// GetArray turns the Java array into a managed array of EncryptionMode wrappers
				// and takes over the local reference to the Java array.
				return (global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Internal.EncryptionConfig.EncryptionMode));
			}

			/// <summary>
			/// Separate table for the nested Java enum class; every static field read and method
			/// call in EncryptionMode looks up its ID here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/EncryptionConfig$EncryptionMode", typeof (EncryptionMode));
		}

	}
}
