/*
 * Exposes the Java abstract class io.agora.metachat.IMetachatService to managed code as an
 * abstract class that a managed subclass implements. Each abstract member's Register attribute
 * names its Java method, its JNI signature and a static Get...Handler method. That method builds
 * and caches a delegate around an n_ method, which finds the managed peer for the Java this
 * pointer, converts the JNI arguments and returns the override's int result to Java unchanged.
 * Create and Destroy instead call the Java class's static methods directly through the shared
 * _members table. The parameterless constructor creates the backing Java object when no handle
 * exists yet, while the protected constructor wraps an existing reference.
 */
using System;
using Android.Runtime;

namespace IO.Agora.Metachat {

	[global::Android.Runtime.Register ("io/agora/metachat/IMetachatService", DoNotGenerateAcw=true)]
	public abstract class IMetachatService : global::Java.Lang.Object {
		/// <summary>
		/// Single peer-member table for the Java class, shared by all instances and subclasses; it
		/// supplies the class reference, constructor invocation and static method calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/IMetachatService", typeof (IMetachatService));

		/// <summary>
		/// Class handle of the declared Java class, read from _members on each access.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// The threshold class is the declared Java class, the same handle class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer states whether this object takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected IMetachatService (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/constructor[@name='IMetachatService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IMetachatService ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base construction with IntPtr.Zero leaves Handle at zero, so a non-zero value here
			// means a handle was already attached, and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() passes the runtime subclass rather than IMetachatService, so creation is
			// based on the actual managed type; ()V selects the Java constructor with no
			// arguments.
			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to this object,
			// which then owns it.
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated instance; it comes after SetHandle so
			// this already holds the new reference.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getSceneInfos callback, null until the first handler request.
		/// </summary>
		static Delegate cb_getSceneInfos;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java calls for getSceneInfos, creating it only once; the static
		/// field keeps it reachable for the lifetime of the type.
		/// </summary>
		static Delegate GetGetSceneInfosHandler ()
		{
			if (cb_getSceneInfos == null)
				cb_getSceneInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSceneInfos);
			return cb_getSceneInfos;
		}

		/// <summary>
		/// Entry point for Java calls to getSceneInfos: finds the managed subclass instance behind
		/// native__this without taking ownership, and returns its SceneInfos value as the Java int
		/// result.
		/// </summary>
		static int n_GetSceneInfos (IntPtr jnienv, IntPtr native__this)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SceneInfos;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='getSceneInfos' and count(parameter)=0]"
		public abstract int SceneInfos {
			// Registered as the getter for Java's getSceneInfos with signature ()I, so a Java call
			// to that method reaches the override through GetGetSceneInfosHandler.
			[global::Android.Runtime.Register ("getSceneInfos", "()I", "GetGetSceneInfosHandler")]
			get;
		}

		static Delegate cb_addEventHandler_Lio_agora_metachat_IMetachatEventHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation and caching as the other handlers; the delegate takes the JNI
		/// environment, the this pointer and the handler's object reference, and returns int.
		/// </summary>
		static Delegate GetAddEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler ()
		{
			if (cb_addEventHandler_Lio_agora_metachat_IMetachatEventHandler_ == null)
				cb_addEventHandler_Lio_agora_metachat_IMetachatEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_AddEventHandler_Lio_agora_metachat_IMetachatEventHandler_);
			return cb_addEventHandler_Lio_agora_metachat_IMetachatEventHandler_;
		}

		static int n_AddEventHandler_Lio_agora_metachat_IMetachatEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java handler reference becomes its managed peer without ownership transfer; a
			// Java null arrives as null, so the override can receive null.
			global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.IMetachatEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.AddEventHandler (eventHandler);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='addEventHandler' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.IMetachatEventHandler']]"
		[global::Android.Runtime.Register ("addEventHandler", "(Lio/agora/metachat/IMetachatEventHandler;)I", "GetAddEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler")]
		public abstract int AddEventHandler (global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler);

		static Delegate cb_cancelDownloadScene_J;
