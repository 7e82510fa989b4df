/*
 * Binds a Java interface with an integer id and a string tag, and supplies the invoker that lets
 * managed code call a Java object implementing it. Reading Id or Tag on the invoker looks up the
 * Java method once, caches its method ID and calls it through JNI on the wrapped handle. Calls
 * from Java go the other way: the runtime gets a delegate from a static Get...Handler method,
 * which maps the incoming handle back to the managed object and reads its property. The invoker
 * holds a global reference to the object's Java class from construction until Dispose.
 */
using Android.Runtime;
using System;

namespace JalraLia.Xamarin.Android.Base
{
    /// <summary>
    /// Instances that arrive from Java without a managed peer are wrapped in IMetaInfoInvoker,
    /// named as the third Register argument.
    /// </summary>
    [Register("io/agora/base/IMetaInfo", "", "JalraLia.Xamarin.Android.Base.IMetaInfoInvoker")]
    public interface IMetaInfo : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Each getter's Register attribute gives the Java method name, its JNI signature and the
        /// handler method that builds the callback delegate; "()I" means no arguments and an int
        /// result.
        /// </summary>
        int Id { [Register("getId", "()I", "GetGetIdHandler:JalraLia.Xamarin.Android.Base.IMetaInfoInvoker, JalraLia.Xamarin.Android")] get; }
        string Tag { [Register("getTag", "()Ljava/lang/String;", "GetGetTagHandler:JalraLia.Xamarin.Android.Base.IMetaInfoInvoker, JalraLia.Xamarin.Android")] get; }
    }

    [global::Android.Runtime.Register ("io/agora/base/IMetaInfo", DoNotGenerateAcw=true)]
    internal partial class IMetaInfoInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.Base.IMetaInfo {
        /// <summary>
        /// Peer member table shared by all invoker instances; java_class_ref reads the interface's
        /// class handle from it so Validate can run its instance check.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/base/IMetaInfo", typeof (IMetaInfoInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, taken in the
        /// constructor; every method ID lookup uses it, and Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        public static new global::JalraLia.Xamarin.Android.Base.IMetaInfo? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.IMetaInfo> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects a handle whose Java object does not implement the interface, so a wrong cast
            // fails here with InvalidCastException instead of at the first call. It runs inside
            // the base constructor's argument list, before any other setup.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.base.IMetaInfo"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The global reference is deleted only when one is held, and the field is then zeroed,
            // so a second Dispose does not delete it twice.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IMetaInfoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, valid only within the current JNI frame,
            // so it is promoted to a global reference and the local one is freed at once.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_getId;
#pragma warning disable 0169
        static Delegate GetGetIdHandler ()
        {
            // The delegate is created only on the first request and kept in a static field, so
            // every later request gets the same instance.
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
            return cb_getId;
        }

        static int n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the handle belongs to the Java caller, so finding the managed peer
            // takes no ownership of it.
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.IMetaInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Id;
        }
#pragma warning restore 0169

        IntPtr id_getId;
        public unsafe int Id {
            get {
                // The method ID is looked up on the first read and cached per instance; a zero
                // value means it has not been resolved yet.
                if (id_getId == IntPtr.Zero)
                    id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()I");
                return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getId);
            }
        }

        static Delegate? cb_getTag;
#pragma warning disable 0169
        static Delegate GetGetTagHandler ()
        {
            if (cb_getTag == null)
                cb_getTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTag);
            return cb_getTag;
        }

        static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.IMetaInfo> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The managed Tag string is copied into a new Java string whose handle is returned to
            // Java.
            return JNIEnv.NewString (__this.Tag);
        }
#pragma warning restore 0169

        IntPtr id_getTag;
        public unsafe string Tag {
            get {
                if (id_getTag == IntPtr.Zero)
                    id_getTag = JNIEnv.GetMethodID (class_ref, "getTag", "()Ljava/lang/String;");
                // TransferLocalRef hands the returned local reference to GetString, which becomes
                // responsible for it after copying the text into a managed string.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTag), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}
