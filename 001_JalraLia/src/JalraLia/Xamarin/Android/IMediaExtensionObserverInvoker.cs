/*
 * Wraps a Java object that implements the media extension observer interface so managed code can
 * call it, and routes calls that arrive from Java into a managed implementation. For outbound
 * calls, each public method looks up and caches a JNI method ID against the wrapped object's
 * runtime class. It then turns its string arguments into Java strings, invokes the Java method,
 * and frees those temporary references. For inbound calls, each static n_ method finds the managed
 * object behind the Java `this`, converts the Java strings to .NET strings and calls the interface
 * method of the same name. The constructor must run before any call because it creates the global
 * class reference that every method-ID lookup uses; Dispose releases that reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Text;

namespace JalraLia.Xamarin.Android
{
	/// <summary>
	/// The Register attribute binds this type to the Java interface it names. DoNotGenerateAcw
	/// stops a Java callable wrapper being produced for it, since this side only wraps Java objects
	/// that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/rtc2/IMediaExtensionObserver", DoNotGenerateAcw=true)]
	internal class IMediaExtensionObserverInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IMediaExtensionObserver {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, not the interface class.
		/// It is set in the constructor, used for every GetMethodID lookup, and freed and zeroed in
		/// Dispose.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Shared static descriptor for the interface, built from its JNI type name. It supplies
		/// java_class_ref and the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IMediaExtensionObserver", typeof (IMediaExtensionObserverInvoker));

		/// <summary>
		/// Handle of the interface class itself. In this class it is only used by Validate for the
		/// instance-of check.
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

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface class, so the base
		/// object resolves members against the type that actually exists on the Java side.
		/// </summary>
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
		/// Returns the managed peer for a raw handle; transfer decides whether the caller's
		/// reference is taken over or left alone.
		/// </summary>
		public static new IMediaExtensionObserver GetObject (IntPtr handle, JniHandleOwnership transfer) { return global::Java.Lang.Object.GetObject<IMediaExtensionObserver> (handle, transfer); }

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists. The
		/// message includes the object's real Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.IMediaExtensionObserver"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when it is non-zero, then zeroes it, so a second
		/// Dispose call does not delete the same global reference twice. The base dispose runs
		/// last, after the class reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is only usable after the base constructor has run. That is why the class lookup
		/// happens in the body.
		/// </summary>
		public IMediaExtensionObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current JNI
			// frame. It is promoted to a global reference so it outlives this call, and the local
			// one is deleted at once so it does not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the inbound onError delegate, shared by all instances.
		/// </summary>
		static Delegate? cb_onError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same object after that. Keeping it
		/// in a static field also stops it being garbage collected while native code may still call
		/// it.
		/// </summary>
		static Delegate GetOnError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_onError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_onError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_OnError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_);
			return cb_onError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call to onError. The Java `this` is mapped to its managed
		/// implementation with DoNotTransfer, because the incoming references belong to the JNI
		/// caller and must not be released here.
		/// </summary>
		static void n_OnError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, int error, IntPtr native_message)
		{
			global::JalraLia.Xamarin.Android.IMediaExtensionObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaExtensionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null string arrives as null even though the nullable-suppression operator is
			// applied, so the implementation can still receive null for any of the three strings.
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (provider, extension, error, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onError method ID. It starts at zero and is filled on the
		/// first call, against this instance's class_ref.
		/// </summary>
		IntPtr id_onError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		/// <summary>
		/// The descriptor string must match the Java method exactly: two strings, an int, a string,
		/// returning void. A mismatch makes the lookup fail.
		/// </summary>
		public unsafe void OnError (string? provider, string? extension, int error, string? message)
		{
			if (id_onError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V");
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			IntPtr native_message = JNIEnv.NewString (message);
			// Slots follow the descriptor's parameter order. For example, OnError("p", "e", 5,
			// "m") fills them as [ref to "p", ref to "e", 5, ref to "m"].
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_provider);
			__args [1] = new JValue (native_extension);
			__args [2] = new JValue (error);
			__args [3] = new JValue (native_message);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, __args);
			// The three Java strings were created for this call only, so their local references
			// are freed after the call returns. Otherwise each call would leave references behind
			// until the JNI frame ended.
			JNIEnv.DeleteLocalRef (native_provider);
			JNIEnv.DeleteLocalRef (native_extension);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static Delegate? cb_onEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate scheme as the onError handler, applied here to onEvent.
		/// </summary>
		static Delegate GetOnEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all four Java strings and forwards them unchanged, in the same order, to the
		/// managed OnEvent.
		/// </summary>
		static void n_OnEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_key, IntPtr native_value)
		{
			global::JalraLia.Xamarin.Android.IMediaExtensionObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaExtensionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEvent (provider, extension, key, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onEvent, looked up on the first call only.
		/// </summary>
		IntPtr id_onEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnEvent (string? provider, string? extension, string? key, string? value)
		{
			if (id_onEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			// Four object slots, one per string, in the order of the descriptor (provider,
			// extension, key, value). Each slot's local reference is deleted once the call
			// returns.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_provider);
			__args [1] = new JValue (native_extension);
			__args [2] = new JValue (native_key);
			__args [3] = new JValue (native_value);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_provider);
			JNIEnv.DeleteLocalRef (native_extension);
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
		}

		static Delegate? cb_onStarted_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the inbound onStarted delegate, the same way as the other
		/// handlers.
		/// </summary>
		static Delegate GetOnStarted_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onStarted_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onStarted_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStarted_Ljava_lang_String_Ljava_lang_String_);
			return cb_onStarted_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the Java `this` and the two strings, none of which are owned here, and forwards
		/// them to the managed OnStarted.
		/// </summary>
		static void n_OnStarted_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension)
		{
			global::JalraLia.Xamarin.Android.IMediaExtensionObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaExtensionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStarted (provider, extension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onStarted, filled on first use.
		/// </summary>
		IntPtr id_onStarted_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnStarted (string? provider, string? extension)
		{
			if (id_onStarted_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onStarted_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStarted", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			// Two slots matching the descriptor, with provider first and extension second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_provider);
			__args [1] = new JValue (native_extension);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStarted_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_provider);
			JNIEnv.DeleteLocalRef (native_extension);
		}

		static Delegate? cb_onStopped_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the inbound onStopped delegate.
		/// </summary>
		static Delegate GetOnStopped_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onStopped_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onStopped_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStopped_Ljava_lang_String_Ljava_lang_String_);
			return cb_onStopped_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java onStopped call to the managed implementation, with the same string
		/// conversion as onStarted.
		/// </summary>
		static void n_OnStopped_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension)
		{
			global::JalraLia.Xamarin.Android.IMediaExtensionObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaExtensionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer)!;
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStopped (provider, extension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onStopped, filled on first use.
		/// </summary>
		IntPtr id_onStopped_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnStopped (string? provider, string? extension)
		{
			if (id_onStopped_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onStopped_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStopped", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (extension);
			// Two slots, provider then extension. Both local string references are freed after the
			// void call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_provider);
			__args [1] = new JValue (native_extension);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStopped_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_provider);
			JNIEnv.DeleteLocalRef (native_extension);
		}
	}

}