#pragma warning disable 0169
		static Delegate GetCancelDownloadScene_JHandler ()
		{
			if (cb_cancelDownloadScene_J == null)
				cb_cancelDownloadScene_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CancelDownloadScene_J);
			return cb_cancelDownloadScene_J;
		}

		/// <summary>
		/// sceneId arrives as a Java long (J in the signature) and maps straight to a C# long with
		/// no conversion; the override's int result goes back to Java as is.
		/// </summary>
		static int n_CancelDownloadScene_J (IntPtr jnienv, IntPtr native__this, long sceneId)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CancelDownloadScene (sceneId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='cancelDownloadScene' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("cancelDownloadScene", "(J)I", "GetCancelDownloadScene_JHandler")]
		public abstract int CancelDownloadScene (long sceneId);

		static Delegate cb_cleanScene_J;
#pragma warning disable 0169
		static Delegate GetCleanScene_JHandler ()
		{
			if (cb_cleanScene_J == null)
				cb_cleanScene_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CleanScene_J);
			return cb_cleanScene_J;
		}

		/// <summary>
		/// Forwards cleanScene for the given scene ID to the managed override, in the same way as
		/// the other long-argument callbacks.
		/// </summary>
		static int n_CleanScene_J (IntPtr jnienv, IntPtr native__this, long sceneId)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CleanScene (sceneId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='cleanScene' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("cleanScene", "(J)I", "GetCleanScene_JHandler")]
		public abstract int CleanScene (long sceneId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lio/agora/metachat/IMetachatService;", "")]
		public static unsafe global::IO.Agora.Metachat.IMetachatService? Create ()
		{
			// The id joins the Java method name and its JNI signature; _members uses it as the key
			// to find the static method.
			const string __id = "create.()Lio/agora/metachat/IMetachatService;";
			try {
				// Calls the Java static create() with no arguments; the result is a local
				// reference to the returned object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef gives that local reference to the peer lookup, which takes
				// ownership; the nullable return type allows a null result.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.IMetachatService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_createScene_Lio_agora_metachat_MetachatSceneConfig_;
#pragma warning disable 0169
		static Delegate GetCreateScene_Lio_agora_metachat_MetachatSceneConfig_Handler ()
		{
			if (cb_createScene_Lio_agora_metachat_MetachatSceneConfig_ == null)
				cb_createScene_Lio_agora_metachat_MetachatSceneConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CreateScene_Lio_agora_metachat_MetachatSceneConfig_);
			return cb_createScene_Lio_agora_metachat_MetachatSceneConfig_;
		}

		/// <summary>
		/// Converts the Java scene config into its managed peer, or null for a Java null, before
		/// CreateScene runs.
		/// </summary>
		static int n_CreateScene_Lio_agora_metachat_MetachatSceneConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Metachat.MetachatSceneConfig? config = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.MetachatSceneConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CreateScene (config);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='createScene' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.MetachatSceneConfig']]"
		[global::Android.Runtime.Register ("createScene", "(Lio/agora/metachat/MetachatSceneConfig;)I", "GetCreateScene_Lio_agora_metachat_MetachatSceneConfig_Handler")]
		public abstract int CreateScene (global::IO.Agora.Metachat.MetachatSceneConfig? config);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "")]
		public static unsafe void Destroy ()
		{
			// Key for the Java static destroy() method, which takes no arguments and returns void.
			const string __id = "destroy.()V";
			try {
				// Invokes the static method with no argument array; there is no result to convert.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		static Delegate cb_downloadScene_J;
#pragma warning disable 0169
		static Delegate GetDownloadScene_JHandler ()
		{
			if (cb_downloadScene_J == null)
				cb_downloadScene_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_DownloadScene_J);
			return cb_downloadScene_J;
		}

		/// <summary>
		/// Forwards downloadScene with the Java long scene ID to the override and returns its int
		/// result.
		/// </summary>
		static int n_DownloadScene_J (IntPtr jnienv, IntPtr native__this, long sceneId)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DownloadScene (sceneId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='downloadScene' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("downloadScene", "(J)I", "GetDownloadScene_JHandler")]
		public abstract int DownloadScene (long sceneId);

		static Delegate cb_initialize_Lio_agora_metachat_MetachatConfig_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lio_agora_metachat_MetachatConfig_Handler ()
		{
			if (cb_initialize_Lio_agora_metachat_MetachatConfig_ == null)
				cb_initialize_Lio_agora_metachat_MetachatConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Initialize_Lio_agora_metachat_MetachatConfig_);
			return cb_initialize_Lio_agora_metachat_MetachatConfig_;
		}

		/// <summary>
		/// Java initialize calls arrive here; the MetachatConfig reference becomes its managed
		/// peer, possibly null, before Initialize runs.
		/// </summary>
		static int n_Initialize_Lio_agora_metachat_MetachatConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cfg)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Metachat.MetachatConfig? cfg = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.MetachatConfig> (native_cfg, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Initialize (cfg);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.MetachatConfig']]"
		[global::Android.Runtime.Register ("initialize", "(Lio/agora/metachat/MetachatConfig;)I", "GetInitialize_Lio_agora_metachat_MetachatConfig_Handler")]
		public abstract int Initialize (global::IO.Agora.Metachat.MetachatConfig? cfg);

		static Delegate cb_isSceneDownloaded_J;
#pragma warning disable 0169
		static Delegate GetIsSceneDownloaded_JHandler ()
		{
			if (cb_isSceneDownloaded_J == null)
				cb_isSceneDownloaded_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_IsSceneDownloaded_J);
			return cb_isSceneDownloaded_J;
		}

		static int n_IsSceneDownloaded_J (IntPtr jnienv, IntPtr native__this, long sceneId)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.IsSceneDownloaded (sceneId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='isSceneDownloaded' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("isSceneDownloaded", "(J)I", "GetIsSceneDownloaded_JHandler")]
		public abstract int IsSceneDownloaded (long sceneId);

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java calls to release reach the protected abstract Release through this method; as a
		/// member of the same class it may call the protected override.
		/// </summary>
		static int n_Release (IntPtr jnienv, IntPtr native__this)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Release ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()I", "GetReleaseHandler")]
		protected abstract int Release ();

		static Delegate cb_removeEventHandler_Lio_agora_metachat_IMetachatEventHandler_;
