/*
 * Exposes a Java constants class and three of its nested Java enums to managed code over JNI. The
 * integer error codes are plain C# constants, so reading them never touches Java, while every enum
 * constant, int value, name lookup and value list costs a JNI call through a static JniPeerMembers
 * table owned by the class that declares it. Enum constant getters read a Java static field and
 * wrap the returned local reference in a managed peer; GetValue, ValueOf and Values call static
 * Java methods and convert their results. The outer class can also be instantiated, which creates
 * a Java object through its no-argument constructor and binds it to the new managed instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2
{
    /// <summary>
    /// Ties this class to the Java class named in the attribute. DoNotGenerateAcw marks that class
    /// as already existing on the Java side, so no Java wrapper class is emitted for it. The int
    /// constants that follow are C# const fields, so their literal values, such as 10001 for
    /// RtmErrTopicAlreadyJoined or 2 for StreamChannelErrorUserNotExist, are copied into every
    /// assembly that reads them and compared with no JNI call. A caller only picks up changed
    /// values after it is rebuilt against this file.
    /// </summary>
    [global::Android.Runtime.Register ("io/agora/rtm2/RtmConstants", DoNotGenerateAcw=true)]
    public class RtmConstants : global::JalraLia.Xamarin.Android.Constants {
        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_ALREADY_JOIN_CHANNEL']"
        [Register ("RTM_ERR_ALREADY_JOIN_CHANNEL")]
        public const int RtmErrAlreadyJoinChannel = (int) 10008;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_EXCEED_CHANNEL_LIMITATION']"
        [Register ("RTM_ERR_EXCEED_CHANNEL_LIMITATION")]
        public const int RtmErrExceedChannelLimitation = (int) 10007;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_EXCEED_JOIN_TOPIC_LIMITATION']"
        [Register ("RTM_ERR_EXCEED_JOIN_TOPIC_LIMITATION")]
        public const int RtmErrExceedJoinTopicLimitation = (int) 10002;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_EXCEED_SUBSCRIBE_TOPIC_LIMITATION']"
        [Register ("RTM_ERR_EXCEED_SUBSCRIBE_TOPIC_LIMITATION")]
        public const int RtmErrExceedSubscribeTopicLimitation = (int) 10005;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_EXCEED_USER_LIMITATION']"
        [Register ("RTM_ERR_EXCEED_USER_LIMITATION")]
        public const int RtmErrExceedUserLimitation = (int) 10006;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_INVALID_TOPIC_NAME']"
        [Register ("RTM_ERR_INVALID_TOPIC_NAME")]
        public const int RtmErrInvalidTopicName = (int) 10003;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_NOT_JOIN_CHANNEL']"
        [Register ("RTM_ERR_NOT_JOIN_CHANNEL")]
        public const int RtmErrNotJoinChannel = (int) 10009;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_PUBLISH_TOPIC_MESSAGE_FAILED']"
        [Register ("RTM_ERR_PUBLISH_TOPIC_MESSAGE_FAILED")]
        public const int RtmErrPublishTopicMessageFailed = (int) 10004;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='RTM_ERR_TOPIC_ALREADY_JOINED']"
        [Register ("RTM_ERR_TOPIC_ALREADY_JOINED")]
        public const int RtmErrTopicAlreadyJoined = (int) 10001;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='STREAM_CHANNEL_ERROR_EXCEED_LIMITATION']"
        [Register ("STREAM_CHANNEL_ERROR_EXCEED_LIMITATION")]
        public const int StreamChannelErrorExceedLimitation = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='STREAM_CHANNEL_ERROR_OK']"
        [Register ("STREAM_CHANNEL_ERROR_OK")]
        public const int StreamChannelErrorOk = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants']/field[@name='STREAM_CHANNEL_ERROR_USER_NOT_EXIST']"
        [Register ("STREAM_CHANNEL_ERROR_USER_NOT_EXIST")]
        public const int StreamChannelErrorUserNotExist = (int) 2;

        /// <summary>
        /// Shadows the inherited class_ref with the JNI class handle of RtmConstants itself. Code
        /// asking this type for its Java class therefore gets this class and not the base class's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // The handle belongs to the class reference held inside _members, which keeps it
                // for as long as the type is in use. Callers receive only the raw value and must
                // not delete or release it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Base-class JNI helpers resolve fields, methods and constructors through the table this
        /// returns, so it has to be this type's own _members. Returning the base table would make
        /// every lookup run against the wrong Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Base-class helpers compare an instance's runtime type with ThresholdType to tell a
        /// direct wrapper of this Java class from a managed subclass of it. ThresholdClass is the
        /// Java class handle that goes with that type. It comes from the same _members table, so
        /// the two always describe one class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
        protected override global::System.Type ThresholdType {
            // ManagedPeerType is the typeof(RtmConstants) passed when _members was built, so this
            // and ThresholdClass refer to the same binding.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer value says
        /// who owns the incoming reference: TransferLocalRef or TransferGlobalRef hand it to this
        /// wrapper, and DoNotTransfer leaves the caller responsible for freeing it.
        /// </summary>
        protected RtmConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object through its no-argument constructor and binds it to this
        /// managed instance; the JNI signature ()V means no parameters and a void return. The base
        /// call passes IntPtr.Zero with DoNotTransfer, so the wrapper starts with no handle and the
        /// steps below fill it in.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe RtmConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle can only be non-zero here if it was set before this body ran. The check stops
            // the constructor from creating and attaching a second Java object in that case.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The runtime type is passed rather than typeof(RtmConstants), so a managed subclass
            // is created as its own registered Java class instead of as this one. The null
            // argument list matches the empty ()V signature.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef makes the wrapper take over the local reference returned by
            // StartCreateInstance, so nothing here frees it separately. This must happen before
            // FinishCreateInstance, which completes construction on the object the wrapper now
            // holds.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// A single peer-members table shared by every member of RtmConstants. It is built from the
        /// JNI class name and the managed type, and it caches the Java class reference and the
        /// field and method IDs that the id strings look up. It is declared after the members that
        /// read it, but static field initializers run before any static field of the class is first
        /// accessed, so those members never see it null.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtm2/RtmConstants", typeof (RtmConstants));

        // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants.RtmChannelType']"
        [global::Android.Runtime.Register ("io/agora/rtm2/RtmConstants$RtmChannelType", DoNotGenerateAcw=true)]
        public sealed class RtmChannelType : global::Java.Lang.Enum {
            /// <summary>
            /// RtmChannelType wraps a nested Java enum as a sealed managed class whose instances
            /// are Java enum constants. This table serves only this enum, separate from the outer
            /// class's _members, so its field and method lookups resolve against the nested Java
            /// class whose name is joined to the outer one with a $.
            /// </summary>
            static readonly JniPeerMembers _members_io_agora_rtm2_RtmConstants_RtmChannelType = new XAPeerMembers ("io/agora/rtm2/RtmConstants$RtmChannelType", typeof (RtmChannelType));

            /// <summary>
            /// Hides the inherited class_ref with the nested enum's own Java class handle. Without
            /// it, code using RtmChannelType.class_ref would get the outer class instead.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members_io_agora_rtm2_RtmConstants_RtmChannelType.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives base-class JNI helpers this enum's table rather than the outer class's. Calls
            /// on an RtmChannelType instance therefore resolve against the enum's Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members_io_agora_rtm2_RtmConstants_RtmChannelType; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType come from the same table. The class is sealed, so
            /// an instance's runtime type always equals ThresholdType and no managed-subclass case
            /// arises.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            protected override IntPtr ThresholdClass {
                get { return _members_io_agora_rtm2_RtmConstants_RtmChannelType.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            protected override global::System.Type ThresholdType {
                get { return _members_io_agora_rtm2_RtmConstants_RtmChannelType.ManagedPeerType; }
            }

            /// <summary>
            /// The constructor is internal and only accepts an existing reference, so outside code
            /// cannot make new enum values. Instances come from the runtime wrapping Java
            /// references returned by the getters and methods below.
            /// </summary>
            internal RtmChannelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Nothing is cached: each read of this property performs a fresh JNI static field read
            /// and wraps the result. Callers using it in a loop can keep the value in a local
            /// instead.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_CHANNEL_TYPE_MESSAGE")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmChannelType RtmChannelTypeMessage {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    // The id is the Java field name, a dot, then the field's JNI type descriptor.
                    // The L...; form says the field holds an object of the nested enum class.
                    const string __id = "RTM_CHANNEL_TYPE_MESSAGE.Lio/agora/rtm2/RtmConstants$RtmChannelType;";
                    // GetObjectValue returns a local reference to the Java constant. Java enum
                    // constants are single objects, so every read refers to the same Java
                    // instance.
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmChannelType.StaticFields.GetObjectValue (__id);
                    // GetObject wraps the reference in a managed RtmChannelType. With
                    // TransferLocalRef it takes ownership of that local reference, so no
                    // DeleteLocalRef is needed here.
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmChannelType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same field read as RtmChannelTypeMessage, against the RTM_CHANNEL_TYPE_STREAM field.
            /// The two properties differ only in the field name inside the id.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_CHANNEL_TYPE_STREAM")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmChannelType RtmChannelTypeStream {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_CHANNEL_TYPE_STREAM.Lio/agora/rtm2/RtmConstants$RtmChannelType;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmChannelType.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmChannelType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register ("getValue", "(Lio/agora/rtm2/RtmConstants$RtmChannelType;)I", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe int GetValue (global::IO.Agora.Rtm2.RtmConstants.RtmChannelType type)
            {
                const string __id = "getValue.(Lio/agora/rtm2/RtmConstants$RtmChannelType;)I";
                try {
                    // One stack slot holds the single argument. It lives only for this method,
                    // which is enough because the JNI call completes before the method returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null type is sent to Java as a null reference, IntPtr.Zero, instead of
                    // failing on the managed side. What happens next is up to the Java method, and
                    // any Java exception it throws surfaces as a managed exception from this call.
                    __args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                    var __rm = _members_io_agora_rtm2_RtmConstants_RtmChannelType.StaticMethods.InvokeInt32Method (__id, __args);
                    return __rm;
                } finally {
                    // KeepAlive holds the managed wrapper until the Java call has finished.
                    // Without it, the collector could finalize type after its raw handle was
                    // copied into the argument, releasing the Java reference while Java is still
                    // using it.
                    GC.KeepAlive (type);
                }
            }

            /// <summary>
            /// Looks a constant up by its Java name through the enum's static valueOf. For example,
            /// ValueOf("RTM_CHANNEL_TYPE_STREAM") yields the same Java constant as
            /// RtmChannelTypeStream. The match is exact and case-sensitive, and under Java enum
            /// rules an unknown name throws IllegalArgumentException, raised here as a managed
            /// exception.
            /// </summary>
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtm2/RtmConstants$RtmChannelType;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe global::IO.Agora.Rtm2.RtmConstants.RtmChannelType ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtm2/RtmConstants$RtmChannelType;";
                // NewString creates a Java string as a local reference owned by this method, which
                // is why finally deletes it.
                IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members_io_agora_rtm2_RtmConstants_RtmChannelType.StaticMethods.InvokeObjectMethod (__id, __args);
                    // The result's local reference is handed to the wrapper through
                    // TransferLocalRef. Unlike native_name, it is not freed by this method.
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmChannelType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs whether valueOf succeeds or throws, so a failed lookup does not leak
                    // the string. JNI local references are limited per frame, and leaking one per
                    // call in a long loop could exhaust that table.
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Returns every constant of the Java enum, in declaration order, as a managed array.
            /// Java's values() produces a fresh copy on each call, so changing the returned array
            /// does not affect later calls.
            /// </summary>
            [global::Android.Runtime.Register ("values", "()[Lio/agora/rtm2/RtmConstants$RtmChannelType;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe global::IO.Agora.Rtm2.RtmConstants.RtmChannelType[] Values ()
            {
                const string __id = "values.()[Lio/agora/rtm2/RtmConstants$RtmChannelType;";
                // The null argument pointer matches the empty parameter list in the ()[L...;
                // signature, whose [ marks an array return.
                var __rm = _members_io_agora_rtm2_RtmConstants_RtmChannelType.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray copies the Java array into a managed array, wrapping each element as
                // RtmChannelType. It takes over the array's local reference through
                // TransferLocalRef.
                return (global::IO.Agora.Rtm2.RtmConstants.RtmChannelType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Agora.Rtm2.RtmConstants.RtmChannelType));
            }

        }

        // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants.RtmMessageQos']"
        [global::Android.Runtime.Register ("io/agora/rtm2/RtmConstants$RtmMessageQos", DoNotGenerateAcw=true)]
        public sealed class RtmMessageQos : global::Java.Lang.Enum {
            /// <summary>
            /// Table for the RtmMessageQos enum. It is separate from the outer class's table and
            /// from RtmChannelType's, so none of the lookups below share class references or IDs
            /// with them.
            /// </summary>
            static readonly JniPeerMembers _members_io_agora_rtm2_RtmConstants_RtmMessageQos = new XAPeerMembers ("io/agora/rtm2/RtmConstants$RtmMessageQos", typeof (RtmMessageQos));

            /// <summary>
            /// Hides the inherited class_ref with this enum's own Java class handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members_io_agora_rtm2_RtmConstants_RtmMessageQos.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Base-class helpers resolve instance calls on RtmMessageQos through this table, so it
            /// must be the enum's own.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members_io_agora_rtm2_RtmConstants_RtmMessageQos; }
            }

            /// <summary>
            /// Because RtmMessageQos is sealed, an instance's runtime type always matches the
            /// ThresholdType below. Both thresholds describe the same Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            protected override IntPtr ThresholdClass {
                get { return _members_io_agora_rtm2_RtmConstants_RtmMessageQos.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            protected override global::System.Type ThresholdType {
                get { return _members_io_agora_rtm2_RtmConstants_RtmMessageQos.ManagedPeerType; }
            }

            /// <summary>
            /// The constructor is internal, so RtmMessageQos values only come from wrapping Java
            /// references; outside code cannot invent new ones.
            /// </summary>
            internal RtmMessageQos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Reads the RTM_MESSAGE_QOS_ORDERED static field over JNI on every access. The
            /// returned local reference is then owned by the wrapper GetObject produces.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_MESSAGE_QOS_ORDERED")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos RtmMessageQosOrdered {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_MESSAGE_QOS_ORDERED.Lio/agora/rtm2/RtmConstants$RtmMessageQos;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmMessageQos.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same pattern against RTM_MESSAGE_QOS_UNORDERED; only the field name in the id
            /// differs from the ordered getter.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_MESSAGE_QOS_UNORDERED")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos RtmMessageQosUnordered {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_MESSAGE_QOS_UNORDERED.Lio/agora/rtm2/RtmConstants$RtmMessageQos;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmMessageQos.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Maps a QoS constant to the int that the Java getValue returns. It follows the same
            /// null and lifetime rules as RtmChannelType.GetValue.
            /// </summary>
            [global::Android.Runtime.Register ("getValue", "(Lio/agora/rtm2/RtmConstants$RtmMessageQos;)I", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe int GetValue (global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos type)
            {
                const string __id = "getValue.(Lio/agora/rtm2/RtmConstants$RtmMessageQos;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null argument becomes a Java null reference; a non-null one passes its
                    // current handle without copying the Java object.
                    __args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                    var __rm = _members_io_agora_rtm2_RtmConstants_RtmMessageQos.StaticMethods.InvokeInt32Method (__id, __args);
                    return __rm;
                } finally {
                    // Keeps the wrapper, and so its Java reference, alive until the Java call has
                    // returned.
                    GC.KeepAlive (type);
                }
            }

            /// <summary>
            /// Exact Java-name lookup through valueOf. For example, "RTM_MESSAGE_QOS_UNORDERED"
            /// matches RtmMessageQosUnordered, while "rtm_message_qos_unordered" does not match and
            /// makes Java throw.
            /// </summary>
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtm2/RtmConstants$RtmMessageQos;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtm2/RtmConstants$RtmMessageQos;";
                // The temporary Java string is a local reference owned here until the finally
                // block frees it.
                IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members_io_agora_rtm2_RtmConstants_RtmMessageQos.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the string on both success and failure, so lookups with bad names leak
                    // nothing.
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Lists all RtmMessageQos constants in Java declaration order as a newly built managed
            /// array.
            /// </summary>
            [global::Android.Runtime.Register ("values", "()[Lio/agora/rtm2/RtmConstants$RtmMessageQos;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos[] Values ()
            {
                const string __id = "values.()[Lio/agora/rtm2/RtmConstants$RtmMessageQos;";
                var __rm = _members_io_agora_rtm2_RtmConstants_RtmMessageQos.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray converts and wraps each element and takes ownership of the array's
                // local reference.
                return (global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Agora.Rtm2.RtmConstants.RtmMessageQos));
            }

        }

        // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='RtmConstants.RtmPresenceType']"
        [global::Android.Runtime.Register ("io/agora/rtm2/RtmConstants$RtmPresenceType", DoNotGenerateAcw=true)]
        public sealed class RtmPresenceType : global::Java.Lang.Enum {
            /// <summary>
            /// Table for the RtmPresenceType enum, used by the six constant getters and three
            /// static methods below. Like the other nested enums, it resolves everything against
            /// its own Java class.
            /// </summary>
            static readonly JniPeerMembers _members_io_agora_rtm2_RtmConstants_RtmPresenceType = new XAPeerMembers ("io/agora/rtm2/RtmConstants$RtmPresenceType", typeof (RtmPresenceType));

            /// <summary>
            /// Hides the inherited class_ref with RtmPresenceType's own Java class handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members_io_agora_rtm2_RtmConstants_RtmPresenceType.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives base-class helpers this enum's table, so instance calls resolve against the
            /// right Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members_io_agora_rtm2_RtmConstants_RtmPresenceType; }
            }

            /// <summary>
            /// The class is sealed, so the runtime type of any instance equals ThresholdType and
            /// the threshold check never finds a managed subclass.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            protected override IntPtr ThresholdClass {
                get { return _members_io_agora_rtm2_RtmConstants_RtmPresenceType.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            protected override global::System.Type ThresholdType {
                get { return _members_io_agora_rtm2_RtmConstants_RtmPresenceType.ManagedPeerType; }
            }

            /// <summary>
            /// The constructor is internal, so new presence types cannot be made from managed code;
            /// only wrappers of existing Java constants exist.
            /// </summary>
            internal RtmPresenceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Each getter in this class reads one Java static field over JNI on every access and
            /// wraps the returned local reference. This one reads
            /// RTM_PRESENCE_TYPE_REMOTE_CONNECTION_TIMEOUT.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_PRESENCE_TYPE_REMOTE_CONNECTION_TIMEOUT")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType RtmPresenceTypeRemoteConnectionTimeout {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_PRESENCE_TYPE_REMOTE_CONNECTION_TIMEOUT.Lio/agora/rtm2/RtmConstants$RtmPresenceType;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads RTM_PRESENCE_TYPE_REMOTE_JOIN_CHANNEL in the same way; the id pairs the field
            /// name with the enum's type descriptor.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_PRESENCE_TYPE_REMOTE_JOIN_CHANNEL")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType RtmPresenceTypeRemoteJoinChannel {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_PRESENCE_TYPE_REMOTE_JOIN_CHANNEL.Lio/agora/rtm2/RtmConstants$RtmPresenceType;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads RTM_PRESENCE_TYPE_REMOTE_JOIN_TOPIC; the field name in the id must match the
            /// Java field exactly or the lookup fails.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_PRESENCE_TYPE_REMOTE_JOIN_TOPIC")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType RtmPresenceTypeRemoteJoinTopic {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_PRESENCE_TYPE_REMOTE_JOIN_TOPIC.Lio/agora/rtm2/RtmConstants$RtmPresenceType;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads RTM_PRESENCE_TYPE_REMOTE_LEAVE_CHANNEL; the wrapper takes ownership of the
            /// returned local reference.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_PRESENCE_TYPE_REMOTE_LEAVE_CHANNEL")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType RtmPresenceTypeRemoteLeaveChannel {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_PRESENCE_TYPE_REMOTE_LEAVE_CHANNEL.Lio/agora/rtm2/RtmConstants$RtmPresenceType;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads RTM_PRESENCE_TYPE_REMOTE_LEAVE_TOPIC through the same static-field path as the
            /// getters above.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_PRESENCE_TYPE_REMOTE_LEAVE_TOPIC")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType RtmPresenceTypeRemoteLeaveTopic {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_PRESENCE_TYPE_REMOTE_LEAVE_TOPIC.Lio/agora/rtm2/RtmConstants$RtmPresenceType;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Unlike the five fields above, whose names start with REMOTE, this one starts with
            /// SELF. It is read the same way.
            /// </summary>
            [global::Android.Runtime.Register ("RTM_PRESENCE_TYPE_SELF_JOIN_CHANNEL")]
            public static global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType RtmPresenceTypeSelfJoinChannel {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
                get {
                    const string __id = "RTM_PRESENCE_TYPE_SELF_JOIN_CHANNEL.Lio/agora/rtm2/RtmConstants$RtmPresenceType;";
                    var __v = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the int the Java getValue assigns to a presence constant; the mapping lives
            /// entirely on the Java side.
            /// </summary>
            [global::Android.Runtime.Register ("getValue", "(Lio/agora/rtm2/RtmConstants$RtmPresenceType;)I", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe int GetValue (global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType type)
            {
                const string __id = "getValue.(Lio/agora/rtm2/RtmConstants$RtmPresenceType;)I";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is passed through to Java as a null reference instead of being rejected
                    // here.
                    __args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                    var __rm = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticMethods.InvokeInt32Method (__id, __args);
                    return __rm;
                } finally {
                    // Prevents the wrapper from being collected, and its Java reference released,
                    // before the call returns.
                    GC.KeepAlive (type);
                }
            }

            /// <summary>
            /// Exact-name lookup. For example, "RTM_PRESENCE_TYPE_SELF_JOIN_CHANNEL" returns the
            /// same Java constant as RtmPresenceTypeSelfJoinChannel, and a misspelled name makes
            /// Java throw.
            /// </summary>
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/agora/rtm2/RtmConstants$RtmPresenceType;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/rtm2/RtmConstants$RtmPresenceType;";
                // Local Java string owned by this method until finally deletes it.
                IntPtr native_name = Android.Runtime.JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs on both success and exception, so lookups with unknown names do not
                    // leak local references.
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }

            /// <summary>
            /// Lists all RtmPresenceType constants in Java declaration order. The array is newly
            /// built on each call, so callers may modify it freely.
            /// </summary>
            [global::Android.Runtime.Register ("values", "()[Lio/agora/rtm2/RtmConstants$RtmPresenceType;", "")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' may break when trimming", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3000:'System.Reflection.Assembly.Location' always returns an empty string for assemblies embedded in a single-file app", Justification = "Trimming doesn't affect types generated by the Java.Interop Generator.")]
            public static unsafe global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType[] Values ()
            {
                // No arguments are passed; the signature's [ prefix marks an array of the enum as
                // the return type.
                const string __id = "values.()[Lio/agora/rtm2/RtmConstants$RtmPresenceType;";
                var __rm = _members_io_agora_rtm2_RtmConstants_RtmPresenceType.StaticMethods.InvokeObjectMethod (__id, null);
                // Converts the Java array element by element into RtmPresenceType wrappers and
                // takes over the array's local reference through TransferLocalRef.
                return (global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Agora.Rtm2.RtmConstants.RtmPresenceType));
            }

        }
    }
}
