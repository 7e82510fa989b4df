/*
 * Wraps a Java class that holds the nested enum wrappers and four int constants, and lets C#
 * create a Java instance of it. As in the nested types, _members links the Java class name to this
 * managed type. It backs class_ref, the Threshold properties and the JNI calls made by the
 * no-argument constructor.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
	// Disable XA4212: Type 'Constants' implements 'IJavaObject'. Store the reference in a field of type JniObjectReference instead.
#pragma warning disable XA4212
    [global::Android.Runtime.RegisterAttribute("io/agora/mediaplayer/Constants", DoNotGenerateAcw = true)]
    public partial class Constants : global::Java.Lang.Object
#pragma warning restore XA4212
    {
        /// <summary>
        /// These are C# const fields, so their values are copied into calling code at build time;
        /// if the Java values change, this file and every caller must be rebuilt. Of the four, only
        /// this one is negative, and the render modes run from 1 to 3.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_NOT_INIT")]
        public const int PlayerErrorNotInit = -1;

        [global::Android.Runtime.RegisterAttribute("PLAYER_RENDER_MODE_ADAPTIVE")]
        public const int PlayerRenderModeAdaptive = 3;

        [global::Android.Runtime.RegisterAttribute("PLAYER_RENDER_MODE_FIT")]
        public const int PlayerRenderModeFit = 2;

        [global::Android.Runtime.RegisterAttribute("PLAYER_RENDER_MODE_HIDDEN")]
        public const int PlayerRenderModeHidden = 1;

        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }


        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference under the ownership given by transfer. It is protected,
        /// so only this class and its subclasses can call it.
        /// </summary>
        protected Constants (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/Constants", typeof (Constants));
        /// <summary>
        /// The base call starts with a zero handle and DoNotTransfer, so nothing is owned yet. The
        /// check below skips creating a Java object when a handle is already attached.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Constants ()
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                const string __id = "()V";
                // "()V" names the Java constructor that takes no arguments and returns void.
                // GetType() is passed, so the runtime type of this object is what gets created.
                var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                // SetHandle has to run before FinishCreateInstance, because that call receives
                // this and works on its handle. TransferLocalRef makes the wrapper own the new
                // reference.
                SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }
            finally {
            }
        }
    }
}
