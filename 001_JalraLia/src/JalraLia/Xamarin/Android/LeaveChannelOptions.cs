/*
 * Binds the Java LeaveChannelOptions class, which holds three boolean switches. Each switch is
 * exposed twice: as a read-write property on the Java field, and as a read-only virtual property
 * that calls the Java isX method. The field properties read and write the Java field on every
 * access, and nothing is cached on the managed side. Each isX getter has a cached static delegate
 * and an n_ callback, so Java can reach a managed override of that getter.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android
{
    [global::Android.Runtime.Register ("io/agora/rtc2/LeaveChannelOptions", DoNotGenerateAcw = true)]
    public class LeaveChannelOptions : Java.Lang.Object
    {
        /// <summary>
        /// Every field and method lookup below goes through this descriptor, keyed by the Java
        /// class name.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/LeaveChannelOptions", typeof (LeaveChannelOptions));

        /// <summary>
        /// Returns the raw JNI class handle, the same value ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; transfer decides ownership of the reference.
        /// </summary>
        protected LeaveChannelOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe LeaveChannelOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Runs the Java no-argument constructor for the runtime type. SetHandle then takes
            // over the local reference, and FinishCreateInstance completes the pairing, so these
            // three steps must stay in this order.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public virtual unsafe bool IsStopAllEffect {
            [Register ("isStopAllEffect", "()Z", "GetIsStopAllEffectHandler")]
            get {
                // The key joins the method name and its JNI signature, ()Z, which means no
                // arguments and a boolean return. The call is virtual, so an override on the Java
                // side is used.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStopAllEffect.()Z", this, null);
            }
        }

        /// <summary>
        /// Holds the callback delegate, so CreateDelegate runs only on the first request and later
        /// requests reuse the same delegate.
        /// </summary>
        static Delegate cb_isStopAllEffect;
#pragma warning disable 0169
        /// <summary>
        /// Named in the getter's Register attribute, the runtime calls this by name to get the
        /// callback for a managed subclass that overrides IsStopAllEffect.
        /// </summary>
        static Delegate GetIsStopAllEffectHandler ()
        {
            if (cb_isStopAllEffect == null)
                cb_isStopAllEffect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStopAllEffect);
            return cb_isStopAllEffect;
        }

        /// <summary>
        /// The entry point when Java calls in. It finds the managed wrapper for native__this
        /// without taking ownership of the reference and reads the property, so an override runs.
        /// </summary>
        static bool n_IsStopAllEffect (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<LeaveChannelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStopAllEffect;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("stopAllEffect")]
        public bool StopAllEffect {
            get {
                // Reads the field directly, where .Z marks its boolean type, so no Java method is
                // called.
                return _members.InstanceFields.GetBooleanValue ("stopAllEffect.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("stopAllEffect.Z", this, value);
            }
        }

        public virtual unsafe bool IsStopAudioMixing {
            [Register ("isStopAudioMixing", "()Z", "GetIsStopAudioMixingHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStopAudioMixing.()Z", this, null);
            }
        }

        static Delegate cb_isStopAudioMixing;
#pragma warning disable 0169
        /// <summary>
        /// Follows the same caching and callback pattern as the stopAllEffect getter.
        /// </summary>
        static Delegate GetIsStopAudioMixingHandler ()
        {
            if (cb_isStopAudioMixing == null)
                cb_isStopAudioMixing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStopAudioMixing);
            return cb_isStopAudioMixing;
        }

        static bool n_IsStopAudioMixing (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<LeaveChannelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStopAudioMixing;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("stopAudioMixing")]
        public bool StopAudioMixing {
            get {
                // Direct field access; it does not go through IsStopAudioMixing.
                return _members.InstanceFields.GetBooleanValue ("stopAudioMixing.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("stopAudioMixing.Z", this, value);
            }
        }

        public virtual unsafe bool IsStopMicrophoneRecording {
            [Register ("isStopMicrophoneRecording", "()Z", "GetIsStopMicrophoneRecordingHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStopMicrophoneRecording.()Z", this, null);
            }
        }

        static Delegate cb_isStopMicrophoneRecording;
#pragma warning disable 0169
        static Delegate GetIsStopMicrophoneRecordingHandler ()
        {
            // Builds the delegate only on first use and returns the cached one after that.
            if (cb_isStopMicrophoneRecording == null)
                cb_isStopMicrophoneRecording = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStopMicrophoneRecording);
            return cb_isStopMicrophoneRecording;
        }

        static bool n_IsStopMicrophoneRecording (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<LeaveChannelOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStopMicrophoneRecording;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("stopMicrophoneRecording")]
        public bool StopMicrophoneRecording {
            get {
                // Direct field access; it does not go through IsStopMicrophoneRecording.
                return _members.InstanceFields.GetBooleanValue ("stopMicrophoneRecording.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("stopMicrophoneRecording.Z", this, value);
            }
        }
    }
}
