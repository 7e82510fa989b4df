/*
 * Wraps a Java audio-focus object so .NET code can create it from an Android Context and call its
 * three operations: request focus, abandon focus and dispose. Every call goes through the static
 * _members table, which ties the Java class name to this managed type and invokes the Java method
 * by its name and JNI signature. Each method also has a static callback and a cached delegate.
 * Through these, a call that arrives from Java is routed to the managed virtual method, so a .NET
 * subclass override can answer it. The constructor must finish binding a Java instance before any
 * method is called.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioFocusManager']"
    [global::Android.Runtime.Register("io/agora/rtc2/internal/AudioFocusManager", DoNotGenerateAcw = true)]
    public class AudioFocusManager : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI handle of the bound Java class, taken from _members rather than from any
        /// instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the shared member table so the base Java.Lang.Object machinery resolves methods
        /// against this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class boundary of this wrapper from _members, matching class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type registered in _members, which is this class.
        /// </summary>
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
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the passed reference or leaves it to the caller.
        /// </summary>
        protected AudioFocusManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioFocusManager']/constructor[@name='AudioFocusManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe AudioFocusManager(global::Android.Content.Context? context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when another construction path has bound a Java object, so a
            // second instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One JNI argument slot on the stack, matching the single Context parameter in the
                // "(Landroid/content/Context;)V" signature.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null context is passed to Java as a null reference (IntPtr.Zero).
                __args[0] = new global::Java.Interop.JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", this.GetType(), __args);
                // The wrapper takes ownership of the local reference to the new Java object before
                // the Java constructor finishes running in FinishCreateInstance.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps the managed context alive until the JNI calls that use its raw handle have
                // returned.
                global::System.GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed abandonAudioFocus callback; it stays null until
        /// the runtime first asks for it.
        /// </summary>
        static Delegate? cb_abandonAudioFocus;

        /// <summary>
        /// Named in the Register attribute below, so the runtime calls it to get the native
        /// callback; the delegate is built on first use and then reused.
        /// </summary>
        static Delegate GetAbandonAudioFocusHandler()
        {
            if (cb_abandonAudioFocus is null)
                cb_abandonAudioFocus = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_AbandonAudioFocus);
            return cb_abandonAudioFocus;
        }

        /// <summary>
        /// Entry point from Java: finds the managed peer for the Java this without taking ownership
        /// of the handle, then calls the virtual method so overrides apply.
        /// </summary>
        static bool n_AbandonAudioFocus(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.Internal.AudioFocusManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioFocusManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.AbandonAudioFocus();
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioFocusManager']/method[@name='abandonAudioFocus' and count(parameter)=0]"
        [global::Android.Runtime.Register("abandonAudioFocus", "()Z", "GetAbandonAudioFocusHandler")]
        public unsafe virtual bool AbandonAudioFocus()
        {
            // "()Z" is the JNI signature for no arguments and a boolean result, so the argument
            // pointer is null.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("abandonAudioFocus.()Z", this, null);
        }

        static Delegate? cb_dispose;

        /// <summary>
        /// Same lazy caching as the abandon handler, but for the void "()V" dispose callback.
        /// </summary>
        static Delegate GetDisposeHandler()
        {
            if (cb_dispose is null)
                cb_dispose = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Dispose);
            return cb_dispose;
        }

        static void n_Dispose(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.Internal.AudioFocusManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioFocusManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Dispose();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioFocusManager']/method[@name='dispose' and count(parameter)=0]"
        [global::Android.Runtime.Register("dispose", "()V", "GetDisposeHandler")]
        public unsafe virtual void Dispose()
        {
            // Invokes the Java dispose method.
            _members.InstanceMethods.InvokeVirtualVoidMethod("dispose.()V", this, null);
        }

        static Delegate? cb_requestAudioFocus;

        static Delegate GetRequestAudioFocusHandler()
        {
            if (cb_requestAudioFocus is null)
                cb_requestAudioFocus = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_RequestAudioFocus);
            return cb_requestAudioFocus;
        }

        /// <summary>
        /// Java-side entry for requestAudioFocus, routed to the managed virtual so an override's
        /// boolean goes back to Java.
        /// </summary>
        static bool n_RequestAudioFocus(IntPtr jnienv, IntPtr native__this)
        {
            global::JalraLia.Xamarin.Android.Internal.AudioFocusManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.AudioFocusManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.RequestAudioFocus();
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioFocusManager']/method[@name='requestAudioFocus' and count(parameter)=0]"
        [global::Android.Runtime.Register("requestAudioFocus", "()Z", "GetRequestAudioFocusHandler")]
        public unsafe virtual bool RequestAudioFocus()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("requestAudioFocus.()Z", this, null);
        }

        /// <summary>
        /// Binds the Java class path to this type; every property, constructor and method above
        /// reads it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/agora/rtc2/internal/AudioFocusManager", typeof(global::JalraLia.Xamarin.Android.Internal.AudioFocusManager));
    }
}
