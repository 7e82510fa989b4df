/*
 * Wraps a Java object implementing the media-player cache manager interface so managed code can
 * read and change its cache settings through JNI. These settings are the cache directory, the
 * current and maximum file count, the maximum cache size, automatic removal, and removal of all,
 * old or per-URI entries. Each property or method resolves its Java method ID against the object's
 * runtime class on first use, caches it in an instance field, then calls through the wrapped
 * handle. The static n_ methods and their Get...Handler factories form the opposite path, where
 * Java calls into a managed implementation. Strings sent to Java are JNI local references that are
 * freed after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.MediaPlayer {

// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayerCacheManager']"
[global::Android.Runtime.Register ("io/agora/mediaplayer/IMediaPlayerCacheManager", DoNotGenerateAcw=true)]
internal partial class IMediaPlayerCacheManagerInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager {
	/// <summary>
	/// Static JNI metadata for the interface type, shared by all instances and returned through
	/// JniPeerMembers.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/IMediaPlayerCacheManager", typeof (IMediaPlayerCacheManagerInvoker));

	/// <summary>
	/// The interface class itself, used by Validate to check handles; class_ref instead holds the
	/// wrapped object's concrete class.
	/// </summary>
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
	/// Global reference to the wrapped object's runtime class; every method ID below is looked up
	/// against it, so it must stay valid until Dispose.
	/// </summary>
	IntPtr class_ref;

	public static new global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (handle, transfer);
	}

	/// <summary>
	/// Checked before the base constructor stores the handle. An object not implementing the
	/// interface throws InvalidCastException with its actual class name instead of yielding a
	/// wrapper whose calls would fail.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.mediaplayer.IMediaPlayerCacheManager"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The reference is freed only when set and is then zeroed, so disposing twice does not
		// delete it twice; the base call then releases the object handle.
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IMediaPlayerCacheManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference from GetObjectClass lasts only for the current JNI frame, so
		// it is promoted to a global reference and the local one is deleted immediately.
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getCacheDir;
#pragma warning disable 0169
	static Delegate GetGetCacheDirHandler ()
	{
		// Lazily creates the delegate Java uses to reach n_GetCacheDir and keeps it in a static
		// field, so one delegate serves all instances.
		if (cb_getCacheDir == null)
			cb_getCacheDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCacheDir);
		return cb_getCacheDir;
	}

	static IntPtr n_GetCacheDir (IntPtr jnienv, IntPtr native__this)
	{
		// The this handle still belongs to Java, hence DoNotTransfer; the managed string result
		// becomes a new Java string handle returned to the caller.
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.CacheDir);
	}
#pragma warning restore 0169

	IntPtr id_getCacheDir;
	public unsafe string? CacheDir {
		get {
			// Resolved once per instance; the signature takes no argument and returns a
			// java.lang.String.
			if (id_getCacheDir == IntPtr.Zero)
				id_getCacheDir = JNIEnv.GetMethodID (class_ref, "getCacheDir", "()Ljava/lang/String;");
			// GetString with TransferLocalRef reads the returned string and releases its local
			// reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCacheDir), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getCacheFileCount;
#pragma warning disable 0169
	static Delegate GetGetCacheFileCountHandler ()
	{
		// Same lazy caching pattern as the cache directory handler, for a callback that returns a
		// Java int.
		if (cb_getCacheFileCount == null)
			cb_getCacheFileCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCacheFileCount);
		return cb_getCacheFileCount;
	}

	static int n_GetCacheFileCount (IntPtr jnienv, IntPtr native__this)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Reads the managed implementation's property and returns it as the Java int result.
		return __this.CacheFileCount;
	}
#pragma warning restore 0169

	IntPtr id_getCacheFileCount;
	public unsafe int CacheFileCount {
		get {
			// The signature "()I" means no arguments and an int result, so the call goes through
			// CallIntMethod.
			if (id_getCacheFileCount == IntPtr.Zero)
				id_getCacheFileCount = JNIEnv.GetMethodID (class_ref, "getCacheFileCount", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCacheFileCount);
		}
	}

	static Delegate? cb_getMaxCacheFileCount;
#pragma warning disable 0169
	static Delegate GetGetMaxCacheFileCountHandler ()
	{
		// Cached in its own static field, separate from the current-count handler, because each
		// Java method is bound to its own delegate.
		if (cb_getMaxCacheFileCount == null)
			cb_getMaxCacheFileCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxCacheFileCount);
		return cb_getMaxCacheFileCount;
	}

	static int n_GetMaxCacheFileCount (IntPtr jnienv, IntPtr native__this)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.MaxCacheFileCount;
	}
#pragma warning restore 0169

	IntPtr id_getMaxCacheFileCount;
	public unsafe int MaxCacheFileCount {
		get {
			// Looked up once; the result is passed through unchanged as a 32-bit int.
			if (id_getMaxCacheFileCount == IntPtr.Zero)
				id_getMaxCacheFileCount = JNIEnv.GetMethodID (class_ref, "getMaxCacheFileCount", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMaxCacheFileCount);
		}
	}

	static Delegate? cb_getMaxCacheFileSize;
#pragma warning disable 0169
	static Delegate GetGetMaxCacheFileSizeHandler ()
	{
		if (cb_getMaxCacheFileSize == null)
			cb_getMaxCacheFileSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxCacheFileSize);
		return cb_getMaxCacheFileSize;
	}

	/// <summary>
	/// A Java long maps to a C# long, so the value returns to Java without conversion.
	/// </summary>
	static long n_GetMaxCacheFileSize (IntPtr jnienv, IntPtr native__this)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.MaxCacheFileSize;
	}
#pragma warning restore 0169

	IntPtr id_getMaxCacheFileSize;
	public unsafe long MaxCacheFileSize {
		get {
			// "()J" declares a long result, which is why this property uses CallLongMethod instead
			// of CallIntMethod.
			if (id_getMaxCacheFileSize == IntPtr.Zero)
				id_getMaxCacheFileSize = JNIEnv.GetMethodID (class_ref, "getMaxCacheFileSize", "()J");
			return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getMaxCacheFileSize);
		}
	}

	static Delegate? cb_enableAutoRemoveCache_Z;
#pragma warning disable 0169
	static Delegate GetEnableAutoRemoveCache_ZHandler ()
	{
		if (cb_enableAutoRemoveCache_Z == null)
			cb_enableAutoRemoveCache_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableAutoRemoveCache_Z);
		return cb_enableAutoRemoveCache_Z;
	}

	/// <summary>
	/// The Java boolean arrives already converted to bool; the int returned by the managed
	/// implementation is handed back to Java unchanged.
	/// </summary>
	static int n_EnableAutoRemoveCache_Z (IntPtr jnienv, IntPtr native__this, bool enable)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.EnableAutoRemoveCache (enable);
	}
#pragma warning restore 0169

	IntPtr id_enableAutoRemoveCache_Z;
	public unsafe int EnableAutoRemoveCache (bool enable)
	{
		// "(Z)I" declares one boolean argument and an int result.
		if (id_enableAutoRemoveCache_Z == IntPtr.Zero)
			id_enableAutoRemoveCache_Z = JNIEnv.GetMethodID (class_ref, "enableAutoRemoveCache", "(Z)I");
		JValue* __args = stackalloc JValue [1];
		// The single boolean is packed into a one-element JValue array on the stack, which lives
		// only for this call.
		__args [0] = new JValue (enable);
		return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_enableAutoRemoveCache_Z, __args);
	}

	static Delegate? cb_removeAllCaches;
#pragma warning disable 0169
	static Delegate GetRemoveAllCachesHandler ()
	{
		if (cb_removeAllCaches == null)
			cb_removeAllCaches = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_RemoveAllCaches);
		return cb_removeAllCaches;
	}

	static int n_RemoveAllCaches (IntPtr jnienv, IntPtr native__this)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Delegates straight to the managed implementation and returns its int result to Java.
		return __this.RemoveAllCaches ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache of the removeAllCaches method ID; zero means it has not been looked up
	/// yet.
	/// </summary>
	IntPtr id_removeAllCaches;
	public unsafe int RemoveAllCaches ()
	{
		if (id_removeAllCaches == IntPtr.Zero)
			id_removeAllCaches = JNIEnv.GetMethodID (class_ref, "removeAllCaches", "()I");
		// No arguments, so CallIntMethod is used without an argument array.
		return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_removeAllCaches);
	}

	static Delegate? cb_removeCacheByUri_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetRemoveCacheByUri_Ljava_lang_String_Handler ()
	{
		if (cb_removeCacheByUri_Ljava_lang_String_ == null)
			cb_removeCacheByUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RemoveCacheByUri_Ljava_lang_String_);
		return cb_removeCacheByUri_Ljava_lang_String_;
	}

	static int n_RemoveCacheByUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The incoming string reference is still owned by Java, so it is read with DoNotTransfer
		// and not freed here.
		string? uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
		return __this.RemoveCacheByUri (uri);
	}
#pragma warning restore 0169

	IntPtr id_removeCacheByUri_Ljava_lang_String_;
	public unsafe int RemoveCacheByUri (string? uri)
	{
		if (id_removeCacheByUri_Ljava_lang_String_ == IntPtr.Zero)
			id_removeCacheByUri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeCacheByUri", "(Ljava/lang/String;)I");
		// NewString makes a local reference holding the URI; it is deleted after CallIntMethod
		// returns, which is why the result is saved in __ret first.
		IntPtr native_uri = JNIEnv.NewString (uri);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_uri);
		int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_removeCacheByUri_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_uri);
		return __ret;
	}

	static Delegate? cb_removeOldCache;
#pragma warning disable 0169
	static Delegate GetRemoveOldCacheHandler ()
	{
		if (cb_removeOldCache == null)
			cb_removeOldCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_RemoveOldCache);
		return cb_removeOldCache;
	}

	static int n_RemoveOldCache (IntPtr jnienv, IntPtr native__this)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.RemoveOldCache ();
	}
#pragma warning restore 0169

	IntPtr id_removeOldCache;
	public unsafe int RemoveOldCache ()
	{
		// Resolved once per instance; like removeAllCaches it takes no arguments and returns an
		// int.
		if (id_removeOldCache == IntPtr.Zero)
			id_removeOldCache = JNIEnv.GetMethodID (class_ref, "removeOldCache", "()I");
		return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_removeOldCache);
	}

	static Delegate? cb_setCacheDir_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetCacheDir_Ljava_lang_String_Handler ()
	{
		if (cb_setCacheDir_Ljava_lang_String_ == null)
			cb_setCacheDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetCacheDir_Ljava_lang_String_);
		return cb_setCacheDir_Ljava_lang_String_;
	}

	static int n_SetCacheDir_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The path handle stays owned by Java, hence DoNotTransfer when converting it to a managed
		// string.
		string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		return __this.SetCacheDir (path);
	}
#pragma warning restore 0169

	IntPtr id_setCacheDir_Ljava_lang_String_;
	public unsafe int SetCacheDir (string? path)
	{
		if (id_setCacheDir_Ljava_lang_String_ == IntPtr.Zero)
			id_setCacheDir_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCacheDir", "(Ljava/lang/String;)I");
		// Same ownership pattern as RemoveCacheByUri: the path's local Java string is created here
		// and freed right after the call, once the int result is saved.
		IntPtr native_path = JNIEnv.NewString (path);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_path);
		int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_setCacheDir_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_path);
		return __ret;
	}

	static Delegate? cb_setMaxCacheFileCount_I;
#pragma warning disable 0169
	static Delegate GetSetMaxCacheFileCount_IHandler ()
	{
		if (cb_setMaxCacheFileCount_I == null)
			cb_setMaxCacheFileCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetMaxCacheFileCount_I);
		return cb_setMaxCacheFileCount_I;
	}

	static int n_SetMaxCacheFileCount_I (IntPtr jnienv, IntPtr native__this, int count)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The count is passed straight through as a Java int.
		return __this.SetMaxCacheFileCount (count);
	}
#pragma warning restore 0169

	IntPtr id_setMaxCacheFileCount_I;
	public unsafe int SetMaxCacheFileCount (int count)
	{
		if (id_setMaxCacheFileCount_I == IntPtr.Zero)
			id_setMaxCacheFileCount_I = JNIEnv.GetMethodID (class_ref, "setMaxCacheFileCount", "(I)I");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (count);
		return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_setMaxCacheFileCount_I, __args);
	}

	static Delegate? cb_setMaxCacheFileSize_J;
#pragma warning disable 0169
	static Delegate GetSetMaxCacheFileSize_JHandler ()
	{
		if (cb_setMaxCacheFileSize_J == null)
			cb_setMaxCacheFileSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_SetMaxCacheFileSize_J);
		return cb_setMaxCacheFileSize_J;
	}

	static int n_SetMaxCacheFileSize_J (IntPtr jnienv, IntPtr native__this, long cacheSize)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The long cacheSize maps directly to the Java long parameter.
		return __this.SetMaxCacheFileSize (cacheSize);
	}
#pragma warning restore 0169

	IntPtr id_setMaxCacheFileSize_J;
	public unsafe int SetMaxCacheFileSize (long cacheSize)
	{
		if (id_setMaxCacheFileSize_J == IntPtr.Zero)
			id_setMaxCacheFileSize_J = JNIEnv.GetMethodID (class_ref, "setMaxCacheFileSize", "(J)I");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (cacheSize);
		return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_setMaxCacheFileSize_J, __args);
	}

}
}
