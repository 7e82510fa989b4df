/*
 * Wraps a Java configuration object for a low-quality video stream as a managed peer. It can be
 * created empty, or from dimensions, a bitrate and a framerate passed to the matching Java
 * constructor. Its values are read through virtual Java getters, plus a Dimensions property that
 * reads and writes the Java field directly. Every lookup resolves through the static _members
 * table bound to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JalraLia.Xamarin.Android.Video;

namespace JalraLia.Xamarin.Android
{
    /// <summary>
    /// Configuration of the low-quality video stream.
    /// </summary>
    [Register("io/agora/rtc2/SimulcastStreamConfig", DoNotGenerateAcw = true)]
    public class SimulcastStreamConfig : Java.Lang.Object
    {
        /// <summary>
        /// Wraps an existing Java instance without constructing a new one.
        /// </summary>
        protected SimulcastStreamConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Runs the Java no-argument constructor unless a handle was already attached during base
        /// construction.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe SimulcastStreamConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var nRef = ((global::Java.Interop.IJavaPeerable)this).JniPeerMembers.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);

            this.SetHandle(nRef.Handle, JniHandleOwnership.TransferLocalRef);
            ((global::Java.Interop.IJavaPeerable)this).JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The signature (L…VideoDimensions;II)V takes a dimensions object and two ints, bitrate
        /// then framerate, and returns nothing.
        /// </summary>
        [Register(".ctor", "(Lio/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions;II)V", "")]
        public unsafe SimulcastStreamConfig(global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.VideoDimensions? dimensions, int bitrate, int framerate) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Reserves three JNI argument slots on the stack, filled in the Java parameter
                // order; stackalloc needs the unsafe context this constructor declares.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // A null dimensions becomes IntPtr.Zero, which Java receives as null. Otherwise
                // the wrapper's own handle is passed without creating a new reference.
                __args[0] = new global::Java.Interop.JniArgumentValue((dimensions == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dimensions).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(bitrate);
                __args[2] = new global::Java.Interop.JniArgumentValue(framerate);
                // Follows the same allocate, attach and construct order as the parameterless
                // constructor, with __args passed to both steps.
                var __rm = _members.InstanceMethods.StartCreateInstance("(Lio/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions;II)V", this.GetType(), __args);
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lio/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions;II)V", this, __args);
            }
            finally
            {
                // Keeps the dimensions wrapper reachable until the Java constructor has returned.
                // Otherwise its handle, already read into __args, could be released by collection
                // while Java is still using it.
                GC.KeepAlive(dimensions);
            }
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
        /// Read from Java on every access; nothing is cached in the wrapper.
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
            var __this = global::Java.Lang.Object.GetObject<SimulcastStreamConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Bitrate;
        }
#pragma warning restore 0169

        unsafe static Delegate? cb_getDimensionsHeight;

        /// <summary>
        /// DimensionsHeight and DimensionsWidth come from Java methods, separate from the
        /// Dimensions field below, and this wrapper does not link the two.
        /// </summary>
        public virtual unsafe int DimensionsHeight
        {
            [Register("getDimensionsHeight", "()I", "GetGetDimensionsHeightHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getDimensionsHeight.()I", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetDimensionsHeightHandler()
        {
            if (cb_getDimensionsHeight is null)
                cb_getDimensionsHeight = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetDimensionsHeight);
            return cb_getDimensionsHeight;
        }

        private static int n_GetDimensionsHeight(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SimulcastStreamConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DimensionsHeight;
        }
#pragma warning restore 0169

        unsafe static Delegate? cb_getDimensionsWidth;

        public virtual unsafe int DimensionsWidth
        {
            [Register("getDimensionsWidth", "()I", "GetGetDimensionsWidthHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getDimensionsWidth.()I", this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetDimensionsWidthHandler()
        {
            if (cb_getDimensionsWidth is null)
                cb_getDimensionsWidth = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetDimensionsWidth);
            return cb_getDimensionsWidth;
        }

        private static int n_GetDimensionsWidth(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<SimulcastStreamConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DimensionsWidth;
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
            var __this = global::Java.Lang.Object.GetObject<SimulcastStreamConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Framerate;
        }
#pragma warning restore 0169

        /// <summary>
        /// Accesses the Java field dimensions directly, so no Java getter or setter runs.
        /// </summary>
        [Register("dimensions")]
        public global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.VideoDimensions? Dimensions
        {
            get
            {
                // The field read returns a local reference, which GetObject takes over with
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.VideoEncoderConfiguration.VideoDimensions>(_members.InstanceFields.GetObjectValue("dimensions.Lio/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Makes a local reference for value, stores it in the field and deletes it in
                // finally. The Java field holds its own reference, so the local one is not needed
                // once the call returns.
                var __v = JNIEnv.ToLocalJniHandle(value); try { _members.InstanceFields.SetValue("dimensions.Lio/agora/rtc2/video/VideoEncoderConfiguration$VideoDimensions;", this, new JniObjectReference(__v)); } finally { JNIEnv.DeleteLocalRef(__v); }
            }
        }

        /// <summary>
        /// Member table for this Java class; the constructor, getters and field access all resolve
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/SimulcastStreamConfig", typeof(SimulcastStreamConfig));
    }
}
