#pragma warning disable 1591

using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	// Generated from io.agora.rtc2.Constants.
	public partial class Constants : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaSourceType']"
		public sealed partial class MediaSourceType : global::Java.Lang.Enum
		{
			/// <summary>
			/// Lookup table for the Java class Constants$MediaSourceType, created once per type and
			/// tied to this managed type. Every field read and method call below hands it a key of
			/// the form name.descriptor, and a key that does not match the Java member exactly
			/// fails only when that member is first used at run time.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/Constants$MediaSourceType", typeof (MediaSourceType));
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaSourceType']/field[@name='SECONDARY_CAMERA_SOURCE']"
			[Register ("SECONDARY_CAMERA_SOURCE")]
			public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType SecondaryCameraSource {
				get {
					// GetObjectValue returns a local reference to the SECONDARY_CAMERA_SOURCE
					// object, and TransferLocalRef tells GetObject that the wrapper side now owns
					// and must release that reference, so nothing here deletes it. The property
					// keeps no copy, so each get goes back to Java for the field.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (_members.StaticFields.GetObjectValue ("SECONDARY_CAMERA_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaSourceType']/field[@name='SECONDARY_SCREEN_SOURCE']"
			[Register ("SECONDARY_SCREEN_SOURCE")]
			public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType SecondaryScreenSource {
				get {
					// Same pattern as the camera constant; only the field name before the dot
					// differs, while the descriptor after it names the enum type itself.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (_members.StaticFields.GetObjectValue ("SECONDARY_SCREEN_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaSourceType']/field[@name='TRANSCODED_VIDEO_SOURCE']"
			[Register ("TRANSCODED_VIDEO_SOURCE")]
			public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType TranscodedVideoSource {
				get {
					// TRANSCODED_VIDEO_SOURCE is read the same way; renaming the C# property is
					// harmless, but the string key must keep the Java field name.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (_members.StaticFields.GetObjectValue ("TRANSCODED_VIDEO_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaSourceType']/field[@name='UNKNOWN_MEDIA_SOURCE']"
			[Register ("UNKNOWN_MEDIA_SOURCE")]
			public static global::JalraLia.Xamarin.Android.Constants.MediaSourceType UnknownMediaSource {
				get {
					// The wrapper returned for UNKNOWN_MEDIA_SOURCE can be handed to GetValue
					// below to learn its Java int code.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (_members.StaticFields.GetObjectValue ("UNKNOWN_MEDIA_SOURCE.Lio/agora/rtc2/Constants$MediaSourceType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw handle of the Java class Constants$MediaSourceType, read from the peer type in
			/// _members. The new modifier hides any inherited member named class_ref, so code in
			/// this assembly that asks this type for its class gets this nested class and not a
			/// base one.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning _members makes the inherited Java.Lang.Object plumbing resolve members
			/// against Constants$MediaSourceType; the browsable attributes keep this plumbing out
			/// of the debugger view and code completion.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1512:Use ArgumentOutOfRangeException throw helper", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Reports the same class handle as class_ref, and ThresholdType below reports the
				// managed type registered in _members, so the base class sees this wrapper's own
				// Java class and managed type as one matching pair.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor: the runtime uses it when GetObject or GetArray must wrap a
			/// Java handle, and transfer says whether the new wrapper takes over a local reference
			/// or only borrows it. Being internal, it keeps outside code from making wrappers, so
			/// instances come from the Java side.
			/// </summary>
			internal MediaSourceType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaSourceType']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.MediaSourceType']]"
			[Register ("getValue", "(Lio/agora/rtc2/Constants$MediaSourceType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.MediaSourceType type)
			{
				// Lookup key is the Java method name, a dot and its JNI descriptor: one
				// Constants$MediaSourceType argument in, a Java int (I) out.
				const string __id = "getValue.(Lio/agora/rtc2/Constants$MediaSourceType;)I";
				try {
					// One-slot argument buffer on the stack, which is why the method is marked
					// unsafe; it needs no freeing and ends with the call.
					var __args = stackalloc JniArgumentValue [1];
					// A null wrapper goes to Java as a null reference (IntPtr.Zero) instead of
					// failing on the Handle access; how getValue handles null is decided on the
					// Java side.
					__args [0] = new JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Calls the static method on the class held in _members and returns the int as
					// is, with no mapping on the managed side.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Keeps the wrapper reachable until the Java call has returned; without it the
					// collector could finalize type once its raw handle was copied into the
					// buffer, leaving Java holding a released reference.
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaSourceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$MediaSourceType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.MediaSourceType ValueOf (string? name)
			{
				// Descriptor: one java.lang.String in, one Constants$MediaSourceType out.
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$MediaSourceType;";
				// The Java string is made before the try, so the finally below runs only once
				// there is a local reference to delete.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java enum valueOf matches the exact constant name, so "UNKNOWN_MEDIA_SOURCE"
					// gives the same constant as UnknownMediaSource, while a name that matches no
					// constant makes Java throw; that exception reaches the caller after the
					// finally has run.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The result's local reference is given to GetObject, which wraps it as a
					// MediaSourceType and takes over its deletion.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary Java string whether the call returned or threw, so
					// repeated lookups do not pile up local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaSourceType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$MediaSourceType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.MediaSourceType[] Values ()
			{
				// Descriptor: no arguments, returns an array of Constants$MediaSourceType.
				const string __id = "values.()[Lio/agora/rtc2/Constants$MediaSourceType;";
				try {
					// values takes no arguments, so null is passed in place of an argument buffer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray turns the Java array into a managed MediaSourceType array and takes
					// ownership of the array's local reference. Java's values returns the
					// constants in declaration order, so index positions follow the Java source
					// and not the order of the properties here.
					return (global::JalraLia.Xamarin.Android.Constants.MediaSourceType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.MediaSourceType));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaType']"
		[global::Android.Runtime.Register ("io/agora/rtc2/Constants$MediaType", DoNotGenerateAcw=true)]
		public sealed partial class MediaType : global::Java.Lang.Enum
		{
			/// <summary>
			/// Peer table for Constants$MediaType. The Register attribute above names that Java
			/// class, and DoNotGenerateAcw stops the build from emitting a Java callable wrapper
			/// for it, since the Java class already exists.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/Constants$MediaType", typeof (MediaType));
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaType']/field[@name='AUDIO_AND_VIDEO']"
			[Register ("AUDIO_AND_VIDEO")]
			public static global::JalraLia.Xamarin.Android.Constants.MediaType AudioAndVideo {
				get {
					// Reads AUDIO_AND_VIDEO from Java on each get and hands the local reference to
					// GetObject, as with the other constants.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaType> (_members.StaticFields.GetObjectValue ("AUDIO_AND_VIDEO.Lio/agora/rtc2/Constants$MediaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaType']/field[@name='AUDIO_ONLY']"
			[Register ("AUDIO_ONLY")]
			public static global::JalraLia.Xamarin.Android.Constants.MediaType AudioOnly {
				get {
					// AUDIO_ONLY follows the same field read; the key must keep the Java field
					// name even if the property is renamed.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaType> (_members.StaticFields.GetObjectValue ("AUDIO_ONLY.Lio/agora/rtc2/Constants$MediaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaType']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::JalraLia.Xamarin.Android.Constants.MediaType None {
				get {
					// NONE is a Java constant object, not a C# null; test for it by comparing with
					// this property or by its GetValue code.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaType> (_members.StaticFields.GetObjectValue ("NONE.Lio/agora/rtc2/Constants$MediaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaType']/field[@name='VIDEO_ONLY']"
			[Register ("VIDEO_ONLY")]
			public static global::JalraLia.Xamarin.Android.Constants.MediaType VideoOnly {
				get {
					// VIDEO_ONLY uses the same key format: field name, a dot, then the descriptor
					// of the enum type.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaType> (_members.StaticFields.GetObjectValue ("VIDEO_ONLY.Lio/agora/rtc2/Constants$MediaType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static nint class_ref {
				get {
					// Class handle for Constants$MediaType from _members, hiding any inherited
					// class_ref as in MediaSourceType.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1512:Use ArgumentOutOfRangeException throw helper", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base Java.Lang.Object plumbing at Constants$MediaType.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// ThresholdClass and ThresholdType below return this type's own Java class handle
				// and managed type from _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime activation constructor for wrapping MediaType handles; being internal, it
			/// leaves instance creation to the Java side.
			/// </summary>
			internal MediaType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaType']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.MediaType']]"
			[Register ("getValue", "(Lio/agora/rtc2/Constants$MediaType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.MediaType type)
			{
				// getValue takes one Constants$MediaType and returns a Java int.
				const string __id = "getValue.(Lio/agora/rtc2/Constants$MediaType;)I";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null is sent as a null Java reference rather than dereferenced here.
					__args [0] = new JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Holds type alive across the Java call so its handle stays valid while Java
					// reads it.
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$MediaType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.MediaType ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$MediaType;";
				// Creates the temporary Java string before the try so the finally only deletes a
				// reference that exists.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// An unknown name makes Java's valueOf throw, and the exception passes through
					// after the string is freed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary string on both the normal and the throwing path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MediaType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$MediaType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.MediaType[] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/Constants$MediaType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the returned Java array into a managed MediaType array, taking over
					// its local reference; order is Java declaration order.
					return (global::JalraLia.Xamarin.Android.Constants.MediaType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.MediaType));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MEDIA_TRACE_EVENT']"
		[global::Android.Runtime.Register ("io/agora/rtc2/Constants$MEDIA_TRACE_EVENT", DoNotGenerateAcw=true)]
		public sealed partial class MEDIA_TRACE_EVENT : global::Java.Lang.Enum
		{
			/// <summary>
			/// Peer table for Constants$MEDIA_TRACE_EVENT. Unlike its siblings, this enum maps ints
			/// to constants with fromInt and exposes getValue as an instance property instead of a
			/// static method.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/Constants$MEDIA_TRACE_EVENT", typeof (MEDIA_TRACE_EVENT));
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MEDIA_TRACE_EVENT']/field[@name='MEDIA_TRACE_EVENT_VIDEO_DECODED']"
			[Register ("MEDIA_TRACE_EVENT_VIDEO_DECODED")]
			public static global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT MediaTraceEventVideoDecoded {
				get {
					// Reads MEDIA_TRACE_EVENT_VIDEO_DECODED; its int code is available through the
					// Value property on the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT> (_members.StaticFields.GetObjectValue ("MEDIA_TRACE_EVENT_VIDEO_DECODED.Lio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MEDIA_TRACE_EVENT']/field[@name='MEDIA_TRACE_EVENT_VIDEO_RENDERED']"
			[Register ("MEDIA_TRACE_EVENT_VIDEO_RENDERED")]
			public static global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT MediaTraceEventVideoRendered {
				get {
					// MEDIA_TRACE_EVENT_VIDEO_RENDERED, read and wrapped the same way.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT> (_members.StaticFields.GetObjectValue ("MEDIA_TRACE_EVENT_VIDEO_RENDERED.Lio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static nint class_ref {
				get {
					// Class handle for Constants$MEDIA_TRACE_EVENT from _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1512:Use ArgumentOutOfRangeException throw helper", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs inherited plumbing to this type's table; the Value getter below uses the
				// same table directly.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Same class handle as class_ref, paired with the managed type in ThresholdType.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor the runtime uses to wrap handles returned by FromInt,
			/// ValueOf, Values and the constant fields.
			/// </summary>
			internal MEDIA_TRACE_EVENT (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MEDIA_TRACE_EVENT']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT FromInt (int value)
			{
				// Descriptor (I) takes a Java int and returns a MEDIA_TRACE_EVENT.
				const string __id = "fromInt.(I)Lio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The int goes in as a primitive, so there is no Java reference to free and no
					// managed object to keep alive.
					__args [0] = new JniArgumentValue (value);
					// The constant chosen for a given code, and the result for a code with no
					// constant, are decided by fromInt on the Java side.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned reference, taking over its deletion.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MEDIA_TRACE_EVENT']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				[Register ("getValue", "()I", "")]
				get {
					// Instance method key: getValue with no arguments returning int, descriptor
					// ()I.
					const string __id = "getValue.()I";
					try {
						// Calls getValue on the Java object this wrapper holds, passing this as
						// the target and no arguments, so the code read is the one for this
						// constant; for example MediaTraceEventVideoDecoded.Value asks Java for
						// that constant's code.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MEDIA_TRACE_EVENT']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;";
				// Temporary Java string made before the try so the finally can always delete it.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf needs the exact constant name, such as
					// "MEDIA_TRACE_EVENT_VIDEO_RENDERED"; any other name makes Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary string on every exit path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='MEDIA_TRACE_EVENT']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT[] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/Constants$MEDIA_TRACE_EVENT;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java array of constants into a managed MEDIA_TRACE_EVENT array
					// in Java declaration order, taking over the array's local reference.
					return (global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.MEDIA_TRACE_EVENT));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ScreenScenarioType']"
		[global::Android.Runtime.Register ("io/agora/rtc2/Constants$ScreenScenarioType", DoNotGenerateAcw=true)]
		public sealed partial class ScreenScenarioType : global::Java.Lang.Enum
		{
			/// <summary>
			/// Peer table for Constants$ScreenScenarioType, used by the constant reads and method
			/// calls of this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/Constants$ScreenScenarioType", typeof (ScreenScenarioType));
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ScreenScenarioType']/field[@name='SCREEN_SCENARIO_DOCUMENT']"
			[Register ("SCREEN_SCENARIO_DOCUMENT")]
			public static global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType ScreenScenarioDocument {
				get {
					// Reads SCREEN_SCENARIO_DOCUMENT from Java on each get; the wrapper owns the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType> (_members.StaticFields.GetObjectValue ("SCREEN_SCENARIO_DOCUMENT.Lio/agora/rtc2/Constants$ScreenScenarioType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ScreenScenarioType']/field[@name='SCREEN_SCENARIO_GAMING']"
			[Register ("SCREEN_SCENARIO_GAMING")]
			public static global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType ScreenScenarioGaming {
				get {
					// SCREEN_SCENARIO_GAMING, same field-read pattern.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType> (_members.StaticFields.GetObjectValue ("SCREEN_SCENARIO_GAMING.Lio/agora/rtc2/Constants$ScreenScenarioType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ScreenScenarioType']/field[@name='SCREEN_SCENARIO_VIDEO']"
			[Register ("SCREEN_SCENARIO_VIDEO")]
			public static global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType ScreenScenarioVideo {
				get {
					// SCREEN_SCENARIO_VIDEO, same field-read pattern; its int code comes from
					// GetValue below.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType> (_members.StaticFields.GetObjectValue ("SCREEN_SCENARIO_VIDEO.Lio/agora/rtc2/Constants$ScreenScenarioType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static nint class_ref {
				get {
					// Class handle for Constants$ScreenScenarioType from _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1512:Use ArgumentOutOfRangeException throw helper", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points inherited plumbing at this type's peer table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// ThresholdClass and ThresholdType report this type's own Java class handle and
				// managed type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor used when the runtime wraps a ScreenScenarioType handle.
			/// </summary>
			internal ScreenScenarioType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ScreenScenarioType']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.ScreenScenarioType']]"
			[Register ("getValue", "(Lio/agora/rtc2/Constants$ScreenScenarioType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType type)
			{
				// getValue takes one Constants$ScreenScenarioType and returns a Java int.
				const string __id = "getValue.(Lio/agora/rtc2/Constants$ScreenScenarioType;)I";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null wrapper is passed as a null Java reference.
					__args [0] = new JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Keeps type alive until Java has finished with its handle.
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ScreenScenarioType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$ScreenScenarioType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$ScreenScenarioType;";
				// Temporary Java string created outside the try so only an existing reference gets
				// deleted.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Resolves the exact Java constant name; an unmatched name makes Java throw
					// through to the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary string on success and on failure.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ScreenScenarioType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$ScreenScenarioType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType[] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/Constants$ScreenScenarioType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Managed ScreenScenarioType array in Java declaration order; GetArray takes
					// over the local reference of the Java array.
					return (global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.ScreenScenarioType));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='SimulcastStreamMode']"
		[global::Android.Runtime.Register ("io/agora/rtc2/Constants$SimulcastStreamMode", DoNotGenerateAcw=true)]
		public sealed partial class SimulcastStreamMode : global::Java.Lang.Enum
		{
			/// <summary>
			/// Peer table for Constants$SimulcastStreamMode, shared by everything in this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/Constants$SimulcastStreamMode", typeof (SimulcastStreamMode));
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='SimulcastStreamMode']/field[@name='AUTO_SIMULCAST_STREAM']"
			[Register ("AUTO_SIMULCAST_STREAM")]
			public static global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode AutoSimulcastStream {
				get {
					// Reads AUTO_SIMULCAST_STREAM and hands the local reference to the wrapper.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (_members.StaticFields.GetObjectValue ("AUTO_SIMULCAST_STREAM.Lio/agora/rtc2/Constants$SimulcastStreamMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='SimulcastStreamMode']/field[@name='DISABLE_SIMULCAST_STREAM']"
			[Register ("DISABLE_SIMULCAST_STREAM")]
			public static global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode DisableSimulcastStream {
				get {
					// DISABLE_SIMULCAST_STREAM, read the same way.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (_members.StaticFields.GetObjectValue ("DISABLE_SIMULCAST_STREAM.Lio/agora/rtc2/Constants$SimulcastStreamMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='SimulcastStreamMode']/field[@name='ENABLE_SIMULCAST_STREAM']"
			[Register ("ENABLE_SIMULCAST_STREAM")]
			public static global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode EnableSimulcastStream {
				get {
					// ENABLE_SIMULCAST_STREAM, read the same way; GetValue below gives its Java
					// int code.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (_members.StaticFields.GetObjectValue ("ENABLE_SIMULCAST_STREAM.Lio/agora/rtc2/Constants$SimulcastStreamMode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static nint class_ref {
				get {
					// Class handle for Constants$SimulcastStreamMode from _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1512:Use ArgumentOutOfRangeException throw helper", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Routes inherited plumbing to this type's peer table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Own Java class handle, paired with the managed type reported by ThresholdType.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor used when the runtime wraps a SimulcastStreamMode handle.
			/// </summary>
			internal SimulcastStreamMode (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='SimulcastStreamMode']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.SimulcastStreamMode']]"
			[Register ("getValue", "(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode type)
			{
				// getValue takes one Constants$SimulcastStreamMode and returns a Java int.
				const string __id = "getValue.(Lio/agora/rtc2/Constants$SimulcastStreamMode;)I";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null becomes a null Java reference instead of failing on Handle.
					__args [0] = new JniArgumentValue ((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Keeps type reachable until after the Java call so its handle cannot be
					// released mid-call.
					global::System.GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='SimulcastStreamMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$SimulcastStreamMode;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$SimulcastStreamMode;";
				// Temporary Java string for the name, created before the try.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Looks up the exact constant name on the Java side; an unknown name throws
					// there.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary string on every exit path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='SimulcastStreamMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$SimulcastStreamMode;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode[] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/Constants$SimulcastStreamMode;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Managed SimulcastStreamMode array in Java declaration order, owning the
					// array's former local reference.
					return (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.SimulcastStreamMode));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ThreadPriorityType']"
		[global::Android.Runtime.Register ("io/agora/rtc2/Constants$ThreadPriorityType", DoNotGenerateAcw=true)]
		public sealed partial class ThreadPriorityType : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ThreadPriorityType']/field[@name='CRITICAL']"
			[Register ("CRITICAL")]
			public static global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType Critical {
				get {
					// Reads CRITICAL through _members with a key naming the
					// Constants$ThreadPriorityType descriptor, so the key must match that Java
					// class's field.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType> (_members.StaticFields.GetObjectValue ("CRITICAL.Lio/agora/rtc2/Constants$ThreadPriorityType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ThreadPriorityType']/field[@name='HIGH']"
			[Register ("HIGH")]
			public static global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType High {
				get {
					// HIGH, same field-read pattern, with ownership of the local reference passed
					// to GetObject.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType> (_members.StaticFields.GetObjectValue ("HIGH.Lio/agora/rtc2/Constants$ThreadPriorityType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ThreadPriorityType']/field[@name='HIGHEST']"
			[Register ("HIGHEST")]
			public static global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType Highest {
				get {
					// HIGHEST, read the same way.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType> (_members.StaticFields.GetObjectValue ("HIGHEST.Lio/agora/rtc2/Constants$ThreadPriorityType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ThreadPriorityType']/field[@name='LOW']"
			[Register ("LOW")]
			public static global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType Low {
				get {
					// LOW, read the same way.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType> (_members.StaticFields.GetObjectValue ("LOW.Lio/agora/rtc2/Constants$ThreadPriorityType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ThreadPriorityType']/field[@name='LOWEST']"
			[Register ("LOWEST")]
			public static global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType Lowest {
				get {
					// LOWEST, read the same way.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType> (_members.StaticFields.GetObjectValue ("LOWEST.Lio/agora/rtc2/Constants$ThreadPriorityType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']/class[@name='ThreadPriorityType']/field[@name='NORMAL']"
			[Register ("NORMAL")]
			public static global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType Normal {
				get {
					// NORMAL, read the same way.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType> (_members.StaticFields.GetObjectValue ("NORMAL.Lio/agora/rtc2/Constants$ThreadPriorityType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal new static nint class_ref {
				get {
					// Java class handle taken from _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1512:Use ArgumentOutOfRangeException throw helper", Justification = "Reviewed.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives inherited plumbing the _members table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Class handle paired with the managed type reported by ThresholdType.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor used when the runtime wraps a ThreadPriorityType handle, such
			/// as those returned by the constant properties above.
			/// </summary>
			internal ThreadPriorityType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

	}
}
#pragma warning restore 1591
