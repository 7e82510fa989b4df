/*
 * Wraps a Java video denoising options object so managed code can create one and read or write its
 * mode and level integers. Both properties go straight to the Java object's int fields on every
 * access, so no managed copy can go stale. The public constructors create the Java peer through
 * the shared static member table and then bind this wrapper to it, while the protected constructor
 * wraps a Java object that already exists.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android.Video
{
    [global::Android.Runtime.Register("io/agora/rtc2/video/VideoDenoiserOptions", DoNotGenerateAcw = true)]
    public class VideoDenoiserOptions : global::Java.Lang.Object
    {
        /// <summary>
        /// The mode constants (auto, manual) and the level constants (high quality, fast, strength)
        /// share the values 0 and 1, so a bare number only makes sense alongside the property it is
        /// stored in.
        /// </summary>
        [global::Android.Runtime.Register("VIDEO_DENOISER_AUTO")]
        public const int VideoDenoiserAuto = 0;
        [global::Android.Runtime.Register("VIDEO_DENOISER_LEVEL_FAST")]
        public const int VideoDenoiserLevelFast = 1;
        [global::Android.Runtime.Register("VIDEO_DENOISER_LEVEL_HIGH_QUALITY")]
        public const int VideoDenoiserLevelHighQuality = 0;
        [global::Android.Runtime.Register("VIDEO_DENOISER_LEVEL_STRENGTH")]
        public const int VideoDenoiserLevelStrength = 2;
        [global::Android.Runtime.Register("VIDEO_DENOISER_MANUAL")]
        public const int VideoDenoiserManual = 1;

        [global::Android.Runtime.Register("denoiserLevel")]
        public int DenoiserLevel
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("denoiserLevel.I", this);

            }
            set
            {
                _members.InstanceFields.SetValue("denoiserLevel.I", this, value);
            }
        }
        [global::Android.Runtime.Register("denoiserMode")]
        public int DenoiserMode
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("denoiserMode.I", this);

            }
            set
            {
                _members.InstanceFields.SetValue("denoiserMode.I", this, value);
            }
        }

        /// <summary>
        /// Same handle as ThresholdClass: the JNI reference to the Java class, resolved through
        /// _members.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }


        /// <summary>
        /// Used when a Java reference already exists; transfer decides whether this wrapper takes
        /// over that reference or leaves it with the caller.
        /// </summary>
        protected VideoDenoiserOptions(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe VideoDenoiserOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a peer was already attached during construction, so creating
            // a second Java object is skipped.
            if (Handle != (IntPtr) 0)
                return;

            var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef makes this wrapper own the local JNI reference returned by
            // StartCreateInstance.
            SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor whose "()V" signature matches the instance created above.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(II)V", "")]
        public unsafe VideoDenoiserOptions(int mode, int level) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != (IntPtr) 0)
                return;

            // Two slots on the stack, in the same order as the "(II)V" signature: mode first, then
            // level.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args [0] = new global::Java.Interop.JniArgumentValue (mode);
            __args [1] = new global::Java.Interop.JniArgumentValue (level);
            var __ret = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
            SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);

        }

        /// <summary>
        /// The Java class path given here must match the Register attribute on the class, because
        /// every field, constructor and handle lookup above goes through this table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/agora/rtc2/video/VideoDenoiserOptions", typeof(VideoDenoiserOptions));
    }
}
