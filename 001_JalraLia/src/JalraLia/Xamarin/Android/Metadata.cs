/*
 * Exposes two metadata constants and wraps a Java metadata observer so that managed code and Java
 * can call each other through JNI. MetadataObserver holds the constants, and its internal
 * constructor keeps other assemblies from deriving from it. The invoker validates the handle,
 * keeps a global reference to the runtime class, and caches one method ID per method on first use.
 * Byte arrays are copied across the boundary in both directions around each call, so changes the
 * callee makes to a received buffer reach the caller. The array returned from Java is copied into
 * a managed array and its local reference is handed over for release.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	/// <summary>
	/// Holds only constants. The Register attributes on each constant map it to the Java field of
	/// the same listed name.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/rtc2/IMetadataObserver", DoNotGenerateAcw=true)]
	public abstract class MetadataObserver : global::Java.Lang.Object {

		internal MetadataObserver () {}
		[global::Android.Runtime.Register ("UNKNOWN_METADATA")]
		public const int UnknownMetadata = (int) -1;

		[global::Android.Runtime.Register ("VIDEO_METADATA")]
		public const int VideoMetadata = (int) 0;
	}
	/// <summary>
	/// Marked obsolete with error set to true, so any use fails to compile. The private constructor
	/// also prevents instances or outside subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/rtc2/IMetadataObserver", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'MetadataObserver' type. This type will be removed in a future release.", true)]
	public abstract class MetadataObserverConsts : global::JalraLia.Xamarin.Android.MetadataObserver {

		private MetadataObserverConsts ()
			: base ()
		{
		}
	}


	/// <summary>
	/// Invoker for the metadata observer interface, following the same validate, pin-class and
	/// cache-method-ID pattern used for the other callback interfaces.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/rtc2/IMetadataObserver", DoNotGenerateAcw=true)]
	internal class IMetadataObserverInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IMetadataObserver {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method-ID lookups and
		/// freed in Dispose.
		/// </summary>
		nint class_ref;
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IMetadataObserver", typeof (IMetadataObserverInvoker));

		/// <summary>
		/// Interface class handle, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Returns the managed peer for a handle, or null when none is found, as the nullable
		/// return type allows.
		/// </summary>
		public static IMetadataObserver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMetadataObserver> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor takes the handle when the object
		/// does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.IMetadataObserver"));
			return handle;
		}

		/// <summary>
		/// Frees and zeroes the class reference so a repeated Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetadataObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then deleted so it does
			// not accumulate.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getMaxMetadataSize;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getMaxMetadataSize delegate once and caches it statically.
		/// </summary>
		static Delegate GetGetMaxMetadataSizeHandler ()
		{
			if (cb_getMaxMetadataSize == null)
				cb_getMaxMetadataSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxMetadataSize);
			return cb_getMaxMetadataSize;
		}

		/// <summary>
		/// Answers a Java getMaxMetadataSize call by reading the managed MaxMetadataSize property.
		/// </summary>
		static int n_GetMaxMetadataSize (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IMetadataObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMetadataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxMetadataSize;
		}
#pragma warning restore 0169

		IntPtr id_getMaxMetadataSize;
		/// <summary>
		/// Each read makes a JNI call, so the value is never cached and can change between reads.
		/// Only the method ID is cached.
		/// </summary>
		public int MaxMetadataSize {
			get {
				if (id_getMaxMetadataSize == IntPtr.Zero)
					id_getMaxMetadataSize = JNIEnv.GetMethodID (class_ref, "getMaxMetadataSize", "()I");
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMaxMetadataSize);
				return __ret;
			}
		}

		static Delegate? cb_onMetadataReceived_arrayBIJ;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the onMetadataReceived delegate.
		/// </summary>
		static Delegate GetOnMetadataReceived_arrayBIJHandler ()
		{
			if (cb_onMetadataReceived_arrayBIJ == null)
				cb_onMetadataReceived_arrayBIJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJ_V) n_OnMetadataReceived_arrayBIJ);
			return cb_onMetadataReceived_arrayBIJ;
		}

		/// <summary>
		/// The Java byte array is copied into a new managed array before the call, and copied back
		/// afterwards. Any bytes the implementation changes are therefore written into the caller's
		/// Java array. For a null Java array nothing is copied back.
		/// </summary>
		static void n_OnMetadataReceived_arrayBIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int uid, long timeStampMs)
		{
			global::JalraLia.Xamarin.Android.IMetadataObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMetadataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMetadataReceived (buffer, uid, timeStampMs);
			if (buffer != null)
				JNIEnv.CopyArray (buffer, native_buffer);
		}
#pragma warning restore 0169

		IntPtr id_onMetadataReceived_arrayBIJ;
		/// <summary>
		/// The managed buffer is copied into a fresh Java array for the call. Afterwards the Java
		/// contents are copied back into buffer, so edits made on the Java side show up in the
		/// caller's array.
		/// </summary>
		public unsafe void OnMetadataReceived (byte[]? buffer, int uid, long timeStampMs)
		{
			if (id_onMetadataReceived_arrayBIJ == IntPtr.Zero)
				id_onMetadataReceived_arrayBIJ = JNIEnv.GetMethodID (class_ref, "onMetadataReceived", "([BIJ)V");
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_buffer);
			__args [1] = new JValue (uid);
			__args [2] = new JValue (timeStampMs);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMetadataReceived_arrayBIJ, __args);
			// The local array reference is released only inside this branch, after the copy-back,
			// because the copy needs the array to still be valid.
			if (buffer != null) {
				JNIEnv.CopyArray (native_buffer, buffer);
				JNIEnv.DeleteLocalRef (native_buffer);
			}
		}

		static Delegate? cb_onReadyToSendMetadata_JI;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the onReadyToSendMetadata delegate.
		/// </summary>
		static Delegate GetOnReadyToSendMetadata_JIHandler ()
		{
			if (cb_onReadyToSendMetadata_JI == null)
				cb_onReadyToSendMetadata_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_L) n_OnReadyToSendMetadata_JI);
			return cb_onReadyToSendMetadata_JI;
		}

		/// <summary>
		/// Wraps the managed result in a new Java array and returns that reference to the Java
		/// caller as the method's result.
		/// </summary>
		static IntPtr n_OnReadyToSendMetadata_JI (IntPtr jnienv, IntPtr native__this, long timeStampMs, int sourceType)
		{
			global::JalraLia.Xamarin.Android.IMetadataObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMetadataObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.OnReadyToSendMetadata (timeStampMs, sourceType));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for onReadyToSendMetadata.
		/// </summary>
		IntPtr id_onReadyToSendMetadata_JI;
		public unsafe byte[] OnReadyToSendMetadata (long timeStampMs, int sourceType)
		{
			if (id_onReadyToSendMetadata_JI == IntPtr.Zero)
				id_onReadyToSendMetadata_JI = JNIEnv.GetMethodID (class_ref, "onReadyToSendMetadata", "(JI)[B");
			// Two slots matching the descriptor: the long timestamp first, then the int source
			// type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (timeStampMs);
			__args [1] = new JValue (sourceType);
			// CallObjectMethod returns a local reference to the Java array. TransferLocalRef lets
			// GetArray take ownership and release it after copying the bytes into a managed array.
			var __rm = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_onReadyToSendMetadata_JI, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// A null Java result stays null at run time, even though the return type is
			// non-nullable and the nullable-suppression operator is applied.
			return __rm!;
		}
	}

}
