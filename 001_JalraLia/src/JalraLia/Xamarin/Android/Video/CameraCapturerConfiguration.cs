/*
 * Exposes a Java camera-capture configuration class and its two nested Java types to .NET through
 * JNI. Each wrapper holds a handle to a Java object. Constructors create that object through the
 * static _members table, and getters call the matching Java method by its name-plus-signature key,
 * turning returned references into managed values or wrappers. The cb_, Get…Handler and n_ members
 * work in the other direction: when Java calls one of these getters on an object whose managed
 * class overrides it, the cached delegate finds the managed peer and returns the managed
 * property's value. Direction and format objects reach the outer constructors only as raw JNI
 * handles.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace JalraLia.Xamarin.Android.Video
{
    /// <summary>
    /// The Register name binds this wrapper to the existing Java class. DoNotGenerateAcw means no
    /// Java class is produced for this type itself, because the Java side already defines it.
    /// </summary>
    [Register("io/agora/rtc2/video/CameraCapturerConfiguration", DoNotGenerateAcw = true)]
    public class CameraCapturerConfiguration : Java.Lang.Object
    {
        /// <summary>
        /// Reads and writes the Java object's field directly through JNI instead of calling
        /// isFollowEncodeDimensionRatio. It can therefore differ from IsFollowEncodeDimensionRatio
        /// if a Java subclass overrides that method. The key names the field followed by its JNI
        /// type code, Z for boolean.
        /// </summary>
        [Register("followEncodeDimensionRatio")]
        public bool FollowEncodeDimensionRatio
        {
            get => _members
                .InstanceFields
                .GetBooleanValue("followEncodeDimensionRatio.Z", this);
            set => _members
                .InstanceFields
                .SetValue("followEncodeDimensionRatio.Z", this, value);
        }

        /// <summary>
        /// Handle of the Java class that _members resolved. The new modifier hides the base
        /// class_ref, so this type reports its own class rather than java.lang.Object's.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// This and the next two overrides report the Java class and managed type this wrapper
        /// binds. The runtime uses them with _members to resolve calls made on instances of this
        /// type.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers? JniPeerMembers {
			get { return _members; }
		}

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this wrapper takes over
        /// the given reference, as GetObject does when it builds a wrapper for a returned handle.
        /// </summary>
        protected CameraCapturerConfiguration(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java configuration object for the given direction and ties this wrapper to
        /// it.
        /// </summary>
        [Register(".ctor", "(Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;)V", "")]
        public unsafe CameraCapturerConfiguration(CameraCapturerConfiguration.CAMERA_DIRECTION cameraDirection) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java itself constructed the object and is now activating
            // its managed peer. Building a second Java object would then orphan the first, so the
            // constructor returns.
            if (Handle != IntPtr.Zero) return;
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                // A null direction is passed to Java as a null reference rather than failing here.
                __args[0] = new Java.Interop.JniArgumentValue((cameraDirection == null) ? IntPtr.Zero : ((Java.Lang.Object)(cameraDirection)).Handle);
                // Passing the runtime type lets a managed subclass get its own Java class instead
                // of the bound one. In that case, this call only allocates the object and
                // FinishCreateInstance runs the Java constructor afterwards.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;)V", (((object)this).GetType()), __args);
                // TransferLocalRef hands the local reference to the wrapper, which keeps its own
                // longer-lived one. SetHandle must run before FinishCreateInstance so that
                // callbacks during construction find this peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;)V", this, __args);
            }
            finally
            {
                // Keeps the direction wrapper, and so the Java reference behind its raw handle,
                // alive until the JNI calls that read __args have finished.
                global::System.GC.KeepAlive(cameraDirection);
            }
        }

        /// <summary>
        /// Same sequence as the single-argument constructor, with both handles passed in signature
        /// order: direction first, then format. Either may be null.
        /// </summary>
        [Register(".ctor", "(Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;Lio/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat;)V", "")]
        public unsafe CameraCapturerConfiguration(CameraCapturerConfiguration.CAMERA_DIRECTION cameraDirection, CameraCapturerConfiguration.CaptureFormat captureFormat) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue((cameraDirection == null) ? IntPtr.Zero : ((Java.Lang.Object)(cameraDirection)).Handle);
                __args[1] = new Java.Interop.JniArgumentValue((captureFormat == null) ? IntPtr.Zero : ((Java.Lang.Object)(captureFormat)).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;Lio/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat;)V", (((object)this).GetType()), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;Lio/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat;)V", this, __args);
            }
            finally
            {
                // Both wrappers must stay reachable, since __args holds only their raw handles.
                global::System.GC.KeepAlive(cameraDirection);
                global::System.GC.KeepAlive(captureFormat);
            }
        }

        /// <summary>
        /// Format-only variant; the Java constructor with this signature decides which direction
        /// applies.
        /// </summary>
        [Register(".ctor", "(Lio/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat;)V", "")]
        public unsafe CameraCapturerConfiguration(CameraCapturerConfiguration.CaptureFormat captureFormat) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero) return;
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue((captureFormat == null) ? IntPtr.Zero : ((Java.Lang.Object)(captureFormat)).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lio/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat;)V", (((object)this).GetType()), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(captureFormat);
            }
        }

        /// <summary>
        /// Delegate created on first request by GetGetCameraDirectionHandler and reused for every
        /// later registration.
        /// </summary>
        static Delegate cb_getCameraDirection;

        /// <summary>
        /// Named in the Register attribute on the CameraDirection getter. The runtime asks for it
        /// when binding Java's getCameraDirection to managed code for a class that overrides the
        /// getter.
        /// </summary>
        static Delegate GetGetCameraDirectionHandler()
        {
            if (cb_getCameraDirection == null)
                cb_getCameraDirection = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetCameraDirection);
            return cb_getCameraDirection;
        }

        /// <summary>
        /// Runs when Java calls getCameraDirection on such an object. It looks up the managed peer
        /// without taking over native__this, which belongs to the calling Java frame, then returns
        /// the managed property, so an override answers the Java call.
        /// </summary>
        static int n_GetCameraDirection(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object
                .GetObject<CameraCapturerConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .CameraDirection;
        }

        /// <summary>
        /// Returns the direction as the plain int that Java's getCameraDirection yields, not as a
        /// CAMERA_DIRECTION wrapper.
        /// </summary>
        public virtual unsafe int CameraDirection
        {
            [Register("getCameraDirection", "()I", "GetGetCameraDirectionHandler")]
            get
            {
                const string __id = "getCameraDirection.()I";
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                    // For an object whose type is exactly this class, the call dispatches
                    // virtually in Java. For a managed subclass, it calls this class's Java method
                    // non-virtually, so a base call from an override does not loop back into that
                    // override.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the isFollowEncodeDimensionRatio callback, filled in once by its
        /// handler getter.
        /// </summary>
        static Delegate cb_isFollowEncodeDimensionRatio;

        static Delegate GetIsFollowEncodeDimensionRatioHandler()
        {
            if (cb_isFollowEncodeDimensionRatio == null)
                cb_isFollowEncodeDimensionRatio = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsFollowEncodeDimensionRatio);
            return cb_isFollowEncodeDimensionRatio;
        }

        /// <summary>
        /// Looks up the managed peer for the calling Java object and returns its
        /// IsFollowEncodeDimensionRatio value.
        /// </summary>
        static bool n_IsFollowEncodeDimensionRatio(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object
                .GetObject<CameraCapturerConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .IsFollowEncodeDimensionRatio;
        }

        /// <summary>
        /// Goes through the Java method, unlike FollowEncodeDimensionRatio, which reads the field
        /// itself.
        /// </summary>
        public virtual unsafe bool IsFollowEncodeDimensionRatio
        {
            [Register("isFollowEncodeDimensionRatio", "()Z", "GetIsFollowEncodeDimensionRatioHandler")]
            get
            {
                const string __id = "isFollowEncodeDimensionRatio.()Z";
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getCaptureFormat callback.
        /// </summary>
        static Delegate cb_getCaptureFormat;

        static Delegate GetGetCaptureFormatHandler()
        {
            if (cb_getCaptureFormat == null)
                cb_getCaptureFormat = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCaptureFormat);
            return cb_getCaptureFormat;
        }

        /// <summary>
        /// Gives Java a new local reference to the Java object behind the managed result. Java
        /// releases that reference once this native call returns.
        /// </summary>
        static IntPtr n_GetCaptureFormat(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CameraCapturerConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCaptureFormat());
        }

        /// <summary>
        /// Fetches the format the Java object holds, as a CaptureFormat wrapper.
        /// </summary>
        [Register("getCaptureFormat", "()Lio/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat;", "GetGetCaptureFormatHandler")]
        public virtual unsafe CameraCapturerConfiguration.CaptureFormat GetCaptureFormat()
        {
            const string __id = "getCaptureFormat.()Lio/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat;";
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetObject takes over the returned local reference and yields a wrapper for it. A
                // Java null comes back as null.
                return Java.Lang.Object.GetObject<CameraCapturerConfiguration.CaptureFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type. It caches the field and method lookups
        /// keyed by strings such as "getCameraDirection.()I", and every member above goes through
        /// it.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/video/CameraCapturerConfiguration", typeof(CameraCapturerConfiguration));

        /// <summary>
        /// Wraps the nested Java enum. Instances come only from Java, through CameraFront,
        /// CameraRear, ValueOf or Values, since the one constructor is internal and wraps an
        /// existing reference.
        /// </summary>
        [Register("io/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION", DoNotGenerateAcw = true)]
        public sealed class CAMERA_DIRECTION : Java.Lang.Enum
        {
            /// <summary>
            /// Each read fetches the static Java constant again and takes over the local reference
            /// it returns. Repeated reads refer to the same Java object.
            /// </summary>
            [Register("CAMERA_FRONT")]
            public static CameraCapturerConfiguration.CAMERA_DIRECTION CameraFront
                => Java.Lang.Object.GetObject<CameraCapturerConfiguration.CAMERA_DIRECTION>(_members
                    .StaticFields
                    .GetObjectValue("CAMERA_FRONT.Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;")
                    .Handle,
                    JniHandleOwnership.TransferLocalRef);

            [Register("CAMERA_REAR")]
            public static CameraCapturerConfiguration.CAMERA_DIRECTION CameraRear
                => Java.Lang.Object.GetObject<CameraCapturerConfiguration.CAMERA_DIRECTION>(_members
                    .StaticFields
                    .GetObjectValue("CAMERA_REAR.Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;")
                    .Handle,
                    JniHandleOwnership.TransferLocalRef);

            /// <summary>
            /// Class handle for the nested enum, resolved through this type's own _members rather
            /// than the outer one.
            /// </summary>
            internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override Java.Interop.JniPeerMembers? JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Used when wrapping an enum constant that Java returned.
            /// </summary>
            internal CAMERA_DIRECTION(IntPtr javaReference, JniHandleOwnership transfer) 
                : base(javaReference, transfer) { }

            public unsafe int Value
            {
                [Register("getValue", "()I", "")]
                get
                {
                    const string __id = "getValue.()I";
                    try
                    {
                        Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                        // Calls getValue on the Java constant and returns its int unchanged.
                        var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Looks up the constant with exactly this name through the enum's static valueOf. By
            /// Java enum rules, an unknown name makes the Java call throw rather than return null.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;", "")]
            public static unsafe CameraCapturerConfiguration.CAMERA_DIRECTION ValueOf(string name)
            {
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                    __args[0] = new Java.Interop.JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;", __args);
                    return Java.Lang.Object.GetObject<CameraCapturerConfiguration.CAMERA_DIRECTION>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // The temporary Java string is deleted whether or not valueOf throws, so
                    // repeated lookups do not pile up local references.
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [Register("values", "()[Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;", "")]
            public static unsafe CameraCapturerConfiguration.CAMERA_DIRECTION[] Values()
            {
                // Java's values() returns a fresh array in declaration order. GetArray copies it
                // into a managed array of wrappers and releases the Java array reference.
                return (CameraCapturerConfiguration.CAMERA_DIRECTION[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lio/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(CameraCapturerConfiguration.CAMERA_DIRECTION));
            }

            /// <summary>
            /// Separate peer table for the nested enum. Its keys name the enum's own members, such
            /// as "CAMERA_FRONT" plus the field type.
            /// </summary>
            static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/video/CameraCapturerConfiguration$CAMERA_DIRECTION", typeof(CameraCapturerConfiguration.CAMERA_DIRECTION));
            
        }


        /// <summary>
        /// Wraps a Java width, height and frame-rate triple. The outer class takes it by handle in
        /// its constructors and returns it from GetCaptureFormat.
        /// </summary>
        [Register("io/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat", DoNotGenerateAcw = true)]
        public class CaptureFormat : Java.Lang.Object
        {
            internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public override Java.Interop.JniPeerMembers? JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java format object, for example the one GetCaptureFormat receives.
            /// </summary>
            protected CaptureFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            [Register(".ctor", "()V", "")]
            public unsafe CaptureFormat() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when Java already built the object and is activating this managed
                // peer.
                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// The three ints pass to Java unchanged, in the order width, height, fps, and are not
            /// range-checked here. Plain ints hold no references, so unlike the outer constructors
            /// nothing needs a KeepAlive.
            /// </summary>
            [Register(".ctor", "(III)V", "")]
            public unsafe CaptureFormat(int width, int height, int fps) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero) return;

                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(width);
                __args[1] = new Java.Interop.JniArgumentValue(height);
                __args[2] = new Java.Interop.JniArgumentValue(fps);
                var __r = _members.InstanceMethods.StartCreateInstance("(III)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(III)V", this, __args);
            }

            /// <summary>
            /// Cached delegate for the getFps callback, built once by GetGetFpsHandler.
            /// </summary>
            static Delegate cb_getFps;

            static Delegate GetGetFpsHandler()
            {
                if (cb_getFps == null)
                    cb_getFps = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetFps);
                return cb_getFps;
            }

            /// <summary>
            /// Returns the managed Fps of the peer behind the calling Java object, so a managed
            /// override answers Java.
            /// </summary>
            static int n_GetFps(IntPtr jnienv, IntPtr native__this)
            {
                return Java.Lang.Object
                    .GetObject<CameraCapturerConfiguration.CaptureFormat>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                    .Fps;
            }

            /// <summary>
            /// Frame rate as the Java object reports it.
            /// </summary>
            public virtual unsafe int Fps
            {
                [Register("getFps", "()I", "GetGetFpsHandler")]
                get
                {
                    const string __id = "getFps.()I";
                    try
                    {
                        Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Cached delegate for the getHeight callback.
            /// </summary>
            static Delegate cb_getHeight;
            static Delegate GetGetHeightHandler()
            {
                if (cb_getHeight == null)
                    cb_getHeight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHeight);
                return cb_getHeight;
            }

            /// <summary>
            /// Routes Java's getHeight call on a managed subclass to its Height property.
            /// </summary>
            static int n_GetHeight(IntPtr jnienv, IntPtr native__this)
            {
                return Java.Lang.Object
                    .GetObject<CameraCapturerConfiguration.CaptureFormat>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                    .Height;
            }

            /// <summary>
            /// Height as the Java object reports it.
            /// </summary>
            public virtual unsafe int Height
            {
                [Register("getHeight", "()I", "GetGetHeightHandler")]
                get
                {
                    const string __id = "getHeight.()I";
                    try
                    {
                        Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Cached delegate for the getWidth callback.
            /// </summary>
            static Delegate cb_getWidth;
            static Delegate GetGetWidthHandler()
            {
                if (cb_getWidth == null)
                    cb_getWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetWidth);
                return cb_getWidth;
            }

            /// <summary>
            /// Routes Java's getWidth call on a managed subclass to its Width property.
            /// </summary>
            static int n_GetWidth(IntPtr jnienv, IntPtr native__this)
            {
                return Java.Lang.Object
                    .GetObject<CameraCapturerConfiguration.CaptureFormat>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                    .Width;
            }

            /// <summary>
            /// Width as the Java object reports it.
            /// </summary>
            public virtual unsafe int Width
            {
                [Register("getWidth", "()I", "GetGetWidthHandler")]
                get
                {
                    const string __id = "getWidth.()I";
                    try
                    {
                        Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Peer table for the nested format class. Field and method keys resolve against this
            /// class, not the outer one.
            /// </summary>
            static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/video/CameraCapturerConfiguration$CaptureFormat", typeof(CameraCapturerConfiguration.CaptureFormat));
        }
    }
}
