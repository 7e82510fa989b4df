/*
 * Exposes three Java enum classes nested in Constants to C#, each managed type holding one
 * peer-members table bound to its Java class name. Every property and method builds a key from a
 * Java member name plus its JNI descriptor, resolves that member through the table and calls it
 * through JNI. Where Java returns an object, the local reference is wrapped in a managed peer that
 * takes ownership of it. Constants are read from Java static fields on each access rather than
 * stored in C#. Conversions between constants, ints and names go through Java's getValue, fromInt,
 * valueOf and values, so the numeric codes exist only on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants']"
	public partial class Constants : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ThreadPriorityType']"
		public sealed partial class ThreadPriorityType : global::Java.Lang.Enum {
			/// <summary>
			/// Peer-members table for the Java enum class. The lookups below go through it, keyed
			/// by a "name.descriptor" string, and it supplies the class reference that the static
			/// calls are made on.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/Constants$ThreadPriorityType", typeof (ThreadPriorityType));

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ThreadPriorityType']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.ThreadPriorityType']]"
			[Register ("getValue", "(Lio/agora/rtc2/Constants$ThreadPriorityType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType type)
			{
				const string __id = "getValue.(Lio/agora/rtc2/Constants$ThreadPriorityType;)I";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null argument is passed as a null Java reference rather than dereferenced
					// here, so Java's getValue decides what null means.
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Static call, so no instance is needed; the jint comes back as a C# int with
					// no further conversion.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Keeps the managed wrapper, and so the Java reference it holds, alive until
					// the native call returns. Without it the collector could finalize type after
					// its Handle was read but before Java used it.
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ThreadPriorityType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$ThreadPriorityType;", "")]
			public static unsafe JalraLia.Xamarin.Android.Constants.ThreadPriorityType? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$ThreadPriorityType;";
				// Copies the managed name into a new Java string held by a JNI local reference
				// that this method owns and must free.
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf matches the exact constant name and throws for a name
					// with no matching constant; that throw reaches the caller as a Java exception
					// and skips the wrapping below.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it, so __rm must not be deleted again here.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether or not valueOf threw, so the string's local reference never
					// piles up in the thread's limited local reference table.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.ThreadPriorityType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$ThreadPriorityType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType [] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/Constants$ThreadPriorityType;";
				try {
					// values() returns a new Java array of every constant in declaration order.
					// GetArray copies it into a managed array of wrappers and takes ownership of
					// the array's local reference.
					return (global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType []) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.ThreadPriorityType));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoScenario']"
		[Register ("io/agora/rtc2/Constants$VideoScenario", DoNotGenerateAcw=true)]
		public sealed class VideoScenario : global::Java.Lang.Enum {
			/// <summary>
			/// Same role as the table in ThreadPriorityType, bound to the VideoScenario Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/Constants$VideoScenario", typeof (VideoScenario));


			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoScenario']/field[@name='APPLICATION_SCENARIO_GENERAL']"
			[Register ("APPLICATION_SCENARIO_GENERAL")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoScenario ApplicationScenarioGeneral {
				get {
					// Field key: the static field name, a dot, then its JNI type descriptor, which
					// here is the enum class itself.
					const string __id = "APPLICATION_SCENARIO_GENERAL.Lio/agora/rtc2/Constants$VideoScenario;";

					// The static field is read on every get; no wrapper is kept in C#, so each
					// access costs a JNI round trip.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes over the field value's local reference, the same ownership
					// rule as in ValueOf.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoScenario> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoScenario']/field[@name='APPLICATION_SCENARIO_MEETING']"
			[Register ("APPLICATION_SCENARIO_MEETING")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoScenario ApplicationScenarioMeeting {
				get {
					// Same lookup as ApplicationScenarioGeneral, for the meeting constant.
					const string __id = "APPLICATION_SCENARIO_MEETING.Lio/agora/rtc2/Constants$VideoScenario;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoScenario> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw handle of the Java class reference held by the peer-members table, for binding
			/// code in this assembly that needs the jclass directly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this class's table makes member lookups made through the base
			/// Java.Lang.Object machinery resolve against this Java class and not a base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, reports this binding's Java class and managed type to
			/// the base runtime.
			/// </summary>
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
			/// Used to wrap an existing Java constant; transfer states whether the wrapper takes
			/// over javaReference or leaves its release to the caller. Being internal, it keeps
			/// callers outside this assembly on the static properties and lookup methods.
			/// </summary>
			internal VideoScenario (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoScenario']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoScenario']]"
			[Register ("getValue", "(Lio/agora/rtc2/Constants$VideoScenario;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.VideoScenario type)
			{
				const string __id = "getValue.(Lio/agora/rtc2/Constants$VideoScenario;)I";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// Same static getValue call as in ThreadPriorityType, with this enum's
					// descriptor.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Keeps type alive across the call for the same reason as in
					// ThreadPriorityType.GetValue.
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoScenario']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$VideoScenario;", "")]
			public static unsafe JalraLia.Xamarin.Android.Constants.VideoScenario? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$VideoScenario;";
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoScenario> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference even when valueOf throws for an unknown name.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoScenario']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$VideoScenario;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.VideoScenario [] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/Constants$VideoScenario;";
				try {
					// Each call builds a new managed array, so changing its elements does not
					// affect Java or later calls.
					return (global::JalraLia.Xamarin.Android.Constants.VideoScenario []) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.VideoScenario));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']"
		[Register ("io/agora/rtc2/Constants$VideoSourceType", DoNotGenerateAcw=true)]
		public sealed class VideoSourceType : global::Java.Lang.Enum {
			/// <summary>
			/// Peer-members table for the VideoSourceType Java class; unlike the two enums above,
			/// this one also offers instance and int-based conversions.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/Constants$VideoSourceType", typeof (VideoSourceType));


			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_CAMERA_PRIMARY']"
			[Register ("VIDEO_SOURCE_CAMERA_PRIMARY")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceCameraPrimary {
				get {
					const string __id = "VIDEO_SOURCE_CAMERA_PRIMARY.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// As with the VideoScenario constants, nothing is cached; each property read
					// fetches the static field again.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_CAMERA_SECONDARY']"
			[Register ("VIDEO_SOURCE_CAMERA_SECONDARY")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceCameraSecondary {
				get {
					const string __id = "VIDEO_SOURCE_CAMERA_SECONDARY.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_CUSTOM']"
			[Register ("VIDEO_SOURCE_CUSTOM")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceCustom {
				get {
					const string __id = "VIDEO_SOURCE_CUSTOM.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_MEDIA_PLAYER']"
			[Register ("VIDEO_SOURCE_MEDIA_PLAYER")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceMediaPlayer {
				get {
					const string __id = "VIDEO_SOURCE_MEDIA_PLAYER.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_REMOTE']"
			[Register ("VIDEO_SOURCE_REMOTE")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceRemote {
				get {
					const string __id = "VIDEO_SOURCE_REMOTE.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_RTC_IMAGE_GIF']"
			[Register ("VIDEO_SOURCE_RTC_IMAGE_GIF")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceRtcImageGif {
				get {
					const string __id = "VIDEO_SOURCE_RTC_IMAGE_GIF.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_RTC_IMAGE_JPEG']"
			[Register ("VIDEO_SOURCE_RTC_IMAGE_JPEG")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceRtcImageJpeg {
				get {
					const string __id = "VIDEO_SOURCE_RTC_IMAGE_JPEG.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_RTC_IMAGE_PNG']"
			[Register ("VIDEO_SOURCE_RTC_IMAGE_PNG")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceRtcImagePng {
				get {
					const string __id = "VIDEO_SOURCE_RTC_IMAGE_PNG.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_SCREEN_PRIMARY']"
			[Register ("VIDEO_SOURCE_SCREEN_PRIMARY")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceScreenPrimary {
				get {
					const string __id = "VIDEO_SOURCE_SCREEN_PRIMARY.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_SCREEN_SECONDARY']"
			[Register ("VIDEO_SOURCE_SCREEN_SECONDARY")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceScreenSecondary {
				get {
					const string __id = "VIDEO_SOURCE_SCREEN_SECONDARY.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// Same pattern as the other source constants: read the field, wrap the
					// reference, and let the wrapper free it.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_TRANSCODED']"
			[Register ("VIDEO_SOURCE_TRANSCODED")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceTranscoded {
				get {
					const string __id = "VIDEO_SOURCE_TRANSCODED.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/field[@name='VIDEO_SOURCE_UNKNOWN']"
			[Register ("VIDEO_SOURCE_UNKNOWN")]
			public static global::JalraLia.Xamarin.Android.Constants.VideoSourceType VideoSourceUnknown {
				get {
					const string __id = "VIDEO_SOURCE_UNKNOWN.Lio/agora/rtc2/Constants$VideoSourceType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// Reading this constant works like the other source constants: one field read
					// and one new wrapper for its reference.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
			/// Internal wrapping constructor; transfer decides whether the wrapper takes ownership
			/// of javaReference.
			/// </summary>
			internal VideoSourceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Instance counterpart of the static GetValue: asks this constant for its own int code
			/// without passing it as an argument.
			/// </summary>
			public unsafe int Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
		
				// InvokeAbstractInt32Method dispatches virtually on this object's Java class, so
				// the getValue that runs is the one that class resolves to.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lio/agora/rtc2/Constants$VideoSourceType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.VideoSourceType? FromInt (int v)
			{
				// fromInt is the reverse of getValue, mapping an int code back to a constant. The
				// return type is nullable, and a null Java result comes back as null.
				const string __id = "fromInt.(I)Lio/agora/rtc2/Constants$VideoSourceType;";

				var __args = stackalloc JniArgumentValue [1];
				// The int travels by value as a jint, so no local reference is created; unlike
				// ValueOf there is nothing to free and no finally block.
				__args [0] = new JniArgumentValue (v);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A returned constant is wrapped with TransferLocalRef, so the wrapper owns and
				// releases the reference.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
			[Register ("getValue", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "")]
			public static unsafe int GetValue (global::JalraLia.Xamarin.Android.Constants.VideoSourceType type)
			{
				const string __id = "getValue.(Lio/agora/rtc2/Constants$VideoSourceType;)I";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// With both the instance Value and this static form available, a null constant
					// can only be tried through this method, which passes it to Java as a null
					// reference.
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
					return __rm;
				} finally {
					// Holds type alive until Java has finished reading it.
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/Constants$VideoSourceType;", "")]
			public static unsafe JalraLia.Xamarin.Android.Constants.VideoSourceType? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtc2/Constants$VideoSourceType;";
				// The name must match a Java constant exactly, such as "VIDEO_SOURCE_CUSTOM", the
				// field read by VideoSourceCustom.
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the name's local reference on both the success and the throw path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='Constants.VideoSourceType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/agora/rtc2/Constants$VideoSourceType;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Constants.VideoSourceType [] Values ()
			{
				const string __id = "values.()[Lio/agora/rtc2/Constants$VideoSourceType;";
				try {
					// The managed array is a copy built on each call, in the Java declaration
					// order of the constants.
					return (global::JalraLia.Xamarin.Android.Constants.VideoSourceType []) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Constants.VideoSourceType));
				} finally {
				}
			}

		}
	}
}
