/*
 * Wraps a Java object that implements the Java encoded-audio-frame observer interface so managed
 * code can call it through the managed IAudioEncodedFrameObserver interface. The constructor
 * checks that the handle is an instance of that interface and keeps a global reference to the
 * object's own runtime class. Dispose releases that reference. Each public On… method looks up its
 * Java method ID on that class once, packs its five arguments and makes a void JNI call. The
 * static n_… methods go the other way: from raw JNI arguments they resolve the managed peer and
 * forward the call, and their delegates are built once and kept in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	[global::Android.Runtime.Register ("io/agora/rtc2/IAudioEncodedFrameObserver", DoNotGenerateAcw=true)]
	internal class IAudioEncodedFrameObserverInvoker : Java.Lang.Object, IAudioEncodedFrameObserver {
		/// <summary>
		/// The cb_ delegate caches are static and shared by all instances, while the id_ method-ID
		/// caches are per instance because they are resolved against each instance's class_ref.
		/// </summary>
		private static Delegate? cb_onMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		private IntPtr id_onMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		private static Delegate? cb_onPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		private IntPtr id_onPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		private static Delegate? cb_onRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		private IntPtr id_onRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface, so
		/// method IDs resolve on the implementing class; zero after Dispose.
		/// </summary>
		private nint class_ref;

		/// <summary>
		/// Interface class handle taken from _members; Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, with ownership handled as the transfer flag
		/// states.
		/// </summary>
		public static IAudioEncodedFrameObserver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAudioEncodedFrameObserver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException before anything is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.IAudioEncodedFrameObserver"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only while it is non-zero and then zeroes it, so a second
		/// Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid in the current JNI frame, so
		/// it is promoted to a global reference and the local one is freed at once.
		/// </summary>
		public IAudioEncodedFrameObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public unsafe void OnMixedAudioEncodedFrame (global::Java.Nio.ByteBuffer? buffer, int samplesPerChannel, int channels, int samplesPerSec, int codecType)
		{
			// A zero ID means the lookup has not been done yet. The signature names one ByteBuffer
			// and four ints with a void return, and it must match the Java method exactly.
			if (id_onMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII == IntPtr.Zero)
				id_onMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII = JNIEnv.GetMethodID (class_ref, "onMixedAudioEncodedFrame", "(Ljava/nio/ByteBuffer;IIII)V");
			// Slot order must follow the signature: buffer in slot 0, then samplesPerChannel,
			// channels, samplesPerSec, and codecType in slot 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (buffer);
			__args [1] = new JValue (samplesPerChannel);
			__args [2] = new JValue (channels);
			__args [3] = new JValue (samplesPerSec);
			__args [4] = new JValue (codecType);
			JNIEnv.CallVoidMethod (Handle, id_onMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII, __args);
		}

		/// <summary>
		/// Creates the wrapped delegate on first request only, so later requests return the same
		/// instance.
		/// </summary>
		static Delegate GetOnMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIIIHandler ()
		{
			if (cb_onMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII == null)
				cb_onMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_OnMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII);
			return cb_onMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer leaves the passed references owned by the
		/// JNI caller, and the result is forwarded to the peer's managed implementation.
		/// </summary>
		static void n_OnMixedAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int samplesPerChannel, int channels, int samplesPerSec, int codecType)
		{
			var __this = global::Java.Lang.Object.GetObject<IAudioEncodedFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			__this.OnMixedAudioEncodedFrame (buffer, samplesPerChannel, channels, samplesPerSec, codecType);
		}

		/// <summary>
		/// Same lookup-pack-call sequence as OnMixedAudioEncodedFrame, with its own cached ID.
		/// </summary>
		public unsafe void OnPlaybackAudioEncodedFrame (global::Java.Nio.ByteBuffer? buffer, int samplesPerChannel, int channels, int samplesPerSec, int codecType)
		{
			if (id_onPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII == IntPtr.Zero)
				id_onPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII = JNIEnv.GetMethodID (class_ref, "onPlaybackAudioEncodedFrame", "(Ljava/nio/ByteBuffer;IIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (buffer);
			__args [1] = new JValue (samplesPerChannel);
			__args [2] = new JValue (channels);
			__args [3] = new JValue (samplesPerSec);
			__args [4] = new JValue (codecType);
			JNIEnv.CallVoidMethod (Handle, id_onPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII, __args);
		}

		/// <summary>
		/// Built and cached the same way as the mixed-frame handler.
		/// </summary>
		static Delegate GetOnPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIIIHandler ()
		{
			if (cb_onPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII == null)
				cb_onPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_OnPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII);
			return cb_onPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		}

		/// <summary>
		/// Resolves the peer and the buffer from the raw references, then forwards to the playback
		/// method.
		/// </summary>
		static void n_OnPlaybackAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int samplesPerChannel, int channels, int samplesPerSec, int codecType)
		{
			var __this = global::Java.Lang.Object.GetObject<IAudioEncodedFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			__this.OnPlaybackAudioEncodedFrame (buffer, samplesPerChannel, channels, samplesPerSec, codecType);
		}

		/// <summary>
		/// Same sequence again for the record callback, with its own cached ID.
		/// </summary>
		public unsafe void OnRecordAudioEncodedFrame (global::Java.Nio.ByteBuffer? buffer, int samplesPerChannel, int channels, int samplesPerSec, int codecType)
		{
			if (id_onRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII == IntPtr.Zero)
				id_onRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII = JNIEnv.GetMethodID (class_ref, "onRecordAudioEncodedFrame", "(Ljava/nio/ByteBuffer;IIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (buffer);
			__args [1] = new JValue (samplesPerChannel);
			__args [2] = new JValue (channels);
			__args [3] = new JValue (samplesPerSec);
			__args [4] = new JValue (codecType);
			JNIEnv.CallVoidMethod (Handle, id_onRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII, __args);
		}

		/// <summary>
		/// Caches the record-frame delegate in the same way.
		/// </summary>
		static Delegate GetOnRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIIIHandler ()
		{
			if (cb_onRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII == null)
				cb_onRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_OnRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII);
			return cb_onRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII;
		}

		/// <summary>
		/// Forwards a record-frame call from Java to the managed implementation.
		/// </summary>
		static void n_OnRecordAudioEncodedFrame_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int samplesPerChannel, int channels, int samplesPerSec, int codecType)
		{
			var __this = global::Java.Lang.Object.GetObject<IAudioEncodedFrameObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordAudioEncodedFrame (buffer, samplesPerChannel, channels, samplesPerSec, codecType);
		}

		/// <summary>
		/// Ties the Java interface name to this invoker type. It supplies java_class_ref,
		/// JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IAudioEncodedFrameObserver", typeof (IAudioEncodedFrameObserverInvoker));
	}
}
