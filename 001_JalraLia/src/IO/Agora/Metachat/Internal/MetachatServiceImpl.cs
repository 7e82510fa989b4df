/*
 * Exposes a Java class to managed code through JNI, so that managed callers can reach its scene,
 * event-handler, token and lifecycle methods, and so that Java callers can reach managed
 * overrides. Each Java method is covered twice: a public or protected managed member packs the
 * arguments into a stackalloc JniArgumentValue array and invokes the Java method by its
 * name-and-signature id, and a static n_ method reached through a lazily cached delegate lets Java
 * call back into whatever managed override exists. Every call goes through the single static
 * _members table, which is bound to the Java class name and this managed type. Object arguments
 * travel as raw JNI handles, with GC.KeepAlive holding them alive until the call returns. Strings
 * are copied into new Java strings that are deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']"
    [global::Android.Runtime.RegisterAttribute("io/agora/metachat/internal/MetachatServiceImpl", DoNotGenerateAcw = true)]
    public class MetachatServiceImpl : global::IO.Agora.Metachat.IMetachatService
    {


        /// <summary>
        /// Returns the raw JNI class handle from the shared _members table, so it is only usable
        /// once that static field has been initialized.
        /// </summary>
        internal static new global::System.IntPtr  class_ref => _members.JniPeerType.PeerReference.Handle;


        /// <summary>
        /// Hands the base class this type's member table, so that method lookups resolve against
        /// this Java class and not against a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;


        /// <summary>
        /// Together with ThresholdType, tells the base runtime which Java class and managed type
        /// this binding sits at, so that a managed subclass can be told apart from this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            // Reads the same peer class handle as class_ref, so the two values always agree.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }


        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type registered with _members, which is this class itself and not any
            // subclass.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the incoming JNI reference or leaves it with the caller.
        /// </summary>
        protected MetachatServiceImpl(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The one member table shared by every instance; each method id used below is resolved
        /// against the Java class named here, so this string must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/internal/MetachatServiceImpl", typeof (MetachatServiceImpl));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/constructor[@name='MetachatServiceImpl' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MetachatServiceImpl () : base ((global::System.IntPtr) global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given a zero handle, so a nonzero handle here means a Java
            // object is already bound to this wrapper, and creating a second one would leave two
            // Java objects for one wrapper.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // The signature of the Java no-argument constructor; StartCreateInstance and
            // FinishCreateInstance must be given the same id.
            const string __id = "()V";
            // Passes the actual runtime type, so a managed subclass gets a Java instance of its
            // own registered class rather than one of this class; no constructor arguments are
            // needed, hence null.
            JniObjectReference __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The wrapper takes over the returned local reference, which must not be used again
            // through __result after this call.
            SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction of the Java object that was just allocated, now that the
            // wrapper holds its handle and Java calls into it can find the managed object.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }


        /// <summary>
        /// Cached callback delegate, which stays null until the runtime first asks for the handler
        /// named in the Register attribute of SceneInfos.
        /// </summary>
        static Delegate? cb_getSceneInfos;
        /// <summary>
        /// Named by string in the Register attribute below, and called by the runtime when it
        /// registers the native methods through which Java reaches managed overrides.
        /// </summary>
        static Delegate GetGetSceneInfosHandler ()
        {
            // Builds the wrapped delegate only once; if two threads race here, each builds an
            // equivalent delegate and the last one written is kept. The delegate type must match
            // the Java signature "()I".
            cb_getSceneInfos ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSceneInfos);
            return cb_getSceneInfos;
        }

        /// <summary>
        /// Entry point from Java: it finds the managed wrapper for the Java receiver and calls the
        /// managed property, so a managed override of SceneInfos answers the call.
        /// </summary>
        static int n_GetSceneInfos (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the receiver reference belongs to the JNI call frame; the
            // null-forgiving operator assumes the receiver always has a managed wrapper.
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SceneInfos;
        }

        /// <summary>
        /// Reads the Java int directly, without marshalling it; the call takes no arguments, so the
        /// argument pointer is null.
        /// </summary>
        public override unsafe int SceneInfos {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='getSceneInfos' and count(parameter)=0]"
            [Register ("getSceneInfos", "()I", "GetGetSceneInfosHandler")]
            get {
                const string __id = "getSceneInfos.()I";
            
                // A virtual invocation, so an override in a Java subclass is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Cached delegate for the addEventHandler callback, filled on first request just as
        /// cb_getSceneInfos is.
        /// </summary>
        static Delegate? cb_addEventHandler_Lio_agora_metachat_IMetachatEventHandler_;
        static Delegate GetAddEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler ()
        {
            // The delegate type must match the signature "(L...;)I", meaning one object reference
            // in and an int out.
            cb_addEventHandler_Lio_agora_metachat_IMetachatEventHandler_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddEventHandler_Lio_agora_metachat_IMetachatEventHandler_);
            return cb_addEventHandler_Lio_agora_metachat_IMetachatEventHandler_;
        }

        /// <summary>
        /// Java-to-managed path for addEventHandler: it resolves both the receiver and the handler
        /// argument to their managed wrappers before the virtual managed call.
        /// </summary>
        static int n_AddEventHandler_Lio_agora_metachat_IMetachatEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java reference comes out as a null handler, which is passed on unchanged.
            global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.IMetachatEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
            return __this.AddEventHandler (eventHandler);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='addEventHandler' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.IMetachatEventHandler']]"
        [Register ("addEventHandler", "(Lio/agora/metachat/IMetachatEventHandler;)I", "GetAddEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler")]
        public override unsafe int AddEventHandler (global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler)
        {
            // The method id combines the Java name with its JNI signature, and both must match the
            // Register attribute above.
            const string __id = "addEventHandler.(Lio/agora/metachat/IMetachatEventHandler;)I";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null handler becomes a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the managed wrapper reachable until the Java call has returned, so its
                // handle cannot be released while the call is in progress; it runs even if the
                // invoke throws.
                GC.KeepAlive (eventHandler);
            }
        }

        /// <summary>
        /// Cached delegate for cancelDownloadScene, built on first use.
        /// </summary>
        static Delegate? cb_cancelDownloadScene_J;
        static Delegate GetCancelDownloadScene_JHandler ()
        {
            cb_cancelDownloadScene_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_CancelDownloadScene_J);
            return cb_cancelDownloadScene_J;
        }

        /// <summary>
        /// The Java long arrives as a C# long with no conversion and is forwarded to the virtual
        /// managed method.
        /// </summary>
        static int n_CancelDownloadScene_J (IntPtr jnienv, IntPtr native__this, long sceneId)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CancelDownloadScene (sceneId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='cancelDownloadScene' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("cancelDownloadScene", "(J)I", "GetCancelDownloadScene_JHandler")]
        public override unsafe int CancelDownloadScene (long sceneId)
        {
            const string __id = "cancelDownloadScene.(J)I";
            var __args = stackalloc JniArgumentValue [1];
            // A primitive value is copied into the argument slot, so no GC.KeepAlive or
            // try/finally is needed.
            __args [0] = new JniArgumentValue (sceneId);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for cleanScene, built on first request.
        /// </summary>
        static Delegate? cb_cleanScene_J;
        static Delegate GetCleanScene_JHandler ()
        {
            cb_cleanScene_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_CleanScene_J);
            return cb_cleanScene_J;
        }

        /// <summary>
        /// Java-to-managed path for cleanScene; the scene id is passed through as is.
        /// </summary>
        static int n_CleanScene_J (IntPtr jnienv, IntPtr native__this, long sceneId)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CleanScene (sceneId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='cleanScene' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("cleanScene", "(J)I", "GetCleanScene_JHandler")]
        public override unsafe int CleanScene (long sceneId)
        {
            const string __id = "cleanScene.(J)I";
            var __args = stackalloc JniArgumentValue [1];
            // The long goes into the single argument slot exactly as given, and the Java int
            // result is returned without being checked.
            __args [0] = new JniArgumentValue (sceneId);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for createScene, built once.
        /// </summary>
        static Delegate? cb_createScene_Lio_agora_metachat_MetachatSceneConfig_;
        static Delegate GetCreateScene_Lio_agora_metachat_MetachatSceneConfig_Handler ()
        {
            cb_createScene_Lio_agora_metachat_MetachatSceneConfig_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CreateScene_Lio_agora_metachat_MetachatSceneConfig_);
            return cb_createScene_Lio_agora_metachat_MetachatSceneConfig_;
        }

        /// <summary>
        /// Resolves the config argument to its managed wrapper; a null Java reference becomes a
        /// null config.
        /// </summary>
        static int n_CreateScene_Lio_agora_metachat_MetachatSceneConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::IO.Agora.Metachat.MetachatSceneConfig? config = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.MetachatSceneConfig> (native_config, JniHandleOwnership.DoNotTransfer);
            return __this.CreateScene (config);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='createScene' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.MetachatSceneConfig']]"
        [Register ("createScene", "(Lio/agora/metachat/MetachatSceneConfig;)I", "GetCreateScene_Lio_agora_metachat_MetachatSceneConfig_Handler")]
        public override unsafe int CreateScene (global::IO.Agora.Metachat.MetachatSceneConfig? config)
        {
            const string __id = "createScene.(Lio/agora/metachat/MetachatSceneConfig;)I";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null config is sent as a zero handle, that is, as a Java null.
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the config wrapper alive across the Java call, for the same reason as in
                // AddEventHandler.
                GC.KeepAlive (config);
            }
        }

        /// <summary>
        /// Cached delegate for downloadScene, built on first request.
        /// </summary>
        static Delegate? cb_downloadScene_J;
        static Delegate GetDownloadScene_JHandler ()
        {
            cb_downloadScene_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_DownloadScene_J);
            return cb_downloadScene_J;
        }

        /// <summary>
        /// Java-to-managed path for downloadScene.
        /// </summary>
        static int n_DownloadScene_J (IntPtr jnienv, IntPtr native__this, long sceneId)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DownloadScene (sceneId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='downloadScene' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("downloadScene", "(J)I", "GetDownloadScene_JHandler")]
        public override unsafe int DownloadScene (long sceneId)
        {
            const string __id = "downloadScene.(J)I";
            var __args = stackalloc JniArgumentValue [1];
            // Packs the scene id the same way as in CancelDownloadScene and CleanScene.
            __args [0] = new JniArgumentValue (sceneId);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for getLauncherVersion, which is the only callback here that returns an
        /// object reference.
        /// </summary>
        static Delegate? cb_getLauncherVersion_Landroid_content_Context_;
        static Delegate GetGetLauncherVersion_Landroid_content_Context_Handler ()
        {
            cb_getLauncherVersion_Landroid_content_Context_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLauncherVersion_Landroid_content_Context_);
            return cb_getLauncherVersion_Landroid_content_Context_;
        }

        /// <summary>
        /// Unlike the other callbacks, this one returns a JNI handle and not an int.
        /// </summary>
        static IntPtr n_GetLauncherVersion_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ctx)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? ctx = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_ctx, JniHandleOwnership.DoNotTransfer);
            // Copies the managed result into a new Java string and hands its reference back to the
            // Java caller as the return value.
            return JNIEnv.NewString (__this.GetLauncherVersion (ctx));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='getLauncherVersion' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getLauncherVersion", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetLauncherVersion_Landroid_content_Context_Handler")]
        public virtual unsafe string? GetLauncherVersion (global::Android.Content.Context? ctx)
        {
            // Declared virtual here rather than as an override, unlike the other members, and it
            // returns a string instead of an int.
            const string __id = "getLauncherVersion.(Landroid/content/Context;)Ljava/lang/String;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null ctx is passed to Java as a zero handle.
                __args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
                // The result is an object reference, so the object-returning invoke is used
                // instead of the int one.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the Java string into a managed string and, because of TransferLocalRef,
                // deletes the local reference; a zero handle yields null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Context wrapper reachable until the call is done.
                GC.KeepAlive (ctx);
            }
        }

        /// <summary>
        /// Cached delegate for initialize, built on first request.
        /// </summary>
        static Delegate? cb_initialize_Lio_agora_metachat_MetachatConfig_;
        static Delegate GetInitialize_Lio_agora_metachat_MetachatConfig_Handler ()
        {
            cb_initialize_Lio_agora_metachat_MetachatConfig_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Initialize_Lio_agora_metachat_MetachatConfig_);
            return cb_initialize_Lio_agora_metachat_MetachatConfig_;
        }

        /// <summary>
        /// Java-to-managed path for initialize; the config is resolved to its wrapper, or to null.
        /// </summary>
        static int n_Initialize_Lio_agora_metachat_MetachatConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::IO.Agora.Metachat.MetachatConfig? config = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.MetachatConfig> (native_config, JniHandleOwnership.DoNotTransfer);
            return __this.Initialize (config);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.MetachatConfig']]"
        [Register ("initialize", "(Lio/agora/metachat/MetachatConfig;)I", "GetInitialize_Lio_agora_metachat_MetachatConfig_Handler")]
        public override unsafe int Initialize (global::IO.Agora.Metachat.MetachatConfig? config)
        {
            const string __id = "initialize.(Lio/agora/metachat/MetachatConfig;)I";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // Sends the config handle, or a zero handle when config is null.
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the config wrapper alive until Java returns.
                GC.KeepAlive (config);
            }
        }

        /// <summary>
        /// Cached delegate for isSceneDownloaded.
        /// </summary>
        static Delegate? cb_isSceneDownloaded_J;
        static Delegate GetIsSceneDownloaded_JHandler ()
        {
            cb_isSceneDownloaded_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_IsSceneDownloaded_J);
            return cb_isSceneDownloaded_J;
        }

        /// <summary>
        /// Java-to-managed path for isSceneDownloaded.
        /// </summary>
        static int n_IsSceneDownloaded_J (IntPtr jnienv, IntPtr native__this, long sceneId)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsSceneDownloaded (sceneId);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='isSceneDownloaded' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register ("isSceneDownloaded", "(J)I", "GetIsSceneDownloaded_JHandler")]
        public override unsafe int IsSceneDownloaded (long sceneId)
        {
            const string __id = "isSceneDownloaded.(J)I";
            var __args = stackalloc JniArgumentValue [1];
            // The answer comes back as a Java int, not a bool, and is returned without
            // interpretation.
            __args [0] = new JniArgumentValue (sceneId);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for release, with the same no-argument shape as the SceneInfos callback.
        /// </summary>
        static Delegate? cb_release;
        static Delegate GetReleaseHandler ()
        {
            cb_release ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Release);
            return cb_release;
        }

        /// <summary>
        /// Although Release is protected, this static method in the same class can still call it,
        /// which lets Java reach a managed override.
        /// </summary>
        static int n_Release (IntPtr jnienv, IntPtr native__this)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Release ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='release' and count(parameter)=0]"
        [Register ("release", "()I", "GetReleaseHandler")]
        protected override unsafe int Release ()
        {
            const string __id = "release.()I";
            
            // No arguments, so the argument pointer is null, just as in SceneInfos.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Cached delegate for removeEventHandler.
        /// </summary>
        static Delegate? cb_removeEventHandler_Lio_agora_metachat_IMetachatEventHandler_;
        static Delegate GetRemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler ()
        {
            cb_removeEventHandler_Lio_agora_metachat_IMetachatEventHandler_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_);
            return cb_removeEventHandler_Lio_agora_metachat_IMetachatEventHandler_;
        }

        /// <summary>
        /// Resolves the handler argument in the same way as the addEventHandler callback.
        /// </summary>
        static int n_RemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.IMetachatEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveEventHandler (eventHandler);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='removeEventHandler' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.IMetachatEventHandler']]"
        [Register ("removeEventHandler", "(Lio/agora/metachat/IMetachatEventHandler;)I", "GetRemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler")]
        public override unsafe int RemoveEventHandler (global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler)
        {
            const string __id = "removeEventHandler.(Lio/agora/metachat/IMetachatEventHandler;)I";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // The handler is passed with the same null-to-zero mapping that AddEventHandler
                // uses.
                __args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the handler wrapper alive through the Java call.
                GC.KeepAlive (eventHandler);
            }
        }

        /// <summary>
        /// Cached delegate for renewToken, the one callback that takes a string argument.
        /// </summary>
        static Delegate? cb_renewToken_Ljava_lang_String_;
        static Delegate GetRenewToken_Ljava_lang_String_Handler ()
        {
            cb_renewToken_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RenewToken_Ljava_lang_String_);
            return cb_renewToken_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for renewToken; the Java string is copied into a managed string
        /// before the virtual managed call.
        /// </summary>
        static int n_RenewToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
        {
            global::IO.Agora.Metachat.Internal.MetachatServiceImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.MetachatServiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer copies the text but leaves the caller's reference alone, because that
            // reference belongs to the JNI call frame.
            string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
            return __this.RenewToken (token);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='MetachatServiceImpl']/method[@name='renewToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("renewToken", "(Ljava/lang/String;)I", "GetRenewToken_Ljava_lang_String_Handler")]
        public override unsafe int RenewToken (string? token)
        {
            const string __id = "renewToken.(Ljava/lang/String;)I";
            // Creates a Java local reference outside the try block, so the finally block only runs
            // once there is a reference to delete.
            var native_token = JNIEnv.NewString (token);
            try {
                var __args = stackalloc JniArgumentValue [1];
                // Passes the new Java string handle as the single argument.
                __args [0] = new JniArgumentValue (native_token);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Frees the local reference once the call has returned or thrown, so repeated
                // calls do not build up local references.
                JNIEnv.DeleteLocalRef (native_token);
            }
        }

    }
}
