/*
 * Wraps a Java screen-sharing configuration object and its two nested Java classes, which hold
 * audio and video capture settings, as managed peers. Each wrapper holds a JNI handle to its Java
 * instance. Every field or method access goes through the class's static _members table, which
 * finds Java members by a "name.signature" key. The two boolean flags can be reached two ways:
 * CaptureAudio and CaptureVideo read and write the Java fields directly, while IsCaptureAudio and
 * IsCaptureVideo call the Java methods. Each virtual getter also has a cached delegate and a
 * static n_ method, through which Java can call back into a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// The configuration for the screen sharing, including audio sharing and video sharing.
    /// </summary>
    [Register("io/agora/rtc2/ScreenCaptureParameters", DoNotGenerateAcw = true)]
    public class ScreenCaptureParameters : Java.Lang.Object
    {
        /// <summary>
        /// Lets the runtime wrap a Java instance that already exists, so no Java object is created
        /// here. The transfer argument says whether this peer takes over the given reference or
        /// leaves it with the caller.
        /// </summary>
        protected ScreenCaptureParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance with the no-argument constructor, whose JNI signature is
        /// ()V. The base call starts with no handle, so the creation below runs only if nothing was
        /// attached during base construction.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ScreenCaptureParameters() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the peer was already bound to a Java object during base
            // construction, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            // Allocation and construction are split into two steps. StartCreateInstance is given
            // the runtime type, so a managed subclass is created as its own Java type. The handle
            // is then stored before FinishCreateInstance runs the Java constructor, so any
            // callback made during construction can find this peer.
            var nRef = ((global::Java.Interop.IJavaPeerable)this).JniPeerMembers.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);

            // TransferLocalRef hands the local reference to this peer, which keeps its own
            // reference and frees the local one. The Java constructor must still run next, because
            // until then the object is only allocated.
            this.SetHandle(nRef.Handle, JniHandleOwnership.TransferLocalRef);
            ((global::Java.Interop.IJavaPeerable)this).JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Reads and writes the Java field captureAudio directly; the Z in the key is the JNI code
        /// for boolean. No Java method runs, so unlike IsCaptureAudio this does not go through any
        /// override of the getter.
        /// </summary>
        [Register("captureAudio")]
        public bool CaptureAudio
        {
            get { return (bool)_members.InstanceFields.GetBooleanValue("captureAudio.Z", this); }
            set { _members.InstanceFields.SetValue("captureAudio.Z", this, value); }
        }
        /// <summary>
        /// Uses the same direct field access as CaptureAudio, for the captureVideo field. Setting
        /// it changes the Java object at once, and no managed copy is kept.
        /// </summary>
        [Register("captureVideo")]
        public bool CaptureVideo
        {
            get { return (bool)_members.InstanceFields.GetBooleanValue("captureVideo.Z", this); }
            set { _members.InstanceFields.SetValue("captureVideo.Z", this, value); }
        }

        /// <summary>
        /// Handle of the Java class this wrapper is bound to, read from the shared _members table
        /// and the same for every instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this type's member table, so its field and method
        /// lookups resolve against this Java class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this reports this binding's Java class and managed type to
        /// the base class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed callback of isCaptureAudio. It stays null until
        /// GetIsCaptureAudioHandler first runs.
        /// </summary>
        unsafe static Delegate? cb_isCaptureAudio;

        /// <summary>
        /// Calls the Java method isCaptureAudio as a virtual call, so an override in a subclass is
        /// honored. The result can therefore differ from the raw captureAudio field whenever such
        /// an override exists.
        /// </summary>
        public virtual unsafe bool IsCaptureAudio
        {
            // The third Register argument names the handler the runtime asks for when Java must
            // call a managed override of this getter.
            [Register("isCaptureAudio", "()Z", "GetIsCaptureAudioHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCaptureAudio.()Z", this, null);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on the first request and returns the same one afterward.
        /// JNINativeWrapper wraps n_IsCaptureAudio so that managed exceptions are handled at the
        /// JNI boundary.
        /// </summary>
        static Delegate GetIsCaptureAudioHandler()
        {
            if (cb_isCaptureAudio is null)
                cb_isCaptureAudio = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsCaptureAudio);
            return cb_isCaptureAudio;
        }

        /// <summary>
        /// Entry point that Java calls. It looks up the managed peer for native__this with
        /// DoNotTransfer, because that reference belongs to the calling JNI frame. It then reads
        /// the virtual property, so a managed override supplies the answer.
        /// </summary>
        private static bool n_IsCaptureAudio(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ScreenCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsCaptureAudio;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the isCaptureVideo callback delegate, filled by GetIsCaptureVideoHandler.
        /// </summary>
        unsafe static Delegate? cb_isCaptureVideo;

        /// <summary>
        /// Follows the same virtual Java call pattern as IsCaptureAudio, for the Java method
        /// isCaptureVideo.
        /// </summary>
        public virtual unsafe bool IsCaptureVideo
        {
            [Register("isCaptureVideo", "()Z", "GetIsCaptureVideoHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isCaptureVideo.()Z", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetIsCaptureVideoHandler()
        {
            if (cb_isCaptureVideo is null)
                cb_isCaptureVideo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsCaptureVideo);
            return cb_isCaptureVideo;
        }

        private static bool n_IsCaptureVideo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ScreenCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsCaptureVideo;
        }
#pragma warning restore 0169

        unsafe static Delegate? cb_getAudioCaptureParameters;

        /// <summary>
        /// The signature ()L…; stands for a no-argument method that returns an object of the nested
        /// Java type; the $ in the name marks a nested class.
        /// </summary>
        [Register("getAudioCaptureParameters", "()Lio/agora/rtc2/ScreenCaptureParameters$AudioCaptureParameters;", "GetGetAudioCaptureParametersHandler")]
        public virtual unsafe global::JalraLia.Xamarin.Android.ScreenCaptureParameters.AudioCaptureParameters? GetAudioCaptureParameters()
        {
            // The local reference returned by the Java call goes to GetObject with
            // TransferLocalRef. The resulting wrapper owns it, so the caller does not free it.
            return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ScreenCaptureParameters.AudioCaptureParameters>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAudioCaptureParameters.()Lio/agora/rtc2/ScreenCaptureParameters$AudioCaptureParameters;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        static Delegate GetGetAudioCaptureParametersHandler()
        {
            if (cb_getAudioCaptureParameters is null)
                cb_getAudioCaptureParameters = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAudioCaptureParameters);
            return cb_getAudioCaptureParameters;
        }

        private static IntPtr n_GetAudioCaptureParameters(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ScreenCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to the Java object behind the
            // managed result, which is what a JNI method returning an object must hand back.
            return JNIEnv.ToLocalJniHandle(__this.GetAudioCaptureParameters());
        }
#pragma warning restore 0169

        unsafe static Delegate? cb_getVideoCaptureParameters;

        [Register("getVideoCaptureParameters", "()Lio/agora/rtc2/ScreenCaptureParameters$VideoCaptureParameters;", "GetGetVideoCaptureParametersHandler")]
        public virtual unsafe global::JalraLia.Xamarin.Android.ScreenCaptureParameters.VideoCaptureParameters? GetVideoCaptureParameters()
        {
            // Uses the same ownership transfer as GetAudioCaptureParameters and wraps the returned
            // object as a VideoCaptureParameters peer.
            return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ScreenCaptureParameters.VideoCaptureParameters>(_members.InstanceMethods.InvokeVirtualObjectMethod("getVideoCaptureParameters.()Lio/agora/rtc2/ScreenCaptureParameters$VideoCaptureParameters;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

#pragma warning disable 0169
        static Delegate GetGetVideoCaptureParametersHandler()
        {
            if (cb_getVideoCaptureParameters is null)
                cb_getVideoCaptureParameters = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetVideoCaptureParameters);
            return cb_getVideoCaptureParameters;
        }

        private static IntPtr n_GetVideoCaptureParameters(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<ScreenCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.GetVideoCaptureParameters());
        }
#pragma warning restore 0169

        /// <summary>
        /// Member table keyed by the Java class name. Every field and method access above resolves
        /// through it, and each nested class keeps a separate table for its own Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/ScreenCaptureParameters", typeof(ScreenCaptureParameters));

        /// <summary>
        /// The audio capture configuration for the audio share.
        /// </summary>
        [Register("io/agora/rtc2/ScreenCaptureParameters$AudioCaptureParameters", DoNotGenerateAcw = true)]
        public class AudioCaptureParameters : Java.Lang.Object
        {
            protected AudioCaptureParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java AudioCaptureParameters with its no-argument constructor. It follows
            /// the same order as the outer constructor: allocate, attach the handle, then
            /// construct.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe AudioCaptureParameters() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var nRef = ((global::Java.Interop.IJavaPeerable)this).JniPeerMembers.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);

                this.SetHandle(nRef.Handle, JniHandleOwnership.TransferLocalRef);
                ((global::Java.Interop.IJavaPeerable)this).JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            unsafe static Delegate? cb_getCaptureSignalVolume;

            /// <summary>
            /// Reads getCaptureSignalVolume through a virtual int call (JNI code I). The value is
            /// whatever the Java object reports, and this wrapper applies no range check.
            /// </summary>
            public virtual unsafe int CaptureSignalVolume
            {
                [Register("getCaptureSignalVolume", "()I", "GetGetCaptureSignalVolumeHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getCaptureSignalVolume.()I", this, null);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetCaptureSignalVolumeHandler()
            {
                if (cb_getCaptureSignalVolume is null)
                    cb_getCaptureSignalVolume = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetCaptureSignalVolume);
                return cb_getCaptureSignalVolume;
            }

            /// <summary>
            /// Java calls this when a managed subclass overrides CaptureSignalVolume, and it
            /// returns that override's value.
            /// </summary>
            private static int n_GetCaptureSignalVolume(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<AudioCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.CaptureSignalVolume;
            }
#pragma warning restore 0169

            unsafe static Delegate? cb_getChannels;

            public virtual unsafe int Channels
            {
                [Register("getChannels", "()I", "GetGetChannelsHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getChannels.()I", this, null);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetChannelsHandler()
            {
                if (cb_getChannels is null)
                    cb_getChannels = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetChannels);
                return cb_getChannels;
            }

            private static int n_GetChannels(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<AudioCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.Channels;
            }
#pragma warning restore 0169

            unsafe static Delegate? cb_getSampleRate;

            /// <summary>
            /// Like CaptureSignalVolume and Channels, this value is read-only from managed code.
            /// This type has no setter, so the value can only change on the Java side.
            /// </summary>
            public virtual unsafe int SampleRate
            {
                [Register("getSampleRate", "()I", "GetGetSampleRateHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getSampleRate.()I", this, null);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetSampleRateHandler()
            {
                if (cb_getSampleRate is null)
                    cb_getSampleRate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetSampleRate);
                return cb_getSampleRate;
            }

            private static int n_GetSampleRate(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<AudioCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.SampleRate;
            }
#pragma warning restore 0169

            /// <summary>
            /// Bound to the nested Java class, so these getters resolve against
            /// AudioCaptureParameters and not against the outer class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/ScreenCaptureParameters$AudioCaptureParameters", typeof(AudioCaptureParameters));
        }

        /// <summary>
        /// The video capture configuration for the video share.
        /// </summary>
        [Register("io/agora/rtc2/ScreenCaptureParameters$VideoCaptureParameters", DoNotGenerateAcw = true)]
        public class VideoCaptureParameters : Java.Lang.Object
        {
            protected VideoCaptureParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java VideoCaptureParameters with its no-argument constructor, using the
            /// same allocate, attach and construct order.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe VideoCaptureParameters() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var nRef = ((global::Java.Interop.IJavaPeerable)this).JniPeerMembers.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);

                this.SetHandle(nRef.Handle, JniHandleOwnership.TransferLocalRef);
                ((global::Java.Interop.IJavaPeerable)this).JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            unsafe static Delegate? cb_getBitrate;

            /// <summary>
            /// Each getter in this class makes a fresh virtual Java call, and nothing is cached in
            /// the wrapper.
            /// </summary>
            public virtual unsafe int Bitrate
            {
                [Register("getBitrate", "()I", "GetGetBitrateHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getBitrate.()I", this, null);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetBitrateHandler()
            {
                if (cb_getBitrate is null)
                    cb_getBitrate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetBitrate);
                return cb_getBitrate;
            }

            private static int n_GetBitrate(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<VideoCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.Bitrate;
            }
#pragma warning restore 0169

            unsafe static Delegate? cb_getContentHint;

            /// <summary>
            /// Returned as a raw int; this wrapper defines no mapping of its values.
            /// </summary>
            public virtual unsafe int ContentHint
            {
                [Register("getContentHint", "()I", "GetGetContentHintHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getContentHint.()I", this, null);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetContentHintHandler()
            {
                if (cb_getContentHint is null)
                    cb_getContentHint = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetContentHint);
                return cb_getContentHint;
            }

            private static int n_GetContentHint(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<VideoCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.ContentHint;
            }
#pragma warning restore 0169

            unsafe static Delegate? cb_getFramerate;

            public virtual unsafe int Framerate
            {
                [Register("getFramerate", "()I", "GetGetFramerateHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getFramerate.()I", this, null);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetFramerateHandler()
            {
                if (cb_getFramerate is null)
                    cb_getFramerate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetFramerate);
                return cb_getFramerate;
            }

            private static int n_GetFramerate(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<VideoCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.Framerate;
            }
#pragma warning restore 0169

            unsafe static Delegate? cb_getHeight;

            /// <summary>
            /// Height and Width are read separately, so two reads are not guaranteed to reflect the
            /// same moment if the Java object changes in between.
            /// </summary>
            public virtual unsafe int Height
            {
                [Register("getHeight", "()I", "GetGetHeightHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getHeight.()I", this, null);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetHeightHandler()
            {
                if (cb_getHeight is null)
                    cb_getHeight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHeight);
                return cb_getHeight;
            }

            private static int n_GetHeight(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<VideoCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.Height;
            }
#pragma warning restore 0169

            unsafe static Delegate? cb_getWidth;

            public virtual unsafe int Width
            {
                [Register("getWidth", "()I", "GetGetWidthHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getWidth.()I", this, null);
                }
            }

#pragma warning disable 0169
            static Delegate GetGetWidthHandler()
            {
                if (cb_getWidth is null)
                    cb_getWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetWidth);
                return cb_getWidth;
            }

            private static int n_GetWidth(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<VideoCaptureParameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.Width;
            }
#pragma warning restore 0169

            /// <summary>
            /// Member table for the nested video class; the getters above resolve their Java
            /// methods here.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/ScreenCaptureParameters$VideoCaptureParameters", typeof(VideoCaptureParameters));
        }
    }
}
