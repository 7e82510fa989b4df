/*
 * Wraps a Java cache-manager object as a C# class that implements IMediaPlayerCacheManager, with
 * calls going both ways. Calls from C# go through _members: each property or method invokes the
 * Java virtual method with the matching "name.signature" id, and string arguments are sent as
 * local references freed in finally. Calls from Java into overridable members enter through the
 * n_* static callbacks. Each Get...Handler builds its callback delegate on first use and caches
 * it. The callback recovers the managed peer from the JNI handle and calls the virtual C# member,
 * which reaches a subclass override or goes back to Java. Static members read and write the Java
 * static field mInstance and call the Java static factory and destroy methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	/// <summary>
	/// Maps this type to its Java class; no Java callable wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/MediaPlayerCacheManagerImpl", DoNotGenerateAcw=true)]
	public class MediaPlayerCacheManagerImpl : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager {
		/// <summary>
		/// The third Register argument names the handler method the runtime uses when Java calls
		/// this getter on a managed subclass.
		/// </summary>
		public virtual unsafe string? CacheDir {
			[Register ("getCacheDir", "()Ljava/lang/String;", "GetGetCacheDirHandler")]
			get {
				const string __id = "getCacheDir.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying it into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe int CacheFileCount {
			[Register ("getCacheFileCount", "()I", "GetGetCacheFileCountHandler")]
			get {
				const string __id = "getCacheFileCount.()I";
				// An int result comes back directly, with no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int CacheManagerInitStatus {
			[Register ("getCacheManagerInitStatus", "()I", "GetGetCacheManagerInitStatusHandler")]
			get {
				const string __id = "getCacheManagerInitStatus.()I";
				// Returns the Java side's int status unchanged; its values are defined by the Java
				// class.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe int MaxCacheFileCount {
			[Register ("getMaxCacheFileCount", "()I", "GetGetMaxCacheFileCountHandler")]
			get {
				const string __id = "getMaxCacheFileCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Uses the Int64 call because the Java getter returns a long ("J").
		/// </summary>
		public virtual unsafe long MaxCacheFileSize {
			[Register ("getMaxCacheFileSize", "()J", "GetGetMaxCacheFileSizeHandler")]
			get {
				const string __id = "getMaxCacheFileSize.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Reads and writes the Java static field, not a managed field, so every wrapper sees the
		/// same value.
		/// </summary>
		[Register ("mInstance")]
		protected static global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl MInstance {
			get {
				const string __id = "mInstance.Lio/agora/rtc2/internal/MediaPlayerCacheManagerImpl;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The `!` only silences the nullable warning; it does not check that the field was
				// set.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mInstance.Lio/agora/rtc2/internal/MediaPlayerCacheManagerImpl;";
				// Makes a temporary local reference to the value's Java object for the field
				// write.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference to the object, so the temporary local
					// reference can be released once the value is set.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the bound Java class, taken from the member cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// A static field keeps the delegate reachable, so it is not collected while the runtime
		/// holds it as the native implementation.
		/// </summary>
		static Delegate? cb_getCacheDir;
		/// <summary>
		/// Found by name through the Register attribute on CacheDir; it returns the cached delegate
		/// or creates it on first call.
		/// </summary>
		static Delegate GetGetCacheDirHandler ()
		{
			if (cb_getCacheDir != null)
				return cb_getCacheDir;
			// JNINativeWrapper wraps the callback so that a managed exception is handled at the
			// JNI boundary rather than unwinding through Java frames.
			cb_getCacheDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCacheDir);
			return cb_getCacheDir;
		}

		/// <summary>
		/// Entry point when Java calls getCacheDir on a managed subclass; it reads the virtual
		/// property, which reaches any override.
		/// </summary>
		static IntPtr n_GetCacheDir (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this; this only looks up or
			// creates the managed peer.
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference for Java to receive as the method result.
			return JNIEnv.NewString (__this.CacheDir);
		}

		static Delegate? cb_getCacheFileCount;
		static Delegate GetGetCacheFileCountHandler ()
		{
			if (cb_getCacheFileCount != null)
				return cb_getCacheFileCount;
			cb_getCacheFileCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCacheFileCount);
			return cb_getCacheFileCount;
		}

		static int n_GetCacheFileCount (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override supplies the count returned to
			// Java.
			return __this.CacheFileCount;
		}

		static Delegate? cb_getCacheManagerInitStatus;
		static Delegate GetGetCacheManagerInitStatusHandler ()
		{
			if (cb_getCacheManagerInitStatus != null)
				return cb_getCacheManagerInitStatus;
			cb_getCacheManagerInitStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCacheManagerInitStatus);
			return cb_getCacheManagerInitStatus;
		}

		static int n_GetCacheManagerInitStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed status value straight back to Java.
			return __this.CacheManagerInitStatus;
		}

		static Delegate? cb_getMaxCacheFileCount;
		static Delegate GetGetMaxCacheFileCountHandler ()
		{
			if (cb_getMaxCacheFileCount != null)
				return cb_getMaxCacheFileCount;
			cb_getMaxCacheFileCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxCacheFileCount);
			return cb_getMaxCacheFileCount;
		}

		static int n_GetMaxCacheFileCount (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same lookup-and-forward pattern as the other getter callbacks.
			return __this.MaxCacheFileCount;
		}

		static Delegate? cb_getMaxCacheFileSize;
		static Delegate GetGetMaxCacheFileSizeHandler ()
		{
			if (cb_getMaxCacheFileSize != null)
				return cb_getMaxCacheFileSize;
			cb_getMaxCacheFileSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxCacheFileSize);
			return cb_getMaxCacheFileSize;
		}

		static long n_GetMaxCacheFileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the long through the JNI callback unchanged.
			return __this.MaxCacheFileSize;
		}

		/// <summary>
		/// Per-class cache of Java member ids; each "name.signature" string below is resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/MediaPlayerCacheManagerImpl", typeof (MediaPlayerCacheManagerImpl));

		static Delegate? cb_enableAutoRemoveCache_Z;
#pragma warning disable 0169
		static Delegate GetEnableAutoRemoveCache_ZHandler ()
		{
			if (cb_enableAutoRemoveCache_Z != null)
				return cb_enableAutoRemoveCache_Z;
			cb_enableAutoRemoveCache_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableAutoRemoveCache_Z);
			return cb_enableAutoRemoveCache_Z;
		}

		/// <summary>
		/// JNI has already converted the boolean to a C# bool, so it is forwarded as is.
		/// </summary>
		static int n_EnableAutoRemoveCache_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EnableAutoRemoveCache (enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static call with no arguments and no result; it needs no instance.
		/// </summary>
		[Register ("destroyMediaPlayerCacheManager", "()V", "")]
		protected static unsafe void DestroyMediaPlayerCacheManager ()
		{
			const string __id = "destroyMediaPlayerCacheManager.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Virtual call on this object's Java instance; it returns the Java int result unchanged,
		/// with no meaning applied here.
		/// </summary>
		[Register ("enableAutoRemoveCache", "(Z)I", "GetEnableAutoRemoveCache_ZHandler")]
		public virtual unsafe int EnableAutoRemoveCache (bool enable)
		{
			const string __id = "enableAutoRemoveCache.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
		/// <summary>
		/// Static factory: sends the engine peer's handle and wraps the returned Java object as the
		/// C# interface.
		/// </summary>
		[Register ("getMediaPlayerCacheManager", "(Lio/agora/rtc2/internal/RtcEngineImpl;)Lio/agora/mediaplayer/IMediaPlayerCacheManager;", "")]
		protected static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager? GetMediaPlayerCacheManager (global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl? rtcEngine)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rtcEngine);
				const string __id = "getMediaPlayerCacheManager.(Lio/agora/rtc2/internal/RtcEngineImpl;)Lio/agora/mediaplayer/IMediaPlayerCacheManager;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the wrapper ownership of the returned reference;
				// GetObject reuses an existing managed peer or creates one.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCacheManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps rtcEngine alive until the Java call has returned, so the handle passed in
				// stays valid.
				global::System.GC.KeepAlive (rtcEngine);
			}
		}

		static Delegate? cb_removeAllCaches;
#pragma warning disable 0169
		static Delegate GetRemoveAllCachesHandler ()
		{
			if (cb_removeAllCaches != null)
				return cb_removeAllCaches;
			cb_removeAllCaches = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_RemoveAllCaches);
			return cb_removeAllCaches;
		}

		static int n_RemoveAllCaches (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a subclass override runs when Java invokes
			// removeAllCaches.
			return __this.RemoveAllCaches ();
		}
#pragma warning restore 0169

		[Register ("removeAllCaches", "()I", "GetRemoveAllCachesHandler")]
		public virtual unsafe int RemoveAllCaches ()
		{
			const string __id = "removeAllCaches.()I";
			// No arguments, so a null argument pointer is passed.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_removeCacheByUri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveCacheByUri_Ljava_lang_String_Handler ()
		{
			if (cb_removeCacheByUri_Ljava_lang_String_ != null)
				return cb_removeCacheByUri_Ljava_lang_String_;
			cb_removeCacheByUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RemoveCacheByUri_Ljava_lang_String_);
			return cb_removeCacheByUri_Ljava_lang_String_;
		}

		static int n_RemoveCacheByUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the string reference belongs to the Java caller and must not be freed
			// here.
			string? uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RemoveCacheByUri (uri);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("removeCacheByUri", "(Ljava/lang/String;)I", "GetRemoveCacheByUri_Ljava_lang_String_Handler")]
		public virtual unsafe int RemoveCacheByUri (string? uri)
		{
			// Local reference for the uri; it is released in finally after the call.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uri);
				const string __id = "removeCacheByUri.(Ljava/lang/String;)I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		static Delegate? cb_removeOldCache;
#pragma warning disable 0169
		static Delegate GetRemoveOldCacheHandler ()
		{
			if (cb_removeOldCache != null)
				return cb_removeOldCache;
			cb_removeOldCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_RemoveOldCache);
			return cb_removeOldCache;
		}

		static int n_RemoveOldCache (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's removeOldCache call to the virtual member.
			return __this.RemoveOldCache ();
		}
#pragma warning restore 0169

		[Register ("removeOldCache", "()I", "GetRemoveOldCacheHandler")]
		public virtual unsafe int RemoveOldCache ()
		{
			const string __id = "removeOldCache.()I";
			// Returns the Java int result as is.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_setCacheDir_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCacheDir_Ljava_lang_String_Handler ()
		{
			if (cb_setCacheDir_Ljava_lang_String_ != null)
				return cb_setCacheDir_Ljava_lang_String_;
			cb_setCacheDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetCacheDir_Ljava_lang_String_);
			return cb_setCacheDir_Ljava_lang_String_;
		}

		static int n_SetCacheDir_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java path into a managed string without taking ownership of the caller's
			// reference.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetCacheDir (path);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("setCacheDir", "(Ljava/lang/String;)I", "GetSetCacheDir_Ljava_lang_String_Handler")]
		public virtual unsafe int SetCacheDir (string? path)
		{
			// Same string marshalling as RemoveCacheByUri; the path reference is freed after the
			// call.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				const string __id = "setCacheDir.(Ljava/lang/String;)I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate? cb_setMaxCacheFileCount_I;
#pragma warning disable 0169
		static Delegate GetSetMaxCacheFileCount_IHandler ()
		{
			if (cb_setMaxCacheFileCount_I != null)
				return cb_setMaxCacheFileCount_I;
			cb_setMaxCacheFileCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetMaxCacheFileCount_I);
			return cb_setMaxCacheFileCount_I;
		}

		static int n_SetMaxCacheFileCount_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The count arrives as a plain int and is forwarded to the virtual setter.
			return __this.SetMaxCacheFileCount (count);
		}
#pragma warning restore 0169

		[Register ("setMaxCacheFileCount", "(I)I", "GetSetMaxCacheFileCount_IHandler")]
		public virtual unsafe int SetMaxCacheFileCount (int count)
		{
			const string __id = "setMaxCacheFileCount.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			// An int is passed by value, so there is nothing to release afterwards.
			__args [0] = new JniArgumentValue (count);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate? cb_setMaxCacheFileSize_J;
#pragma warning disable 0169
		static Delegate GetSetMaxCacheFileSize_JHandler ()
		{
			if (cb_setMaxCacheFileSize_J != null)
				return cb_setMaxCacheFileSize_J;
			cb_setMaxCacheFileSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_SetMaxCacheFileSize_J);
			return cb_setMaxCacheFileSize_J;
		}

		static int n_SetMaxCacheFileSize_J (IntPtr jnienv, IntPtr native__this, long cacheSize)
		{
			global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerCacheManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The long size arrives unchanged from JNI.
			return __this.SetMaxCacheFileSize (cacheSize);
		}
#pragma warning restore 0169

		[Register ("setMaxCacheFileSize", "(J)I", "GetSetMaxCacheFileSize_JHandler")]
		public virtual unsafe int SetMaxCacheFileSize (long cacheSize)
		{
			const string __id = "setMaxCacheFileSize.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			// Matches the "(J)I" signature: one long in, one int out.
			__args [0] = new JniArgumentValue (cacheSize);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The runtime reads this to find this class's member cache for instance dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds; the Java.Lang.Object base reads them when it dispatches calls.
		/// </summary>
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
		/// Used when wrapping an existing Java reference, for example from GetObject in MInstance
		/// or the factory; transfer states whether this peer takes ownership of it.
		/// </summary>
		protected MediaPlayerCacheManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
