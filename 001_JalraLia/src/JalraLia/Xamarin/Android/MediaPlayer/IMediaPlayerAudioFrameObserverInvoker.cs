/*
 * Wraps a Java object implementing the audio-frame observer interface so managed code can call its
 * onFrame through JNI. It also holds the static entry point through which Java calls a managed
 * implementation. The constructor validates the handle and keeps a global reference to the
 * object's runtime class. The onFrame method ID is resolved against that class on first use and
 * cached per instance. Dispose frees that class reference before the base releases the object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.MediaPlayer {

// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IMediaPlayerAudioFrameObserver']"
[global::Android.Runtime.Register ("io/agora/mediaplayer/IMediaPlayerAudioFrameObserver", DoNotGenerateAcw=true)]
internal partial class IMediaPlayerAudioFrameObserverInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserver {
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/IMediaPlayerAudioFrameObserver", typeof (IMediaPlayerAudioFrameObserverInvoker));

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
	/// Global reference to the wrapped object's runtime class, created in the constructor and freed
	/// in Dispose; the onFrame lookup depends on it.
	/// </summary>
	IntPtr class_ref;

	public static new global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserver? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserver> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor takes the handle, so an object that does not implement the
	/// interface fails here with InvalidCastException naming its real class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.mediaplayer.IMediaPlayerAudioFrameObserver"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after the delete makes a repeated Dispose skip the delete.
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IMediaPlayerAudioFrameObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference valid only in the current JNI frame, so it is
		// promoted to a global one and the local one is freed.
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onFrame_Lio_agora_base_AudioFrame_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the marshalling delegate on first request and caches it in a static field shared by
	/// all instances.
	/// </summary>
	static Delegate GetOnFrame_Lio_agora_base_AudioFrame_Handler ()
	{
		if (cb_onFrame_Lio_agora_base_AudioFrame_ == null)
			cb_onFrame_Lio_agora_base_AudioFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnFrame_Lio_agora_base_AudioFrame_);
		return cb_onFrame_Lio_agora_base_AudioFrame_;
	}

	static IntPtr n_OnFrame_Lio_agora_base_AudioFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
	{
		// Java still owns the incoming references, hence DoNotTransfer; the returned frame is
		// converted to a fresh local handle for Java.
		global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::JalraLia.Xamarin.Android.Base.AudioFrame? frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.AudioFrame> (native_frame, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.OnFrame (frame));
	}
#pragma warning restore 0169

	IntPtr id_onFrame_Lio_agora_base_AudioFrame_;
	public unsafe global::JalraLia.Xamarin.Android.Base.AudioFrame? OnFrame (global::JalraLia.Xamarin.Android.Base.AudioFrame? frame)
	{
		if (id_onFrame_Lio_agora_base_AudioFrame_ == IntPtr.Zero)
			id_onFrame_Lio_agora_base_AudioFrame_ = JNIEnv.GetMethodID (class_ref, "onFrame", "(Lio/agora/base/AudioFrame;)Lio/agora/base/AudioFrame;");
		JValue* __args = stackalloc JValue [1];
		// A null frame is passed to Java as a null reference.
		__args [0] = new JValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
		// TransferLocalRef gives GetObject ownership of the returned local reference, so no
		// separate delete is needed here.
		return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.AudioFrame> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_onFrame_Lio_agora_base_AudioFrame_, __args), JniHandleOwnership.TransferLocalRef);
	}

}
}
