/*
 * Wraps a Java object implementing the recorder callback interface, with outbound calls going
 * through JNI and inbound ones arriving through static n_ entry points. Validate and the
 * constructor check the handle's type and pin its runtime class as a global reference, which each
 * outbound method uses to look up and cache its method ID. Outbound methods marshal strings and
 * ints into a stack-allocated argument array, and they pass the info object as its existing Java
 * handle. Inbound methods map the Java `this` and arguments to managed values without taking
 * ownership of them, then call the managed interface.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Text;

namespace JalraLia.Xamarin.Android
{
	/// <summary>
	/// The Register attribute binds this type to the callback interface. No Java callable wrapper
	/// is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/rtc2/IMediaRecorderCallback", DoNotGenerateAcw=true)]
	internal class IMediaRecorderCallbackInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IMediaRecorderCallback {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, used for method-ID lookups, and released in Dispose.
		/// </summary>
		nint class_ref;
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IMediaRecorderCallback", typeof (IMediaRecorderCallbackInvoker));

		/// <summary>
		/// Interface class handle, used only by Validate to check that a handle implements the
		/// callback interface.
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

		public static new IMediaRecorderCallback GetObject (IntPtr handle, JniHandleOwnership transfer) { return global::Java.Lang.Object.GetObject<IMediaRecorderCallback> (handle, transfer); }

		/// <summary>
		/// Evaluated inside the base-constructor call, so a wrong-typed handle throws
		/// InvalidCastException naming the object's actual Java class before anything is stored.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.IMediaRecorderCallback"));
			return handle;
		}

		/// <summary>
		/// The zero check plus the reset makes repeated Dispose calls harmless for the class
		/// reference. Base disposal runs after it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMediaRecorderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one, then frees the local reference
			// right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onRecorderInfoUpdated delegate once and keeps it in a static field for reuse
		/// and to keep it reachable.
		/// </summary>
		static Delegate GetOnRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_Handler ()
		{
			if (cb_onRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_ == null)
				cb_onRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_OnRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_);
			return cb_onRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_;
		}

		/// <summary>
		/// The uid arrives as a plain int. The info object is looked up without taking ownership
		/// and has no nullable suppression, so the implementation may get null when Java passes
		/// null.
		/// </summary>
		static void n_OnRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int uid, IntPtr native_info)
		{
			global::JalraLia.Xamarin.Android.IMediaRecorderCallback __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaRecorderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer)!;
			RecorderInfo? info = global::Java.Lang.Object.GetObject<RecorderInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			__this.OnRecorderInfoUpdated (channelId, uid, info);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for onRecorderInfoUpdated.
		/// </summary>
		IntPtr id_onRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_;
		public unsafe void OnRecorderInfoUpdated (string? channelId, int uid, RecorderInfo? info)
		{
			if (id_onRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_ == IntPtr.Zero)
				id_onRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_ = JNIEnv.GetMethodID (class_ref, "onRecorderInfoUpdated", "(Ljava/lang/String;ILio/agora/rtc2/RecorderInfo;)V");
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_channelId);
			__args [1] = new JValue (uid);
			// A null info becomes a zero handle, which Java sees as null. Otherwise the object's
			// own handle is passed and stays owned by that object, which is why it is not deleted
			// below.
			__args [2] = new JValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecorderInfoUpdated_Ljava_lang_String_ILio_agora_rtc2_RecorderInfo_, __args);
			// Only the channel string was created here, so only its local reference is freed.
			JNIEnv.DeleteLocalRef (native_channelId);
		}

		static Delegate? cb_onRecorderStateChanged_Ljava_lang_String_III;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the onRecorderStateChanged delegate.
		/// </summary>
		static Delegate GetOnRecorderStateChanged_Ljava_lang_String_IIIHandler ()
		{
			if (cb_onRecorderStateChanged_Ljava_lang_String_III == null)
				cb_onRecorderStateChanged_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnRecorderStateChanged_Ljava_lang_String_III);
			return cb_onRecorderStateChanged_Ljava_lang_String_III;
		}

		/// <summary>
		/// Converts only the channel string; uid, state and error are ints and pass straight
		/// through.
		/// </summary>
		static void n_OnRecorderStateChanged_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int uid, int state, int error)
		{
			global::JalraLia.Xamarin.Android.IMediaRecorderCallback __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaRecorderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRecorderStateChanged (channelId, uid, state, error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for onRecorderStateChanged.
		/// </summary>
		IntPtr id_onRecorderStateChanged_Ljava_lang_String_III;
		public unsafe void OnRecorderStateChanged (string? channelId, int uid, int state, int error)
		{
			if (id_onRecorderStateChanged_Ljava_lang_String_III == IntPtr.Zero)
				id_onRecorderStateChanged_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "onRecorderStateChanged", "(Ljava/lang/String;III)V");
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			// Four slots matching the descriptor's string followed by three ints. For example,
			// ("c", 7, 2, 0) becomes [ref to "c", 7, 2, 0].
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_channelId);
			__args [1] = new JValue (uid);
			__args [2] = new JValue (state);
			__args [3] = new JValue (error);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecorderStateChanged_Ljava_lang_String_III, __args);
			JNIEnv.DeleteLocalRef (native_channelId);
		}
	}
}
