/*
 * Wraps a Java image description with public fields alpha, x, y, width, height, zOrder and url.
 * Each property reads or writes one field directly through JNI field accessors keyed by name and
 * signature. No Java method runs apart from the two constructors, so these properties run no Java
 * code and cannot be overridden. The int and double fields pass by value; only url needs a Java
 * string to be created and freed.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Org.Json;

namespace JalraLia.Xamarin.Android.Video
{
    /// <summary>
    /// Binds to the named Java class without generating a Java wrapper class for this type.
    /// </summary>
    [Register("io/agora/rtc2/video/AgoraImage", DoNotGenerateAcw = true)]
    public class AgoraImage : Java.Lang.Object
    {
        /// <summary>
        /// Double field with signature "D", read and written as a raw value with no range check
        /// here.
        /// </summary>
        [Register("alpha")]
        public double Alpha
        {
            get
            {
                return _members.InstanceFields.GetDoubleValue("alpha.D", this);
            }
            set
            {
                _members.InstanceFields.SetValue("alpha.D", this, value);
            }
        }

        /// <summary>
        /// Int fields use the "I" signature, and the key string must match the Java field's name
        /// and type or the field cannot be found.
        /// </summary>
        [Register("height")]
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

        [Register("url")]
        public string Url
        {
            get
            {
                // Converts the Java string to a managed string; TransferLocalRef lets GetString
                // free the local reference after copying.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("url.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A temporary Java string is made for the write and deleted in finally; the field
                // keeps its own reference.
                IntPtr local_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("url.Ljava/lang/String;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [Register("width")]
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

        [Register("x")]
        public int X
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("x.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("x.I", this, value);
            }
        }

        [Register("y")]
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

        /// <summary>
        /// Plain int field like X and Y; any meaning of the value is decided on the Java side.
        /// </summary>
        [Register("zOrder")]
        public int ZOrder
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("zOrder.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("zOrder.I", this, value);
            }
        }

        /// <summary>
        /// Member table for the image class path; every field accessor above resolves through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/video/AgoraImage", typeof(AgoraImage));

        /// <summary>
        /// Raw JNI handle of the Java class, for other bindings in the assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class this binding level stands for, for the runtime's dispatch on
        /// subclasses.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object when one reaches managed code without a peer.
        /// </summary>
        protected AgoraImage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AgoraImage() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means the Java side created this peer, so no second Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates the Java object through its String constructor, so the url is set by Java during
        /// construction rather than through the Url property.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe AgoraImage(string url) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The temporary Java string stays alive through both creation steps and is deleted in
            // finally, even if construction throws.
            IntPtr local_url = JNIEnv.NewString(url);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(local_url);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", ((object)this).GetType(), __args);
                // Attaching the handle before FinishCreateInstance lets callbacks from the Java
                // constructor find this peer.
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(local_url);
            }
        }

    }
}
