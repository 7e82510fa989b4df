/*
 * Binds two Java classes for managed use. WlAccStats is nested in IRtcEngineEventHandler and can
 * be created from C#. IRtcEngineEventHandlerInvoker is a concrete subclass that lets the runtime
 * wrap a Java IRtcEngineEventHandler even though the managed base class is abstract. Each type
 * keeps a static JniPeerMembers built from its Java class name, and all construction and type
 * lookups go through it.
 */
using Android.Runtime;
using System;

namespace JalraLia.Xamarin.Android
{
    public abstract partial class IRtcEngineEventHandler : Java.Lang.Object
    {
        public partial class WlAccStats : Java.Lang.Object
        {
            /// <summary>
            /// $ in the name marks the Java nested class, and the second argument ties that name to
            /// this managed type.
            /// </summary>
            static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/agora/rtc2/IRtcEngineEventHandler$WlAccStats", typeof(global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.WlAccStats));

            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Used when wrapping an existing Java object; transfer says whether this wrapper takes
            /// over the JNI reference.
            /// </summary>
            protected WlAccStats(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe WlAccStats() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // If a handle is already present, the Java object exists, and the body stops so
                // that a second one is not created.
                if (Handle != IntPtr.Zero)
                    return;

                // StartCreateInstance runs the Java no-argument constructor for GetType().
                // SetHandle then takes ownership of the returned local reference, and
                // FinishCreateInstance has to follow to complete the pairing.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }
    }

    /// <summary>
    /// DoNotGenerateAcw means no Android callable wrapper is produced, so this type only represents
    /// Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register("io/agora/rtc2/IRtcEngineEventHandler", DoNotGenerateAcw = true)]
    internal class IRtcEngineEventHandlerInvoker : IRtcEngineEventHandler
    {

        static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/agora/rtc2/IRtcEngineEventHandler", typeof(global::JalraLia.Xamarin.Android.IRtcEngineEventHandlerInvoker));

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime calls this to wrap a Java handle, which the abstract base class cannot do by
        /// itself.
        /// </summary>
        public IRtcEngineEventHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
