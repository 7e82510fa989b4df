/*
 * Gives .NET code access to a Java class through JNI, and every member forwards to the Java method
 * named in its Register attribute. Each call builds an id from the Java method name, a dot and its
 * JNI signature, and passes it to the shared static _members table. That table sends static calls
 * through StaticMethods and instance calls through InstanceMethods. Returned Java references are
 * wrapped with GetObject, which takes over the local reference the call produced. Overridable
 * members also have a cached delegate and an n_ callback, so a Java call on an object whose
 * managed type overrides the member runs the managed override; the managed code enforces no order
 * between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtc2.GL {
  /// <summary>
  /// Binds this managed type to the existing Java class by its JNI name; DoNotGenerateAcw tells the
  /// build not to produce a Java callable wrapper for it, because the Java class already exists.
  /// </summary>
  [global::Android.Runtime.Register ("io/agora/rtc2/gl/EglBaseProvider", DoNotGenerateAcw=true)]
  public class EglBaseProvider : global::Java.Lang.Object {
    /// <summary>
    /// Returns the JNI class reference held by _members, the same handle ThresholdClass returns;
    /// new hides the base member of the same name.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The only constructor, used when the runtime wraps a Java reference that already exists;
    /// transfer says whether the new wrapper takes ownership of javaReference. Because there is no
    /// public constructor, managed code gets instances from Instance() or from getters that return
    /// this type.
    /// </summary>
    protected EglBaseProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Static getter that calls the no-argument static Java method and wraps the result as an
    /// IEglBaseContext. If Java returns null, the handle is zero and GetObject returns null, even
    /// though the declared type is not nullable.
    /// </summary>
    public static unsafe global::IO.Agora.Base.Internal.Video.IEglBaseContext CurrentEglContext {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='getCurrentEglContext' and count(parameter)=0]"
      [Register ("getCurrentEglContext", "()Lio/agora/base/internal/video/EglBase$Context;", "")]
      get {
        // The id joins the Java method name to its JNI signature, and _members uses it to find the
        // static method on the bound class; both parts must match the Java declaration exactly, or
        // the lookup fails at run time.
        const string __id = "getCurrentEglContext.()Lio/agora/base/internal/video/EglBase$Context;";
        // The finally block is empty because no managed argument has to be kept alive during this
        // call.
        try {
          var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
          // TransferLocalRef lets the wrapper take over the local reference the call returned, so
          // the reference is released through the wrapper and is not deleted again here.
          return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBaseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Cached delegate for the getLocalEglBase callback; it stays null until
    /// GetGetLocalEglBaseHandler first runs and is reused after that.
    /// </summary>
    static Delegate? cb_getLocalEglBase;
#pragma warning restore 0169

    /// <summary>
    /// Named as the third argument of the Register attribute on LocalEglBase; the runtime calls it
    /// when registering native methods for a managed subclass, and it returns the same delegate on
    /// every call after the first.
    /// </summary>
    static Delegate GetGetLocalEglBaseHandler ()
    {
      // JNINativeWrapper.CreateDelegate wraps n_GetLocalEglBase with the runtime's handling for
      // exceptions raised in calls that come from Java; the cast to _JniMarshal_PP_L selects the
      // delegate type whose parameters match that method.
      if (cb_getLocalEglBase is null)
        cb_getLocalEglBase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalEglBase);
      return cb_getLocalEglBase;
    }

    /// <summary>
    /// Entry point when Java calls getLocalEglBase on an object backed by a managed subclass. It
    /// finds the managed peer for native__this, reads the virtual LocalEglBase so the subclass
    /// override runs, and returns the result to Java as a new local reference, which is zero when
    /// the result is null.
    /// </summary>
    static IntPtr n_GetLocalEglBase (IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer is used because native__this belongs to the JNI call and must not be
      // released by the wrapper; the null-forgiving operator assumes that a managed peer exists
      // for it.
      var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtc2.GL.EglBaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.LocalEglBase);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    public virtual unsafe global::IO.Agora.Base.Internal.Video.IEglBase LocalEglBase {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='getLocalEglBase' and count(parameter)=0]"
      [Register ("getLocalEglBase", "()Lio/agora/base/internal/video/EglBase;", "GetGetLocalEglBaseHandler")]
      get {
        const string __id = "getLocalEglBase.()Lio/agora/base/internal/video/EglBase;";

        // Passes this object as the receiver; the Java method takes no parameters, so null is
        // passed for the argument buffer.
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        // Wraps the returned reference as IEglBase and takes ownership of the local reference, as
        // the static getter above does.
        return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Cached delegate for the getLocalEglBaseContext callback, created on first use by its handler
    /// getter.
    /// </summary>
    static Delegate? cb_getLocalEglBaseContext;
#pragma warning restore 0169

    /// <summary>
    /// Named in the Register attribute on LocalEglBaseContext; it follows the same create-once
    /// pattern as GetGetLocalEglBaseHandler.
    /// </summary>
    static Delegate GetGetLocalEglBaseContextHandler ()
    {
      if (cb_getLocalEglBaseContext is null)
        cb_getLocalEglBaseContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalEglBaseContext);
      return cb_getLocalEglBaseContext;
    }

    /// <summary>
    /// Uses the same callback pattern as n_GetLocalEglBase, but reads LocalEglBaseContext and
    /// returns an EglBase$Context reference to Java.
    /// </summary>
    static IntPtr n_GetLocalEglBaseContext (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtc2.GL.EglBaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.LocalEglBaseContext);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    public virtual unsafe global::IO.Agora.Base.Internal.Video.IEglBaseContext LocalEglBaseContext {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='getLocalEglBaseContext' and count(parameter)=0]"
      [Register ("getLocalEglBaseContext", "()Lio/agora/base/internal/video/EglBase$Context;", "GetGetLocalEglBaseContextHandler")]
      get {
        const string __id = "getLocalEglBaseContext.()Lio/agora/base/internal/video/EglBase$Context;";

        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBaseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Cached delegate for the getRemoteEglBase callback; it is null until the handler getter first
    /// runs.
    /// </summary>
    static Delegate? cb_getRemoteEglBase;
#pragma warning restore 0169

    static Delegate GetGetRemoteEglBaseHandler ()
    {
      if (cb_getRemoteEglBase is null)
        cb_getRemoteEglBase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemoteEglBase);
      return cb_getRemoteEglBase;
    }

    /// <summary>
    /// Java reaches a managed override of RemoteEglBase here; the receiver is wrapped without
    /// ownership, and the result goes back to Java as a new local reference.
    /// </summary>
    static IntPtr n_GetRemoteEglBase (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtc2.GL.EglBaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.RemoteEglBase);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    public virtual unsafe global::IO.Agora.Base.Internal.Video.IEglBase RemoteEglBase {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='getRemoteEglBase' and count(parameter)=0]"
      [Register ("getRemoteEglBase", "()Lio/agora/base/internal/video/EglBase;", "GetGetRemoteEglBaseHandler")]
      get {
        const string __id = "getRemoteEglBase.()Lio/agora/base/internal/video/EglBase;";

        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Cached delegate for the getRemoteEglBaseContext callback.
    /// </summary>
    static Delegate? cb_getRemoteEglBaseContext;
#pragma warning restore 0169

    static Delegate GetGetRemoteEglBaseContextHandler ()
    {
      if (cb_getRemoteEglBaseContext is null)
        cb_getRemoteEglBaseContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemoteEglBaseContext);
      return cb_getRemoteEglBaseContext;
    }

    /// <summary>
    /// Callback for a managed override of RemoteEglBaseContext; the result goes back to Java as an
    /// EglBase$Context local reference.
    /// </summary>
    static IntPtr n_GetRemoteEglBaseContext (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtc2.GL.EglBaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.RemoteEglBaseContext);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    public virtual unsafe global::IO.Agora.Base.Internal.Video.IEglBaseContext RemoteEglBaseContext {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='getRemoteEglBaseContext' and count(parameter)=0]"
      [Register ("getRemoteEglBaseContext", "()Lio/agora/base/internal/video/EglBase$Context;", "GetGetRemoteEglBaseContextHandler")]
      get {
        const string __id = "getRemoteEglBaseContext.()Lio/agora/base/internal/video/EglBase$Context;";

        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBaseContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Cached delegate for the getRootEglBase callback.
    /// </summary>
    static Delegate? cb_getRootEglBase;
#pragma warning restore 0169

    static Delegate GetGetRootEglBaseHandler ()
    {
      if (cb_getRootEglBase is null)
        cb_getRootEglBase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRootEglBase);
      return cb_getRootEglBase;
    }

    /// <summary>
    /// Callback for a managed override of RootEglBase; it has the same shape as the other getter
    /// callbacks, with no arguments beyond the receiver.
    /// </summary>
    static IntPtr n_GetRootEglBase (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtc2.GL.EglBaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return JNIEnv.ToLocalJniHandle (__this.RootEglBase);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    public virtual unsafe global::IO.Agora.Base.Internal.Video.IEglBase RootEglBase {
      // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='getRootEglBase' and count(parameter)=0]"
      [Register ("getRootEglBase", "()Lio/agora/base/internal/video/EglBase;", "GetGetRootEglBaseHandler")]
      get {
        const string __id = "getRootEglBase.()Lio/agora/base/internal/video/EglBase;";

        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='acquireEglBaseReadLock' and count(parameter)=0]"
    [Register ("acquireEglBaseReadLock", "()V", "")]
    public static unsafe void AcquireEglBaseReadLock ()
    {
      const string __id = "acquireEglBaseReadLock.()V";

      try {
        _members.StaticMethods.InvokeVoidMethod (__id, null);
      } finally {
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='destroy' and count(parameter)=0]"
    [Register ("destroy", "()V", "")]
    public static unsafe void Destroy ()
    {
      const string __id = "destroy.()V";

      try {
        _members.StaticMethods.InvokeVoidMethod (__id, null);
      } finally {
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='instance' and count(parameter)=0]"
    [Register ("instance", "()Lio/agora/rtc2/gl/EglBaseProvider;", "")]
    public static unsafe global::IO.Agora.Rtc2.GL.EglBaseProvider Instance ()
    {
      const string __id = "instance.()Lio/agora/rtc2/gl/EglBaseProvider;";

      try {
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtc2.GL.EglBaseProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='isEgl14BaseContext' and count(parameter)=1 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context']]"
    [Register ("isEgl14BaseContext", "(Lio/agora/base/internal/video/EglBase$Context;)Z", "")]
    public static unsafe bool IsEgl14BaseContext (global::IO.Agora.Base.Internal.Video.IEglBaseContext? context)
    {
      const string __id = "isEgl14BaseContext.(Lio/agora/base/internal/video/EglBase$Context;)Z";

      try {
        // The single JNI argument is held in a stackalloc buffer, which is why the method is
        // unsafe; the buffer lives only for this call.
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
      } finally {
        // Keeps context reachable until the Java call returns, so its finalizer cannot release the
        // handle while Java is still using it.
        global::System.GC.KeepAlive (context);
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='nativeExtensionNativeStartFunc' and count(parameter)=1 and parameter[1][@type='long']]"
    [Register ("nativeExtensionNativeStartFunc", "(J)V", "")]
    public static unsafe void NativeExtensionNativeStartFunc (long p0)
    {
      const string __id = "nativeExtensionNativeStartFunc.(J)V";

      try {
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod (__id, __args);
      } finally {
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='nativeExtensionNativeStopFunc' and count(parameter)=1 and parameter[1][@type='long']]"
    [Register ("nativeExtensionNativeStopFunc", "(J)V", "")]
    public static unsafe void NativeExtensionNativeStopFunc (long p0)
    {
      const string __id = "nativeExtensionNativeStopFunc.(J)V";

      try {
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod (__id, __args);
      } finally {
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='releaseEglBaseReadLock' and count(parameter)=0]"
    [Register ("releaseEglBaseReadLock", "()V", "")]
    public static unsafe void ReleaseEglBaseReadLock ()
    {
      const string __id = "releaseEglBaseReadLock.()V";

      try {
        _members.StaticMethods.InvokeVoidMethod (__id, null);
      } finally {
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Cached delegate for the replaceRootBase callback; it is null until its handler getter first
    /// runs.
    /// </summary>
    static Delegate? cb_replaceRootBase_Lio_agora_base_internal_video_EglBase_Context_;
#pragma warning restore 0169

    /// <summary>
    /// Named in the Register attribute on ReplaceRootBase; it creates the delegate once, cast to
    /// _JniMarshal_PPL_V to match the three-parameter n_ method with no return value.
    /// </summary>
    static Delegate GetReplaceRootBase_Lio_agora_base_internal_video_EglBase_Context_Handler ()
    {
      if (cb_replaceRootBase_Lio_agora_base_internal_video_EglBase_Context_ is null)
        cb_replaceRootBase_Lio_agora_base_internal_video_EglBase_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReplaceRootBase_Lio_agora_base_internal_video_EglBase_Context_);
      return cb_replaceRootBase_Lio_agora_base_internal_video_EglBase_Context_;
    }

    /// <summary>
    /// Entry point when Java calls replaceRootBase on an object with a managed override. It wraps
    /// both the receiver and the argument without taking ownership, because both references belong
    /// to the JNI call, and then calls the virtual ReplaceRootBase.
    /// </summary>
    static void n_ReplaceRootBase_Lio_agora_base_internal_video_EglBase_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
    {
      var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtc2.GL.EglBaseProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // There is no null-forgiving operator here: a null Java argument gives a zero handle,
      // GetObject returns null, and ReplaceRootBase accepts null.
      var context = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBaseContext> (native_context, JniHandleOwnership.DoNotTransfer);
      __this.ReplaceRootBase (context);
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='replaceRootBase' and count(parameter)=1 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context']]"
    [Register ("replaceRootBase", "(Lio/agora/base/internal/video/EglBase$Context;)V", "GetReplaceRootBase_Lio_agora_base_internal_video_EglBase_Context_Handler")]
    public virtual unsafe void ReplaceRootBase (global::IO.Agora.Base.Internal.Video.IEglBaseContext? context)
    {
      const string __id = "replaceRootBase.(Lio/agora/base/internal/video/EglBase$Context;)V";

      try {
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        // InvokeVirtualVoidMethod passes this object as the receiver and the one-element buffer as
        // the argument list.
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Keeps context alive until the Java call has returned, for the same reason as in
        // IsEgl14BaseContext.
        global::System.GC.KeepAlive (context);
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='startWithEglBaseLock' and count(parameter)=1 and parameter[1][@type='long']]"
    [Register ("startWithEglBaseLock", "(J)V", "")]
    public static unsafe void StartWithEglBaseLock (long filter)
    {
      const string __id = "startWithEglBaseLock.(J)V";

      try {
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (filter);
        _members.StaticMethods.InvokeVoidMethod (__id, __args);
      } finally {
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "VS 16.3 Regressed. This will be fixed in a future release..")]
    // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.gl']/class[@name='EglBaseProvider']/method[@name='stopWithEglBaseLock' and count(parameter)=1 and parameter[1][@type='long']]"
    [Register ("stopWithEglBaseLock", "(J)V", "")]
    public static unsafe void StopWithEglBaseLock (long filter)
    {
      const string __id = "stopWithEglBaseLock.(J)V";

      try {
        var __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (filter);
        _members.StaticMethods.InvokeVoidMethod (__id, __args);
      } finally {
      }
    }

    /// <summary>
    /// The member table that every call above goes through. It is built once from the JNI class
    /// name and this managed type, and it is used to find the Java class, its static and instance
    /// methods, and the managed peer type. Because it is static readonly, it is set before any
    /// member of the class runs.
    /// </summary>
    private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("io/agora/rtc2/gl/EglBaseProvider", typeof (EglBaseProvider));
  }
}
