/*
 * Wraps the Java RtcEngineConfig class and its nested AreaCode and LogConfig classes so .NET code
 * can build, read and subclass them through JNI. The properties named after Java fields (MAppId,
 * MContext and the rest) read and write the Java object's instance fields directly. The getter
 * properties and methods instead call Java methods by "name.signature" keys through the shared
 * static _members table. For each overridable Java member there is a lazily created delegate
 * cached in a cb_ field and an n_ entry point, which Java calls to reach a managed override.
 * Reference values cross the boundary as JNI local references, which each path either hands to a
 * conversion helper or deletes in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{

    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']"
    [global::Android.Runtime.Register ("io/agora/rtc2/RtcEngineConfig", DoNotGenerateAcw=true)]
    public class RtcEngineConfig : global::Java.Lang.Object {

	/// <summary>
	/// Cached callback delegates, one per overridable Java member. Each stays null until its
	/// Get...Handler method first runs; after that the same delegate is returned on every later
	/// request.
	/// </summary>
	static Delegate? cb_getAppId;
	static Delegate? cb_getAudioScenario;
	static Delegate? cb_getAutoRegisterAgoraExtensions;
	static Delegate? cb_getChannelProfile;
	static Delegate? cb_getContext;
	static Delegate? cb_getDomainLimit;
	static Delegate? cb_getExtensionObserver;
	static Delegate? cb_getLicense;
	static Delegate? cb_getThreadPriority;
	/// <summary>
	/// The suffix encodes the Java parameter list (a String), matching the connector and n_ method
	/// names used for addExtension further down.
	/// </summary>
	static Delegate? cb_addExtension_Ljava_lang_String_;
	static Delegate? cb_getAreaCode;
	static Delegate? cb_getLogConfig;
	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mAppId']"
	[Register ("mAppId")]
	public string? MAppId {
		// Reads the Java field itself, not getAppId, so a managed override of AppId has no effect
		// on this value.
		get {
			// GetObjectValue yields a local reference; TransferLocalRef hands it to GetString,
			// which copies the characters into a .NET string and releases the reference.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mAppId.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			// NewString creates a Java string as a local reference owned by this setter. Once the
			// field holds the object, that reference is no longer needed.
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// The key is the field name and its JNI type signature joined by a dot. If the key
				// does not match the Java declaration, the field lookup fails at runtime.
				_members.InstanceFields.SetValue ("mAppId.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				// Runs even when SetValue throws, so a failed store still frees the local
				// reference slot in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mAreaCode']"
	[Register ("mAreaCode")]
	public int MAreaCode {
		get {
			// A primitive int field has no reference to manage, so unlike the object-typed
			// properties there is no try/finally.
			return _members.InstanceFields.GetInt32Value ("mAreaCode.I", this);
		}
		set {
			// Writes the Java field directly; no Java setter or validation runs on this path.
			_members.InstanceFields.SetValue ("mAreaCode.I", this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mAudioScenario']"
	[Register ("mAudioScenario")]
	public int MAudioScenario {
		get {
			return _members.InstanceFields.GetInt32Value ("mAudioScenario.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("mAudioScenario.I", this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mAutoRegisterAgoraExtensions']"
	[Register ("mAutoRegisterAgoraExtensions")]
	public bool MAutoRegisterAgoraExtensions {
		get {
			// Z is the JNI signature for boolean, which maps straight to bool.
			return _members.InstanceFields.GetBooleanValue ("mAutoRegisterAgoraExtensions.Z", this);
		}
		set {
			_members.InstanceFields.SetValue ("mAutoRegisterAgoraExtensions.Z", this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mChannelProfile']"
	[Register ("mChannelProfile")]
	public int MChannelProfile {
		get {
			return _members.InstanceFields.GetInt32Value ("mChannelProfile.I", this);
		}
		set {
			_members.InstanceFields.SetValue ("mChannelProfile.I", this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mContext']"
	[Register ("mContext")]
	public global::Android.Content.Context? MContext {
		get {
			// GetObject takes ownership of the local reference and returns a managed Context peer
			// for the Java object stored in the field.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("mContext.Landroid/content/Context;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			// ToLocalJniHandle makes a fresh local reference to the value's Java object for the
			// store. The finally deletes it, because the field keeps the object through its own
			// reference.
			nint native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mContext.Landroid/content/Context;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mDomainLimit']"
	[Register ("mDomainLimit")]
	public bool MDomainLimit {
		get {
			return _members.InstanceFields.GetBooleanValue ("mDomainLimit.Z", this);
		}
		set {
			_members.InstanceFields.SetValue ("mDomainLimit.Z", this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mEventHandler']"
	[Register ("mEventHandler")]
	public global::JalraLia.Xamarin.Android.IAgoraEventHandler? MEventHandler {
		get {
			// The field is declared with the Java interface type, so the result is an
			// IAgoraEventHandler wrapper over whatever Java object is stored there.
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAgoraEventHandler> (_members.InstanceFields.GetObjectValue ("mEventHandler.Lio/agora/rtc2/IAgoraEventHandler;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			nint native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mEventHandler.Lio/agora/rtc2/IAgoraEventHandler;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mExtensionList']"
	[Register ("mExtensionList")]
	public global::System.Collections.IList? MExtensionList {
		get {
			// FromJniHandle takes ownership of the local reference and exposes the Java list
			// through the non-generic IList, so elements come back typed as object.
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("mExtensionList.Ljava/util/List;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			// JavaList.ToLocalJniHandle turns the .NET list into a Java list reference. That local
			// reference is released in the finally once the field store is done.
			nint native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mExtensionList.Ljava/util/List;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mExtensionObserver']"
	[Register ("mExtensionObserver")]
	public global::JalraLia.Xamarin.Android.IMediaExtensionObserver? MExtensionObserver {
		get {
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaExtensionObserver> (_members.InstanceFields.GetObjectValue ("mExtensionObserver.Lio/agora/rtc2/IMediaExtensionObserver;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			nint native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mExtensionObserver.Lio/agora/rtc2/IMediaExtensionObserver;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mLicense']"
	[Register ("mLicense")]
	public string? MLicense {
		get {
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mLicense.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("mLicense.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mLogConfig']"
	[Register ("mLogConfig")]
	public global::JalraLia.Xamarin.Android.RtcEngineConfig.LogConfig? MLogConfig {
		get {
			// The nested Java class appears as RtcEngineConfig$LogConfig in the signature, because
			// JNI names nested classes with a $ separator.
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig.LogConfig> (_members.InstanceFields.GetObjectValue ("mLogConfig.Lio/agora/rtc2/RtcEngineConfig$LogConfig;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			nint native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mLogConfig.Lio/agora/rtc2/RtcEngineConfig$LogConfig;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mNativeLibPath']"
	[Register ("mNativeLibPath")]
	public string? MNativeLibPath {
		get {
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mNativeLibPath.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			nint native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue ("mNativeLibPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/field[@name='mThreadPriority']"
	[Register ("mThreadPriority")]
	public global::Java.Lang.Integer? MThreadPriority {
		get {
			// The Java field is a boxed Integer, not int. It is therefore exposed as a nullable
			// Java.Lang.Integer, and callers read the number through that object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("mThreadPriority.Ljava/lang/Integer;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Same local-reference pattern as the other object fields: create for the store, then
			// delete in finally.
			nint native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("mThreadPriority.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The JNI class reference for this exact type, taken from the shared _members table. The new
	/// modifier hides the base class's class_ref.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Every instance shares the one static table. It holds the class binding and caches the
		// field and method lookups used by the properties and methods here.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		// managed type this wrapper binds. The base uses them to tell plain wrapper instances
		// apart from managed subclasses.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// The managed type registered in _members, which is RtcEngineConfig itself and not the
		// runtime type of a subclass.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Activation constructor: wraps an existing Java object handle. The transfer argument says
	/// whether this wrapper takes over the given reference or leaves it to its owner.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
	protected RtcEngineConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Built once per class. The string is the JNI class name, and typeof(RtcEngineConfig) lets the
	/// runtime spot when an instance's actual type is a managed subclass.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/RtcEngineConfig", typeof (RtcEngineConfig));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/constructor[@name='RtcEngineConfig' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2064:UnrecognizedReflectionPattern", Justification = "Trimmer can't guarantee existence of constructor of derived class.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime.")]
	public unsafe RtcEngineConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when the Java side created the object first and is activating this
		// managed peer. Returning early keeps that object instead of creating another.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() lets a managed subclass get an instance of its own Java counterpart
		// class, so Java can reach its overrides.
		var __v = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The peer takes ownership of its handle before the Java constructor completes. Any
		// callback made during that constructor can then find this managed object.
		SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
		// Second half of the two-step create through the Java ()V constructor. It must follow
		// SetHandle, in this order.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Named as the connector in the Register attribute on AppId's getter. The runtime calls it
	/// when registering native methods for a managed subclass that overrides AppId.
	/// </summary>
	static Delegate GetGetAppIdHandler ()
	{
		// The first call builds the marshaling delegate around n_GetAppId; later calls return the
		// cached one.
		if (cb_getAppId == null)
			cb_getAppId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAppId));
		return cb_getAppId;
	}

	/// <summary>
	/// Entry point Java calls for getAppId on an instance whose managed type overrides it. jnienv
	/// is the calling thread's JNI environment, and native__this is the Java object.
	/// </summary>
	static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because native__this belongs to the caller's JNI frame. The
		// null-forgiving ! assumes the Java object has a registered managed peer.
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Dispatches through the virtual AppId so the managed override runs. The new local Java
		// string becomes the Java method's return value.
		return global::Android.Runtime.JNIEnv.NewString (__this.AppId);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getAppId' and count(parameter)=0]"
	public virtual unsafe string? AppId {
		// Binds this getter to Java getAppId with the ()Ljava/lang/String; signature, and names
		// GetGetAppIdHandler as its connector.
		[Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
		get {
			// The method key is the name plus the JNI signature; _members resolves it to a method
			// ID and caches it.
			const string __id = "getAppId.()Ljava/lang/String;";

			// For a managed subclass instance, InvokeVirtualObjectMethod calls this class's Java
			// implementation non-virtually. That avoids looping back into the managed override,
			// which Java would otherwise dispatch to.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Connector for AudioScenario, built on the int-returning marshal shape _JniMarshal_PP_I
	/// instead of the object-returning _JniMarshal_PP_L.
	/// </summary>
	static Delegate GetGetAudioScenarioHandler ()
	{
		if (cb_getAudioScenario == null)
			cb_getAudioScenario = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetAudioScenario));
		return cb_getAudioScenario;
	}

	static int n_GetAudioScenario (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The int goes straight back to Java; primitives need no reference conversion.
		return __this.AudioScenario;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getAudioScenario' and count(parameter)=0]"
	public virtual unsafe int AudioScenario {
		[Register ("getAudioScenario", "()I", "GetGetAudioScenarioHandler")]
		get {
			const string __id = "getAudioScenario.()I";

			// Calls the Java getAudioScenario method. MAudioScenario above reads the underlying
			// field without this method.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate GetGetAutoRegisterAgoraExtensionsHandler ()
	{
		if (cb_getAutoRegisterAgoraExtensions == null)
			cb_getAutoRegisterAgoraExtensions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetAutoRegisterAgoraExtensions));
		return cb_getAutoRegisterAgoraExtensions;
	}

	static bool n_GetAutoRegisterAgoraExtensions (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AutoRegisterAgoraExtensions;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getAutoRegisterAgoraExtensions' and count(parameter)=0]"
	public virtual unsafe bool AutoRegisterAgoraExtensions {
		[Register ("getAutoRegisterAgoraExtensions", "()Z", "GetGetAutoRegisterAgoraExtensionsHandler")]
		get {
			const string __id = "getAutoRegisterAgoraExtensions.()Z";

			// Same pattern as the int getters, using the boolean invoke for the ()Z signature.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	static Delegate GetGetChannelProfileHandler ()
	{
		if (cb_getChannelProfile == null)
			cb_getChannelProfile = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetChannelProfile));
		return cb_getChannelProfile;
	}

	static int n_GetChannelProfile (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ChannelProfile;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getChannelProfile' and count(parameter)=0]"
	public virtual unsafe int ChannelProfile {
		[Register ("getChannelProfile", "()I", "GetGetChannelProfileHandler")]
		get {
			const string __id = "getChannelProfile.()I";

			// Calls the Java getChannelProfile method. Only the MChannelProfile field property
			// writes the value from .NET.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate GetGetContextHandler ()
	{
		if (cb_getContext == null)
			cb_getContext = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContext));
		return cb_getContext;
	}

	static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands the Java caller a new local reference to the Java object behind the managed
		// Context value.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Context);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getContext' and count(parameter)=0]"
	public virtual unsafe global::Android.Content.Context? Context {
		[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
		get {
			const string __id = "getContext.()Landroid/content/Context;";

			// The local reference from the call is transferred into GetObject, which returns the
			// matching Context peer.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetDomainLimitHandler ()
	{
		if (cb_getDomainLimit == null)
			cb_getDomainLimit = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDomainLimit));
		return cb_getDomainLimit;
	}

	static bool n_GetDomainLimit (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the virtual DomainLimit so a managed override decides what Java sees.
		return __this.DomainLimit;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getDomainLimit' and count(parameter)=0]"
	public virtual unsafe bool DomainLimit {
		[Register ("getDomainLimit", "()Z", "GetGetDomainLimitHandler")]
		get {
			const string __id = "getDomainLimit.()Z";

			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	static Delegate GetGetExtensionObserverHandler ()
	{
		if (cb_getExtensionObserver == null)
			cb_getExtensionObserver = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExtensionObserver));
		return cb_getExtensionObserver;
	}

	static IntPtr n_GetExtensionObserver (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same shape as n_GetContext, converting the observer's managed peer into a local
		// reference for Java.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ExtensionObserver);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getExtensionObserver' and count(parameter)=0]"
	public virtual unsafe global::JalraLia.Xamarin.Android.IMediaExtensionObserver? ExtensionObserver {
		[Register ("getExtensionObserver", "()Lio/agora/rtc2/IMediaExtensionObserver;", "GetGetExtensionObserverHandler")]
		get {
			const string __id = "getExtensionObserver.()Lio/agora/rtc2/IMediaExtensionObserver;";

			// The return is wrapped through the IMediaExtensionObserver interface type, as with
			// the field property MExtensionObserver.
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaExtensionObserver> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetLicenseHandler ()
	{
		if (cb_getLicense == null)
			cb_getLicense = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLicense));
		return cb_getLicense;
	}

	static IntPtr n_GetLicense (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Like n_GetAppId, the managed License value becomes a new Java string returned to the
		// caller.
		return global::Android.Runtime.JNIEnv.NewString (__this.License);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getLicense' and count(parameter)=0]"
	public virtual unsafe string? License {
		[Register ("getLicense", "()Ljava/lang/String;", "GetGetLicenseHandler")]
		get {
			const string __id = "getLicense.()Ljava/lang/String;";

			// Goes through the Java getLicense method, so a Java-side implementation can differ
			// from the raw mLicense field that MLicense reads.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetThreadPriorityHandler ()
	{
		if (cb_getThreadPriority == null)
			cb_getThreadPriority = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetThreadPriority));
		return cb_getThreadPriority;
	}

	static IntPtr n_GetThreadPriority (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Integer peer returned by ThreadPriority is passed back to Java as a new local
		// reference.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ThreadPriority);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getThreadPriority' and count(parameter)=0]"
	public virtual unsafe global::Java.Lang.Integer? ThreadPriority {
		[Register ("getThreadPriority", "()Ljava/lang/Integer;", "GetGetThreadPriorityHandler")]
		get {
			const string __id = "getThreadPriority.()Ljava/lang/Integer;";

			// The result is a Java.Lang.Integer wrapper, or null, rather than an int.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetAddExtension_Ljava_lang_String_Handler ()
	{
		if (cb_addExtension_Ljava_lang_String_ == null)
			cb_addExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddExtension_Ljava_lang_String_));
		return cb_addExtension_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for addExtension. It converts the incoming Java string and forwards it
	/// to the virtual AddExtension.
	/// </summary>
	static void n_AddExtension_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer leaves the argument reference with its owning JNI frame; GetString only
		// copies the text out.
		var providerName = global::Android.Runtime.JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer)!;
		// A virtual call, so a managed override of AddExtension receives the provider name.
		__this.AddExtension (providerName);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='addExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("addExtension", "(Ljava/lang/String;)V", "GetAddExtension_Ljava_lang_String_Handler")]
	public virtual unsafe void AddExtension (string? providerName)
	{
		const string __id = "addExtension.(Ljava/lang/String;)V";
		// A local Java string owned by this method until the finally below.
		nint native_providerName = global::Android.Runtime.JNIEnv.NewString (providerName);
		try {
			// One argument slot on the stack, matching the single String parameter of
			// (Ljava/lang/String;)V, so each call makes no heap array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_providerName);
			// The native string must stay valid during this call, which is why it is deleted only
			// in the finally.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_providerName);
		}
	}

	static Delegate GetGetAreaCodeHandler ()
	{
		if (cb_getAreaCode == null)
			cb_getAreaCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetAreaCode));
		return cb_getAreaCode;
	}

	static int n_GetAreaCode (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Here the area code comes from a virtual method rather than a property, so a managed
		// GetAreaCode override is what Java receives.
		return __this.GetAreaCode ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getAreaCode' and count(parameter)=0]"
	[Register ("getAreaCode", "()I", "GetGetAreaCodeHandler")]
	public virtual unsafe int GetAreaCode ()
	{
		const string __id = "getAreaCode.()I";

		// Calls the Java getAreaCode method; MAreaCode above reads and writes the mAreaCode field
		// directly.
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
	}

	static Delegate GetGetLogConfigHandler ()
	{
		if (cb_getLogConfig == null)
			cb_getLogConfig = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLogConfig));
		return cb_getLogConfig;
	}

	static IntPtr n_GetLogConfig (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetLogConfig is called virtually, and its LogConfig peer is handed back as a new local
		// reference.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetLogConfig ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig']/method[@name='getLogConfig' and count(parameter)=0]"
	[Register ("getLogConfig", "()Lio/agora/rtc2/RtcEngineConfig$LogConfig;", "GetGetLogConfigHandler")]
	public virtual unsafe global::JalraLia.Xamarin.Android.RtcEngineConfig.LogConfig? GetLogConfig ()
	{
		const string __id = "getLogConfig.()Lio/agora/rtc2/RtcEngineConfig$LogConfig;";

		// GetObject returns a LogConfig peer for the Java object, built through LogConfig's
		// protected activation constructor when none exists yet.
		return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig.LogConfig> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']"
	[global::Android.Runtime.Register ("io/agora/rtc2/RtcEngineConfig$AreaCode", DoNotGenerateAcw=true)]
	public class AreaCode : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']/field[@name='AREA_CODE_AS']"
		[Register ("AREA_CODE_AS")]
		public const int AreaCodeAs = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']/field[@name='AREA_CODE_CN']"
		[Register ("AREA_CODE_CN")]
		public const int AreaCodeCn = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']/field[@name='AREA_CODE_EU']"
		[Register ("AREA_CODE_EU")]
		public const int AreaCodeEu = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']/field[@name='AREA_CODE_GLOB']"
		[Register ("AREA_CODE_GLOB")]
		public const int AreaCodeGlob = unchecked ((int) 0xffffffff);

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']/field[@name='AREA_CODE_IN']"
		[Register ("AREA_CODE_IN")]
		public const int AreaCodeIn = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']/field[@name='AREA_CODE_JP']"
		[Register ("AREA_CODE_JP")]
		public const int AreaCodeJp = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']/field[@name='AREA_CODE_NA']"
		[Register ("AREA_CODE_NA")]
		public const int AreaCodeNa = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.AreaCode']/field[@name='AREA_CODE_NONE']"
		[Register ("AREA_CODE_NONE")]
		public const int AreaCodeNone = (int) 0;

		/// <summary>
		/// AreaCode holds only the integer constants above plus peer plumbing. Its one constructor
		/// is the protected activation constructor, so .NET code has no public way to create it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns AreaCode's own table, not the outer class's, since each nested Java class is
			// bound separately.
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		protected AreaCode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Bound to the nested Java class name, which uses the $ separator.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/RtcEngineConfig$AreaCode", typeof (AreaCode));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.LogConfig']"
	[global::Android.Runtime.Register ("io/agora/rtc2/RtcEngineConfig$LogConfig", DoNotGenerateAcw=true)]
	public class LogConfig : global::Java.Lang.Object {

		/// <summary>
		/// The same lazy delegate cache as the outer class, covering the three overridable
		/// LogConfig getters.
		/// </summary>
		static Delegate? cb_getFilePath;
		static Delegate? cb_getFileSize;
		static Delegate? cb_getLevel;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.LogConfig']/field[@name='fileSizeInKB']"
		[Register ("fileSizeInKB")]
		public int FileSizeInKB {
			get {
				// Reads the Java fileSizeInKB field directly. FileSize below goes through the Java
				// getFileSize method instead, and overriding FileSize does not change this field.
				return _members.InstanceFields.GetInt32Value ("fileSizeInKB.I", this);
			}
			set {
				// Writes the field with no Java setter involved.
				_members.InstanceFields.SetValue ("fileSizeInKB.I", this, value);
			}
		}

		/// <summary>
		/// The class reference for LogConfig itself, kept apart from the outer class's class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2010:UnrecognizedReflectionPattern", Justification = "Managed reference returned from Activator.CreateInstance")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime")]
		protected LogConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Bound to RtcEngineConfig$LogConfig, the same class name that the outer class's
		/// mLogConfig field and getLogConfig signatures refer to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/RtcEngineConfig$LogConfig", typeof (LogConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.LogConfig']/constructor[@name='RtcEngineConfig.LogConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2064:UnrecognizedReflectionPattern", Justification = "Trimmer can't guarantee existence of constructor of derived class.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "We know we are referencing the default constructor of this type dynamically at runtime.")]
		public unsafe LogConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-step creation as the outer constructor. It skips creation if Java already
			// made the object; otherwise it creates, takes the handle, then finishes.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() again selects a subclass's Java counterpart when LogConfig is subclassed
			// in .NET.
			var __v = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetFilePathHandler ()
		{
			if (cb_getFilePath == null)
				cb_getFilePath = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFilePath));
			return cb_getFilePath;
		}

		/// <summary>
		/// Java entry for getFilePath on an overriding managed instance. It returns FilePath as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetFilePath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.FilePath);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.LogConfig']/method[@name='getFilePath' and count(parameter)=0]"
		public virtual unsafe string? FilePath {
			[Register ("getFilePath", "()Ljava/lang/String;", "GetGetFilePathHandler")]
			get {
				const string __id = "getFilePath.()Ljava/lang/String;";

				// Calls the Java getFilePath; GetString takes over and releases the returned local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize == null)
				cb_getFileSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFileSize));
			return cb_getFileSize;
		}

		static int n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual FileSize so a managed override supplies the value Java
			// reads.
			return __this.FileSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.LogConfig']/method[@name='getFileSize' and count(parameter)=0]"
		public virtual unsafe int FileSize {
			[Register ("getFileSize", "()I", "GetGetFileSizeHandler")]
			get {
				const string __id = "getFileSize.()I";

				// Goes through the Java getFileSize method rather than the fileSizeInKB field that
				// FileSizeInKB accesses.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLevel));
			return cb_getLevel;
		}

		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngineConfig.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual Level; the int returns to Java without conversion.
			return __this.Level;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineConfig.LogConfig']/method[@name='getLevel' and count(parameter)=0]"
		public virtual unsafe int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()I";

				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
}