#pragma warning disable 0169
		static Delegate GetRemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler ()
		{
			if (cb_removeEventHandler_Lio_agora_metachat_IMetachatEventHandler_ == null)
				cb_removeEventHandler_Lio_agora_metachat_IMetachatEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_RemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_);
			return cb_removeEventHandler_Lio_agora_metachat_IMetachatEventHandler_;
		}

		/// <summary>
		/// Mirrors the add path: the Java handler reference becomes a managed peer, possibly null,
		/// and RemoveEventHandler's int result goes back to Java.
		/// </summary>
		static int n_RemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.IMetachatEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RemoveEventHandler (eventHandler);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='removeEventHandler' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.IMetachatEventHandler']]"
		[global::Android.Runtime.Register ("removeEventHandler", "(Lio/agora/metachat/IMetachatEventHandler;)I", "GetRemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler")]
		public abstract int RemoveEventHandler (global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler);

		/// <summary>
		/// Cached delegate for the renewToken callback, created on the first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_renewToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRenewToken_Ljava_lang_String_Handler ()
		{
			if (cb_renewToken_Ljava_lang_String_ == null)
				cb_renewToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_RenewToken_Ljava_lang_String_);
			return cb_renewToken_Ljava_lang_String_;
		}

		static int n_RenewToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
		{
			IMetachatService __this = global::Java.Lang.Object.GetObject<IMetachatService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString turns the Java String into a managed string without taking the reference,
			// giving null for a Java null; unlike the this pointer, no null-forgiving operator is
			// applied.
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RenewToken (token);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='IMetachatService']/method[@name='renewToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("renewToken", "(Ljava/lang/String;)I", "GetRenewToken_Ljava_lang_String_Handler")]
		public abstract int RenewToken (string? token);
	}
}
