/*
 * Binds the Java LocalTranscoderConfiguration class and its nested TranscodingVideoStream class,
 * exposing their Java fields as C# properties. A configuration holds a list of stream entries, a
 * video encoder configuration for output and a primary-camera sync flag. Every property reads or
 * writes the Java field on each access through a static _members descriptor, so nothing is cached
 * on the managed side. Object setters turn the value into a temporary JNI local reference, store
 * it in the field and release that reference in finally. Object getters pass ownership of the
 * fetched reference to the wrapper they return.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace JalraLia.Xamarin.Android
{
    [global::Android.Runtime.Register("io/agora/rtc2/LocalTranscoderConfiguration", DoNotGenerateAcw = true)]
    public class LocalTranscoderConfiguration : Java.Lang.Object
    {
        /// <summary>
        /// Shared by all members of the outer class and keyed by the Java class name.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/agora/rtc2/LocalTranscoderConfiguration", typeof(LocalTranscoderConfiguration));

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer decides ownership of the reference.
        /// </summary>
        protected LocalTranscoderConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe LocalTranscoderConfiguration() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java no-argument constructor runs first, SetHandle takes the local reference,
            // and then FinishCreateInstance completes the pairing.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register("syncWithPrimaryCamera")]
        public bool SyncWithPrimaryCamera
        {
            get
            {
                // .Z marks a boolean field, which is read straight from the Java object.
                return _members.InstanceFields.GetBooleanValue("syncWithPrimaryCamera.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("syncWithPrimaryCamera.Z", this, value);
            }
        }

        [global::Android.Runtime.Register("transcodingVideoStreams")]
        public System.Collections.IList TranscodingVideoStreams
        {
            get
            {
                // Reads the field, whose descriptor names the concrete java/util/ArrayList class,
                // and wraps it as a JavaList. TransferLocalRef hands the fetched local reference
                // to that wrapper.
                return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("transcodingVideoStreams.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle gives a local reference for a Java list built from the managed
                // IList.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("transcodingVideoStreams.Ljava/util/ArrayList;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Deleting the local reference in finally keeps repeated setter calls from
                    // filling the JNI local reference table. The Java field still holds the list
                    // it was given.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [global::Android.Runtime.Register("videoOutputConfiguration")]
        public global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration VideoOutputConfiguration
        {
            get
            {
                // The descriptor names the video VideoEncoderConfiguration class, and GetObject
                // wraps the fetched reference, taking ownership through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration>(_members.InstanceFields.GetObjectValue("videoOutputConfiguration.Lio/agora/rtc2/video/VideoEncoderConfiguration;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts the managed object to a local reference for the Java field; that
                // reference is released in finally after the store.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("videoOutputConfiguration.Lio/agora/rtc2/video/VideoEncoderConfiguration;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The nested Java class is written with $, and DoNotGenerateAcw means no Android callable
        /// wrapper is produced for it.
        /// </summary>
        [global::Android.Runtime.Register("io/agora/rtc2/LocalTranscoderConfiguration$TranscodingVideoStream", DoNotGenerateAcw = true)]
        public class TranscodingVideoStream : Java.Lang.Object
        {
            /// <summary>
            /// Inside this nested class, this _members hides the outer class's field of the same
            /// name. Every property below therefore resolves against the TranscodingVideoStream
            /// Java class.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/agora/rtc2/LocalTranscoderConfiguration$TranscodingVideoStream", typeof(LocalTranscoderConfiguration.TranscodingVideoStream));

            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when wrapping an existing Java object; transfer decides ownership of the
            /// reference.
            /// </summary>
            protected TranscodingVideoStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe TranscodingVideoStream() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already set means the Java object exists, so no second one is
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                // Same three-step order as the outer constructor: create the Java object, take
                // over its handle, then finish the pairing.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            [global::Android.Runtime.Register("alpha")]
            public double Alpha
            {
                get
                {
                    // D is the JNI code for double. The setter applies no range check, so a value
                    // such as 1.5 is stored exactly as given.
                    return _members.InstanceFields.GetDoubleValue("alpha.D", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("alpha.D", this, value);
                }
            }

            [global::Android.Runtime.Register("height")]
            public int Height
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("height.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("height.I", this, value);
                }
            }

            [global::Android.Runtime.Register("imageUrl")]
            public string ImageUrl
            {
                get
                {
                    // GetString converts the Java string, and TransferLocalRef lets it release the
                    // fetched local reference.
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("imageUrl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // NewString creates a Java string as a local reference. It is deleted in
                    // finally once the field holds the string.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        _members.InstanceFields.SetValue("imageUrl.Ljava/lang/String;", this, new JniObjectReference(native_value));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            [global::Android.Runtime.Register("mediaPlayerId")]
            public int MediaPlayerId
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("mediaPlayerId.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("mediaPlayerId.I", this, value);
                }
            }

            [global::Android.Runtime.Register("mirror")]
            public bool Mirror
            {
                get
                {
                    // .Z is a boolean field.
                    return _members.InstanceFields.GetBooleanValue("mirror.Z", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("mirror.Z", this, value);
                }
            }

            [global::Android.Runtime.Register("remoteUserUid")]
            public int RemoteUserUid
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("remoteUserUid.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("remoteUserUid.I", this, value);
                }
            }

            [global::Android.Runtime.Register("sourceType")]
            public global::JalraLia.Xamarin.Android.Constants.VideoSourceType SourceType
            {
                get
                {
                    // sourceType is an object field, so the getter wraps a
                    // Constants.VideoSourceType peer instead of reading an int.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType>(_members.InstanceFields.GetObjectValue("sourceType.Lio/agora/rtc2/Constants$VideoSourceType;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Turns the enum-like peer into a local reference for the field store and
                    // releases it in finally.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("sourceType.Lio/agora/rtc2/Constants$VideoSourceType;", this, new JniObjectReference(native_value));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            [global::Android.Runtime.Register("width")]
            public int Width
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("width.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("width.I", this, value);
                }
            }

            [global::Android.Runtime.Register("x")]
            public int X
            {
                get
                {
                    // Both x and y are plain int fields that the code writes without any bounds
                    // check.
                    return _members.InstanceFields.GetInt32Value("x.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("x.I", this, value);
                }
            }

            [global::Android.Runtime.Register("y")]
            public int Y
            {
                get
                {
                    return _members.InstanceFields.GetInt32Value("y.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("y.I", this, value);
                }
            }

            [global::Android.Runtime.Register("zOrder")]
            public int ZOrder
            {
                get
                {
                    // zOrder is stored as given; nothing here compares it against the z order of
                    // other streams.
                    return _members.InstanceFields.GetInt32Value("zOrder.I", this);
                }
                set
                {
                    _members.InstanceFields.SetValue("zOrder.I", this, value);
                }
            }
        }
    }
}
