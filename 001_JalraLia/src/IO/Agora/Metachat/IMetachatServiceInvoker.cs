/*
 * Wraps a Java object that implements the metachat service interface so managed code can call it.
 * Each member packs its arguments into a small stack buffer, looks up the Java method by a
 * name-and-signature key in the shared static member table, and returns the Java int result
 * unchanged. Object arguments are passed as their Java handle, or a zero handle for null, and are
 * kept alive until the call ends. A string argument becomes a temporary Java string reference that
 * is deleted afterwards. The class keeps no state besides that static table, and it enforces no
 * call order of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat;

/// <summary>
/// Binds this class to the Java interface name; DoNotGenerateAcw stops a Java-side wrapper being
/// made, so instances only wrap Java objects that already exist.
/// </summary>
[Register ("io/agora/metachat/IMetachatService", DoNotGenerateAcw=true)]
internal class IMetachatServiceInvoker : global::IO.Agora.Metachat.IMetachatService {

	/// <summary>
	/// Wraps an existing JNI handle; transfer tells the base class whether it takes over that
	/// reference or must copy it.
	/// </summary>
	public IMetachatServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// All instances share this one static table, which finds Java methods by the keys built in
	/// each member below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/IMetachatService", typeof (IMetachatServiceInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Handing the base class this table makes its lookups use this interface's methods.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override Type ThresholdType {
		// Reports the managed peer type recorded in the shared table.
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='getSceneInfos' and count(parameter)=0]"
	public override unsafe int SceneInfos {
		// The property getter maps to the Java method getSceneInfos, which takes no arguments and
		// returns an int.
		[Register ("getSceneInfos", "()I", "GetGetSceneInfosHandler")]
		get {
			// A null argument pointer is passed because the Java method takes no arguments.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getSceneInfos.()I", this, null);
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='addEventHandler' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.IMetachatEventHandler']]"
	[Register ("addEventHandler", "(Lio/agora/metachat/IMetachatEventHandler;)I", "GetAddEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler")]
	public override unsafe int AddEventHandler (global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler)
	{
		// The key is the method name, a dot, then the JNI signature; it must match the Java
		// declaration exactly or the lookup fails.
		const string __id = "addEventHandler.(Lio/agora/metachat/IMetachatEventHandler;)I";
		try {
			// One slot is enough for the single argument, and the stack buffer is freed on return
			// with no heap allocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null handler is sent to Java as a null reference; any other value must be a
			// Java.Lang.Object, or this cast throws InvalidCastException before the call is made.
			__args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the wrapper reachable until the call finishes, so its Java reference is not
			// released while the raw handle is still in use.
			GC.KeepAlive (eventHandler);
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='cancelDownloadScene' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("cancelDownloadScene", "(J)I", "GetCancelDownloadScene_JHandler")]
	public override unsafe int CancelDownloadScene (long sceneId)
	{
		const string __id = "cancelDownloadScene.(J)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A long goes by value as a Java long, so there is no reference to keep alive and no
		// try/finally is needed.
		__args [0] = new JniArgumentValue (sceneId);
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		return __rm;
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='cleanScene' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("cleanScene", "(J)I", "GetCleanScene_JHandler")]
	public override unsafe int CleanScene (long sceneId)
	{
		const string __id = "cleanScene.(J)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (sceneId);
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		return __rm;
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='createScene' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.MetachatSceneConfig']]"
	[Register ("createScene", "(Lio/agora/metachat/MetachatSceneConfig;)I", "GetCreateScene_Lio_agora_metachat_MetachatSceneConfig_Handler")]
	public override unsafe int CreateScene (global::IO.Agora.Metachat.MetachatSceneConfig? config)
	{
		const string __id = "createScene.(Lio/agora/metachat/MetachatSceneConfig;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The config object follows the same null-to-zero-handle rule as the event handler,
			// and is kept alive in the finally block.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (config);
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='downloadScene' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("downloadScene", "(J)I", "GetDownloadScene_JHandler")]
	public override unsafe int DownloadScene (long sceneId)
	{
		const string __id = "downloadScene.(J)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (sceneId);
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		return __rm;
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.MetachatConfig']]"
	[Register ("initialize", "(Lio/agora/metachat/MetachatConfig;)I", "GetInitialize_Lio_agora_metachat_MetachatConfig_Handler")]
	public override unsafe int Initialize (global::IO.Agora.Metachat.MetachatConfig? cfg)
	{
		const string __id = "initialize.(Lio/agora/metachat/MetachatConfig;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null cfg reaches the Java initialize method as null, and any checks are left to
			// the Java side.
			__args [0] = new JniArgumentValue ((cfg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cfg).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (cfg);
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='isSceneDownloaded' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("isSceneDownloaded", "(J)I", "GetIsSceneDownloaded_JHandler")]
	public override unsafe int IsSceneDownloaded (long sceneId)
	{
		const string __id = "isSceneDownloaded.(J)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (sceneId);
		// The Java method's int return value is passed back as is, with no conversion to a bool.
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		return __rm;
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='release' and count(parameter)=0]"
	[Register ("release", "()I", "GetReleaseHandler")]
	protected override unsafe int Release ()
	{
		const string __id = "release.()I";
		// Release is protected, so only this type's hierarchy can trigger it.
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		return __rm;
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='removeEventHandler' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.IMetachatEventHandler']]"
	[Register ("removeEventHandler", "(Lio/agora/metachat/IMetachatEventHandler;)I", "GetRemoveEventHandler_Lio_agora_metachat_IMetachatEventHandler_Handler")]
	public override unsafe int RemoveEventHandler (global::IO.Agora.Metachat.IMetachatEventHandler? eventHandler)
	{
		const string __id = "removeEventHandler.(Lio/agora/metachat/IMetachatEventHandler;)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Removal passes the handler's current Java handle, so it should be the same wrapped
			// object that was passed to AddEventHandler.
			__args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (eventHandler);
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatService']/method[@name='renewToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("renewToken", "(Ljava/lang/String;)I", "GetRenewToken_Ljava_lang_String_Handler")]
	public override unsafe int RenewToken (string? token)
	{
		const string __id = "renewToken.(Ljava/lang/String;)I";
		// Creates a JNI local reference to a new Java string holding the token; it has to exist
		// before the buffer is filled.
		var native_token = JNIEnv.NewString (token);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_token);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Runs even if the call throws. Without it, local references would pile up until
			// control returns to Java, and repeated calls could overflow the local reference
			// table.
			JNIEnv.DeleteLocalRef (native_token);
		}
	}

}
