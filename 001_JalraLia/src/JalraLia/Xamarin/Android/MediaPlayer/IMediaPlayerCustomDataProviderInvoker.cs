/*
 * Wraps a Java object implementing the media-player custom data provider interface, so managed
 * code can ask it to read bytes into a Java ByteBuffer or to seek. It also supplies the static
 * entry points through which Java calls a managed implementation of the same two methods. The
 * constructor validates the handle and keeps a global reference to the object's runtime class. The
 * lazily cached method IDs are resolved against that class, and Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.MediaPlayer {

// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayerCustomDataProvider']"
[global::Android.Runtime.Register ("io/agora/mediaplayer/IMediaPlayerCustomDataProvider", DoNotGenerateAcw=true)]
internal partial class IMediaPlayerCustomDataProviderInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider {
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/IMediaPlayerCustomDataProvider", typeof (IMediaPlayerCustomDataProviderInvoker));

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
	/// Global reference to the wrapped object's concrete class; zero after Dispose.
	/// </summary>
	IntPtr class_ref;

	public static new global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Rejects, before the base constructor keeps the handle, any object that does not
		// implement the interface, throwing InvalidCastException with its Java class name.
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.mediaplayer.IMediaPlayerCustomDataProvider"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after the delete keeps a second Dispose from freeing the reference again.
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IMediaPlayerCustomDataProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is valid only in the current JNI frame, so it becomes a global
		// one and the local one is freed.
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onReadData_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
	static Delegate GetOnReadData_Ljava_nio_ByteBuffer_IHandler ()
	{
		// Created on first request and cached in a static field, so all instances share one
		// delegate.
		if (cb_onReadData_Ljava_nio_ByteBuffer_I == null)
			cb_onReadData_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_OnReadData_Ljava_nio_ByteBuffer_I);
		return cb_onReadData_Ljava_nio_ByteBuffer_I;
	}

	static int n_OnReadData_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int bufferSize)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The provider and buffer references are both owned by the Java caller, hence
		// DoNotTransfer; the buffer is handed to the managed implementation with the size Java
		// passed.
		global::Java.Nio.ByteBuffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return __this.OnReadData (buffer, bufferSize);
	}
#pragma warning restore 0169

	IntPtr id_onReadData_Ljava_nio_ByteBuffer_I;
	public unsafe int OnReadData (global::Java.Nio.ByteBuffer? buffer, int bufferSize)
	{
		if (id_onReadData_Ljava_nio_ByteBuffer_I == IntPtr.Zero)
			id_onReadData_Ljava_nio_ByteBuffer_I = JNIEnv.GetMethodID (class_ref, "onReadData", "(Ljava/nio/ByteBuffer;I)I");
		JValue* __args = stackalloc JValue [2];
		// A null buffer is sent to Java as a null reference; bufferSize is passed separately and
		// is not checked against the buffer here.
		__args [0] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
		__args [1] = new JValue (bufferSize);
		int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_onReadData_Ljava_nio_ByteBuffer_I, __args);
		return __ret;
	}

	static Delegate? cb_onSeek_JI;
#pragma warning disable 0169
	static Delegate GetOnSeek_JIHandler ()
	{
		if (cb_onSeek_JI == null)
			cb_onSeek_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_J) n_OnSeek_JI);
		return cb_onSeek_JI;
	}

	static long n_OnSeek_JI (IntPtr jnienv, IntPtr native__this, long offset, int whence)
	{
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// offset and whence pass straight to the managed implementation, and its long result goes
		// back to Java unchanged.
		return __this.OnSeek (offset, whence);
	}
#pragma warning restore 0169

	IntPtr id_onSeek_JI;
	public unsafe long OnSeek (long offset, int whence)
	{
		if (id_onSeek_JI == IntPtr.Zero)
			id_onSeek_JI = JNIEnv.GetMethodID (class_ref, "onSeek", "(JI)J");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (offset);
		__args [1] = new JValue (whence);
		long __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_onSeek_JI, __args);
		return __ret;
	}

}
}
