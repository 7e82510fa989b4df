/*
 * Exposes a Java cache-statistics object to managed code as a peer, so the three long values live
 * in the Java object and not in managed fields. Each property getter and setter forwards through
 * JNI to the Java getter or setter whose name and signature are given in its string. The static
 * _members table binds this type to the registered Java class and resolves those methods by name
 * and JNI signature. The reverse path lets Java reach managed overrides: each Get…Handler lazily
 * builds and caches a delegate around an n_ method, which finds the managed peer of the Java
 * object and reads or writes the matching property.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace JalraLia.Xamarin.Android.MediaPlayer.Data
{
	#region Advance
	/// <summary>
	/// Cache statistics.
	/// </summary>
	[Register("io/agora/mediaplayer/data/CacheStatistics", DoNotGenerateAcw=true)]
	public class CacheStatistics : Java.Lang.Object
	{
		/// <summary>
		/// One table shared by the type; class_ref, ThresholdClass and every property body read the
		/// Java class from it, so the class string must match the Java class exactly or lookups
		/// fail.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/agora/mediaplayer/data/CacheStatistics", typeof(CacheStatistics));

		internal static IntPtr class_ref
		{
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get {
				return _members;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the base
		/// whether this wrapper takes ownership of the JNI reference.
		/// </summary>
		protected CacheStatistics(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		[Register(".ctor", "()V", "")]
		public unsafe CacheStatistics() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java object exists before this constructor
			// body runs; creating a second Java instance here would leave one of them without a
			// peer, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;
			
			// Passing the runtime type lets a managed subclass get its own Java class instead of
			// this one.
			Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
			// The new local reference is handed to this peer before FinishCreateInstance runs the
			// Java "()V" constructor, so the peer is attached when Java code starts executing.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// getCacheSize()
		/// </summary>
		public virtual unsafe long CacheSize
		{
			[Register("getCacheSize", "()J", "GetGetCacheSizeHandler")]
			get {
				// Each read crosses JNI and returns the Java object's current value; nothing is
				// cached on the managed side, and "J" is Java long, which matches the 64-bit C#
				// long.
				return _members.InstanceMethods.InvokeVirtualInt64Method("getCacheSize.()J", this, null);
			}

			[Register("setCacheSize", "(J)V", "GetSetCacheSize_JHandler")]
			set {
				// One stack slot holds the single long argument; the slot count must equal the
				// parameter count in "(J)V".
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setCacheSize.(J)V", this, __args);
			}
		}

		/// <summary>
		/// getDownloadSize()
		/// </summary>
		public virtual unsafe long DownloadSize
		{
			[Register("getDownloadSize", "()J", "GetGetDownloadSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method("getDownloadSize.()J", this, null);
			}

			[Register("setDownloadSize", "(J)V", "GetSetDownloadSize_JHandler")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setDownloadSize.(J)V", this, __args);
			}
		}

		/// <summary>
		/// getFileSize()
		/// </summary>
		public virtual unsafe long FileSize
		{
			[Register("getFileSize", "()J", "GetGetFileSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method("getFileSize.()J", this, null);
			}

			[Register("setFileSize", "(J)V", "GetSetFileSize_JHandler")]
			set {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setFileSize.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Null until Java first asks for the handler; after that the same wrapped delegate is
		/// returned on every request.
		/// </summary>
		private static Delegate? cb_getCacheSize;
		#pragma warning disable 0169
		private static Delegate GetGetCacheSizeHandler ()
		{
			if (cb_getCacheSize == null)
				cb_getCacheSize = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PP_J (n_GetCacheSize));
			return cb_getCacheSize;
		}

		private static long n_GetCacheSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the JNI call frame; returning
			// the virtual property means a managed override of CacheSize answers Java's
			// getCacheSize.
			return Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.CacheStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CacheSize;
		}
		#pragma warning restore 0169

		private static Delegate? cb_setCacheSize_J;
		#pragma warning disable 0169
		private static Delegate GetSetCacheSize_JHandler ()
		{
			if (cb_setCacheSize_J == null)
				cb_setCacheSize_J = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PPJ_V (n_SetCacheSize_J));
			return cb_setCacheSize_J;
		}

		private static void n_SetCacheSize_J (IntPtr jnienv, IntPtr native__this, long cacheSize)
		{
			// Assigning the property routes Java's setCacheSize to the managed setter, which is
			// the base setter unless a subclass overrides it.
			Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.CacheStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CacheSize = cacheSize;
		}
		#pragma warning restore 0169

		private static Delegate? cb_getDownloadSize;
		#pragma warning disable 0169
		private static Delegate GetGetDownloadSizeHandler ()
		{
			if (cb_getDownloadSize == null)
				cb_getDownloadSize = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PP_J (n_GetDownloadSize));
			return cb_getDownloadSize;
		}

		private static long n_GetDownloadSize (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as n_GetCacheSize, returning DownloadSize for Java's getDownloadSize.
			return Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.CacheStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DownloadSize;
		}
		#pragma warning restore 0169

		private static Delegate? cb_setDownloadSize_J;
		#pragma warning disable 0169
		private static Delegate GetSetDownloadSize_JHandler ()
		{
			if (cb_setDownloadSize_J == null)
				cb_setDownloadSize_J = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PPJ_V (n_SetDownloadSize_J));
			return cb_setDownloadSize_J;
		}

		private static void n_SetDownloadSize_J (IntPtr jnienv, IntPtr native__this, long downloadSize)
		{
			// Java's setDownloadSize lands on the managed DownloadSize setter through this
			// assignment.
			Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.CacheStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DownloadSize = downloadSize;
		}
		#pragma warning restore 0169

		private static Delegate? cb_getFileSize;
		#pragma warning disable 0169
		private static Delegate GetGetFileSizeHandler ()
		{
			if (cb_getFileSize == null)
				cb_getFileSize = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PP_J (n_GetFileSize));
			return cb_getFileSize;
		}

		private static long n_GetFileSize (IntPtr jnienv, IntPtr native__this)
		{
			// Returns FileSize for Java's getFileSize through the same borrowed-reference peer
			// lookup.
			return Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.CacheStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FileSize;
		}
		#pragma warning restore 0169

		private static Delegate? cb_setFileSize_J;
		#pragma warning disable 0169
		private static Delegate GetSetFileSize_JHandler ()
		{
			if (cb_setFileSize_J == null)
				cb_setFileSize_J = JNINativeWrapper.CreateDelegate ((Delegate)new _JniMarshal_PPJ_V (n_SetFileSize_J));
			return cb_setFileSize_J;
		}

		private static void n_SetFileSize_J (IntPtr jnienv, IntPtr native__this, long fileSize)
		{
			// Java's setFileSize value is written through the managed FileSize setter; no checks
			// on the long are made here.
			Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.CacheStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FileSize = fileSize;
		}
		#pragma warning restore 0169

	}
	#endregion
}
