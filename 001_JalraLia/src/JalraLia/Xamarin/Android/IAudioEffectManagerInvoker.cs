/*
 * Lets managed code drive a Java object that implements the Java interface named in the Register
 * attribute, and lets Java reach a managed implementation of the same interface. Calls made from
 * C# look up a JNI method ID on first use, cache it in a per-instance field, pack the arguments
 * into a stack-allocated JValue array, invoke the Java method, and release any temporary string
 * references. The static n_ methods carry calls the other way: each finds the managed peer behind
 * a Java reference and calls the matching interface member. The Get…Handler methods build those
 * delegates on first request and cache them. The constructor must capture the instance's Java
 * class before any method ID can be resolved, and Dispose releases that class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	/// <summary>
	/// Maps this type to the Java interface name; DoNotGenerateAcw stops a Java callable wrapper
	/// being generated, so this class only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("io/agora/rtc2/IAudioEffectManager", DoNotGenerateAcw=true)]
	internal class IAudioEffectManagerInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IAudioEffectManager {
		/// <summary>
		/// Shared peer metadata for the Java interface and this managed type; java_class_ref and
		/// the JniPeerMembers and ThresholdType overrides all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IAudioEffectManager", typeof (IAudioEffectManagerInvoker));

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object, set once in the
		/// constructor. Every GetMethodID call resolves against it, so method IDs come from the
		/// concrete class rather than the interface. Zero means it was never set or has already
		/// been released.
		/// </summary>
		nint class_ref;

		/// <summary>The getEffectsVolume()D  value.</summary>
		/// <java-name>getEffectsVolume</java-name>
		public double EffectsVolume {
			// Resolves the method ID on the first read and reuses it afterwards; "()D" is the JNI
			// descriptor for a method that takes no arguments and returns a double.
			get {
				const string __id = "getEffectsVolume.()D";
				if (id_getEffectsVolume == IntPtr.Zero)
					id_getEffectsVolume = JNIEnv.GetMethodID (class_ref, "getEffectsVolume", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getEffectsVolume);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path. It stays null until
		/// GetGetEffectsVolumeHandler is first called, and is then reused.
		/// </summary>
		static Delegate? cb_getEffectsVolume;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_getEffectsVolume' is never used.
		/// <summary>
		/// Builds the delegate on first call and returns the cached one after that.
		/// JNINativeWrapper.CreateDelegate wraps n_GetEffectsVolume so it can be handed to the
		/// runtime as a native callback.
		/// </summary>
		static Delegate GetGetEffectsVolumeHandler ()
		{
			if (cb_getEffectsVolume is null)
				cb_getEffectsVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetEffectsVolume);
			return cb_getEffectsVolume;
		}

		/// <summary>
		/// Entry point when Java calls getEffectsVolume on a managed implementation. jnienv is the
		/// JNI environment pointer and native__this is a borrowed reference, so DoNotTransfer
		/// leaves its ownership with the caller. GetObject returns the managed peer, and the
		/// getter's value goes back to Java unchanged.
		/// </summary>
		static double n_GetEffectsVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EffectsVolume;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEffectsVolume. It is an instance field, so each wrapper resolves
		/// the ID once against its own class_ref.
		/// </summary>
		IntPtr id_getEffectsVolume;
		/// <summary>
		/// Class handle of the Java interface itself, taken from _members. Unlike class_ref, it
		/// does not depend on any instance, which is why the static Validate can use it before the
		/// constructor body runs.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object the shared metadata for this binding.
			get { return _members; }
		}

		/// <summary>
		/// Returns the managed view of a Java handle as the interface type; transfer tells the
		/// runtime whether the caller's reference is handed over or only borrowed.
		/// </summary>
		public static global::JalraLia.Xamarin.Android.IAudioEffectManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface is rejected before the base class takes it. The exception message names the
		/// object's actual Java class to make a mismatch easy to diagnose.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'io.agora.rtc2.IAudioEffectManager'.");
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's own global class reference before the base class disposes the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Skipped when the reference was never created or a previous Dispose already released
			// it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose a no-op rather than a second
			// DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle ownership follows transfer, and the base constructor receives the handle only
		/// after Validate has accepted it.
		/// </summary>
		public unsafe IAudioEffectManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference keeps class_ref usable in later calls and on
			// other threads. Dispose is responsible for deleting it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists, so it is
			// deleted at once to avoid filling the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_pauseAllEffects;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_pauseAllEffects' is never used.
		/// <summary>
		/// Same lazy create-and-cache pattern as the other handlers. The Func type lists the JNI
		/// environment pointer, the object reference, and then the int return value.
		/// </summary>
		static Delegate GetPauseAllEffectsHandler ()
		{
			if (cb_pauseAllEffects is null)
				cb_pauseAllEffects = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PauseAllEffects);
			return cb_pauseAllEffects;
		}

		/// <summary>
		/// Java-to-managed path for pauseAllEffects; the int result from the managed implementation
		/// is returned to Java as is.
		/// </summary>
		static int n_PauseAllEffects (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PauseAllEffects ();
		}
#pragma warning restore 0169

		IntPtr id_pauseAllEffects;
		/// <summary>
		/// No arguments are needed, so the overload of CallIntMethod without an argument array is
		/// used. "()I" means no parameters and an int return.
		/// </summary>
		public unsafe int PauseAllEffects ()
		{
			const string __id = "pauseAllEffects.()I";
			if (id_pauseAllEffects == IntPtr.Zero)
				id_pauseAllEffects = JNIEnv.GetMethodID (class_ref, "pauseAllEffects", "()I");
			return JNIEnv.CallIntMethod (Handle, id_pauseAllEffects);
		}

		static Delegate? cb_pauseEffect_I;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_pauseEffect_I' is never used.
		static Delegate GetPauseEffect_IHandler ()
		{
			if (cb_pauseEffect_I is null)
				cb_pauseEffect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PauseEffect_I);
			return cb_pauseEffect_I;
		}

		/// <summary>
		/// soundId arrives as a plain JNI int and needs no conversion before it is passed to the
		/// managed PauseEffect.
		/// </summary>
		static int n_PauseEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PauseEffect (soundId);
		}
#pragma warning restore 0169

		IntPtr id_pauseEffect_I;
		public unsafe int PauseEffect (int soundId)
		{
			const string __id = "pauseEffect.(I)I";
			if (id_pauseEffect_I == IntPtr.Zero)
				id_pauseEffect_I = JNIEnv.GetMethodID (class_ref, "pauseEffect", "(I)I");
			// One slot, matching the single int in "(I)I". The array lives on the stack, so it
			// needs no cleanup after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (soundId);
			return JNIEnv.CallIntMethod (Handle, id_pauseEffect_I, __args);
		}

		static Delegate? cb_playEffect_ILjava_lang_String_IDDD;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_playEffect_ILjava_lang_String_IDDD' is never used.
		static Delegate GetPlayEffect_ILjava_lang_String_IDDDHandler ()
		{
			if (cb_playEffect_ILjava_lang_String_IDDD is null)
				cb_playEffect_ILjava_lang_String_IDDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, double, double, double, int>) n_PlayEffect_ILjava_lang_String_IDDD);
			return cb_playEffect_ILjava_lang_String_IDDD;
		}

		static int n_PlayEffect_ILjava_lang_String_IDDD (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int loop, double pitch, double pan, double gain)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string reference into a managed string without taking ownership,
			// because the reference belongs to the calling Java frame.
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			// The ! operator only silences the nullable warning and performs no runtime check, so
			// a null Java string reaches the managed implementation as null.
			return __this.PlayEffect (soundId, filePath!, loop, pitch, pan, gain);
		}
#pragma warning restore 0169

		IntPtr id_playEffect_ILjava_lang_String_IDDD;
		/// <summary>
		/// Six-argument overload. The slot order must match the descriptor exactly, because JNI
		/// reads JValue slots by position and does not check their types.
		/// </summary>
		public unsafe int PlayEffect (int soundId, string filePath, int loop, double pitch, double pan, double gain)
		{
			const string __id = "playEffect.(ILjava/lang/String;IDDD)I";
			if (id_playEffect_ILjava_lang_String_IDDD == IntPtr.Zero)
				id_playEffect_ILjava_lang_String_IDDD = JNIEnv.GetMethodID (class_ref, "playEffect", "(ILjava/lang/String;IDDD)I");
			// Creates a Java string as a local reference. It must stay alive until CallIntMethod
			// returns, so it is deleted only after the call.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			// Example: PlayEffect(3, "a.mp3", 2, 1.0, 0.0, 50.0) fills slots 0–5 with 3, the
			// string reference, 2, 1.0, 0.0 and 50.0.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (soundId);
			__args [1] = new JValue (native_filePath);
			__args [2] = new JValue (loop);
			__args [3] = new JValue (pitch);
			__args [4] = new JValue (pan);
			__args [5] = new JValue (gain);
			// The result is held in a local so the string reference can be freed before returning.
			int __ret = JNIEnv.CallIntMethod (Handle, id_playEffect_ILjava_lang_String_IDDD, __args);
			// Without this delete, repeated calls on a long-lived native thread would accumulate
			// local references.
			JNIEnv.DeleteLocalRef (native_filePath);
			return __ret;
		}

		static Delegate? cb_playEffect_ILjava_lang_String_IDDDZ;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_playEffect_ILjava_lang_String_IDDDZ' is never used.
		static Delegate GetPlayEffect_ILjava_lang_String_IDDDZHandler ()
		{
			if (cb_playEffect_ILjava_lang_String_IDDDZ is null)
				cb_playEffect_ILjava_lang_String_IDDDZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, double, double, double, bool, int>) n_PlayEffect_ILjava_lang_String_IDDDZ);
			return cb_playEffect_ILjava_lang_String_IDDDZ;
		}

		/// <summary>
		/// Adds a boolean as the trailing Z in the descriptor; JNI passes it as a jboolean, which
		/// the delegate type presents as bool.
		/// </summary>
		static int n_PlayEffect_ILjava_lang_String_IDDDZ (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PlayEffect (soundId, filePath!, loopCount, pitch, pan, gain, publish);
		}
#pragma warning restore 0169

		IntPtr id_playEffect_ILjava_lang_String_IDDDZ;
		/// <summary>
		/// Seven-argument overload. It resolves a different method ID from the six-argument version
		/// because Java tells overloads apart by descriptor.
		/// </summary>
		public unsafe int PlayEffect (int soundId, string filePath, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			const string __id = "playEffect.(ILjava/lang/String;IDDDZ)I";
			if (id_playEffect_ILjava_lang_String_IDDDZ == IntPtr.Zero)
				id_playEffect_ILjava_lang_String_IDDDZ = JNIEnv.GetMethodID (class_ref, "playEffect", "(ILjava/lang/String;IDDDZ)I");
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (soundId);
			__args [1] = new JValue (native_filePath);
			__args [2] = new JValue (loopCount);
			__args [3] = new JValue (pitch);
			__args [4] = new JValue (pan);
			__args [5] = new JValue (gain);
			// The bool is stored in slot 6, matching the Z in "(ILjava/lang/String;IDDDZ)I".
			__args [6] = new JValue (publish);
			int __ret = JNIEnv.CallIntMethod (Handle, id_playEffect_ILjava_lang_String_IDDDZ, __args);
			JNIEnv.DeleteLocalRef (native_filePath);
			return __ret;
		}

		static Delegate? cb_playEffect_ILjava_lang_String_IDDDZI;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_playEffect_ILjava_lang_String_IDDDZI' is never used.
		static Delegate GetPlayEffect_ILjava_lang_String_IDDDZIHandler ()
		{
			if (cb_playEffect_ILjava_lang_String_IDDDZI is null)
				cb_playEffect_ILjava_lang_String_IDDDZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, double, double, double, bool, int, int>) n_PlayEffect_ILjava_lang_String_IDDDZI);
			return cb_playEffect_ILjava_lang_String_IDDDZI;
		}

		/// <summary>
		/// Extends the previous callback with a trailing int, startPos, and forwards all eight Java
		/// arguments in order to the eight-parameter managed overload.
		/// </summary>
		static int n_PlayEffect_ILjava_lang_String_IDDDZI (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PlayEffect (soundId, filePath!, loopCount, pitch, pan, gain, publish, startPos);
		}
#pragma warning restore 0169

		IntPtr id_playEffect_ILjava_lang_String_IDDDZI;
		public unsafe int PlayEffect (int soundId, string filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos)
		{
			const string __id = "playEffect.(ILjava/lang/String;IDDDZI)I";
			if (id_playEffect_ILjava_lang_String_IDDDZI == IntPtr.Zero)
				id_playEffect_ILjava_lang_String_IDDDZI = JNIEnv.GetMethodID (class_ref, "playEffect", "(ILjava/lang/String;IDDDZI)I");
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			// Eight slots; startPos goes last at index 7, after publish, as the descriptor ends in
			// ZI.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (soundId);
			__args [1] = new JValue (native_filePath);
			__args [2] = new JValue (loopCount);
			__args [3] = new JValue (pitch);
			__args [4] = new JValue (pan);
			__args [5] = new JValue (gain);
			__args [6] = new JValue (publish);
			__args [7] = new JValue (startPos);
			int __ret = JNIEnv.CallIntMethod (Handle, id_playEffect_ILjava_lang_String_IDDDZI, __args);
			JNIEnv.DeleteLocalRef (native_filePath);
			return __ret;
		}

		static Delegate? cb_preloadEffect_ILjava_lang_String_;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_preloadEffect_ILjava_lang_String_' is never used.
		static Delegate GetPreloadEffect_ILjava_lang_String_Handler ()
		{
			if (cb_preloadEffect_ILjava_lang_String_ is null)
				cb_preloadEffect_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_PreloadEffect_ILjava_lang_String_);
			return cb_preloadEffect_ILjava_lang_String_;
		}

		/// <summary>
		/// Two-argument Java-to-managed path; the file path string is converted the same way as in
		/// the play callbacks.
		/// </summary>
		static int n_PreloadEffect_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PreloadEffect (soundId, filePath!);
		}
#pragma warning restore 0169

		IntPtr id_preloadEffect_ILjava_lang_String_;
		/// <summary>
		/// Follows the same string lifecycle as PlayEffect: create a local string, pass it in slot
		/// 1, call, then delete the reference.
		/// </summary>
		public unsafe int PreloadEffect (int soundId, string filePath)
		{
			const string __id = "preloadEffect.(ILjava/lang/String;)I";
			if (id_preloadEffect_ILjava_lang_String_ == IntPtr.Zero)
				id_preloadEffect_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "preloadEffect", "(ILjava/lang/String;)I");
			// Deleted after the call rather than before, because Java reads the string during
			// preloadEffect.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (soundId);
			__args [1] = new JValue (native_filePath);
			int __ret = JNIEnv.CallIntMethod (Handle, id_preloadEffect_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_filePath);
			return __ret;
		}

		static Delegate? cb_preloadEffect_ILjava_lang_String_I;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_preloadEffect_ILjava_lang_String_I' is never used.
		static Delegate GetPreloadEffect_ILjava_lang_String_IHandler ()
		{
			if (cb_preloadEffect_ILjava_lang_String_I is null)
				cb_preloadEffect_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int>) n_PreloadEffect_ILjava_lang_String_I);
			return cb_preloadEffect_ILjava_lang_String_I;
		}

		/// <summary>
		/// Adds startPos as a trailing int, so the descriptor becomes "(ILjava/lang/String;I)I" and
		/// a separate cached delegate is needed.
		/// </summary>
		static int n_PreloadEffect_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int startPos)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PreloadEffect (soundId, filePath!, startPos);
		}
#pragma warning restore 0169

		IntPtr id_preloadEffect_ILjava_lang_String_I;
		/// <summary>
		/// Three slots in the order soundId, path, startPos. Its method ID is cached separately
		/// from the two-argument PreloadEffect.
		/// </summary>
		public unsafe int PreloadEffect (int soundId, string filePath, int startPos)
		{
			const string __id = "preloadEffect.(ILjava/lang/String;I)I";
			if (id_preloadEffect_ILjava_lang_String_I == IntPtr.Zero)
				id_preloadEffect_ILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "preloadEffect", "(ILjava/lang/String;I)I");
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (soundId);
			__args [1] = new JValue (native_filePath);
			__args [2] = new JValue (startPos);
			int __ret = JNIEnv.CallIntMethod (Handle, id_preloadEffect_ILjava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_filePath);
			return __ret;
		}

		static Delegate? cb_resumeAllEffects;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_resumeAllEffects' is never used.
		static Delegate GetResumeAllEffectsHandler ()
		{
			if (cb_resumeAllEffects is null)
				cb_resumeAllEffects = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ResumeAllEffects);
			return cb_resumeAllEffects;
		}

		/// <summary>
		/// Java-to-managed path for resumeAllEffects; it has no arguments beyond the environment
		/// and the object reference.
		/// </summary>
		static int n_ResumeAllEffects (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResumeAllEffects ();
		}
#pragma warning restore 0169

		IntPtr id_resumeAllEffects;
		/// <summary>
		/// Mirrors PauseAllEffects: a no-argument int call through a lazily cached method ID.
		/// </summary>
		public unsafe int ResumeAllEffects ()
		{
			const string __id = "resumeAllEffects.()I";
			if (id_resumeAllEffects == IntPtr.Zero)
				id_resumeAllEffects = JNIEnv.GetMethodID (class_ref, "resumeAllEffects", "()I");
			return JNIEnv.CallIntMethod (Handle, id_resumeAllEffects);
		}

		static Delegate? cb_resumeEffect_I;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_resumeEffect_I' is never used.
		static Delegate GetResumeEffect_IHandler ()
		{
			if (cb_resumeEffect_I is null)
				cb_resumeEffect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_ResumeEffect_I);
			return cb_resumeEffect_I;
		}

		/// <summary>
		/// Forwards the JNI int soundId straight to the managed ResumeEffect.
		/// </summary>
		static int n_ResumeEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResumeEffect (soundId);
		}
#pragma warning restore 0169

		IntPtr id_resumeEffect_I;
		/// <summary>
		/// Packs soundId into one slot, matching "(I)I".
		/// </summary>
		public unsafe int ResumeEffect (int soundId)
		{
			const string __id = "resumeEffect.(I)I";
			if (id_resumeEffect_I == IntPtr.Zero)
				id_resumeEffect_I = JNIEnv.GetMethodID (class_ref, "resumeEffect", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (soundId);
			return JNIEnv.CallIntMethod (Handle, id_resumeEffect_I, __args);
		}

		static Delegate? cb_setEffectsVolume_D;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_setEffectsVolume_D' is never used.
		static Delegate GetSetEffectsVolume_DHandler ()
		{
			if (cb_setEffectsVolume_D is null)
				cb_setEffectsVolume_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, int>) n_SetEffectsVolume_D);
			return cb_setEffectsVolume_D;
		}

		/// <summary>
		/// The volume reaches managed code as a JNI double and needs no conversion.
		/// </summary>
		static int n_SetEffectsVolume_D (IntPtr jnienv, IntPtr native__this, double volume)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetEffectsVolume (volume);
		}
#pragma warning restore 0169

		IntPtr id_setEffectsVolume_D;
		/// <summary>
		/// "(D)I" takes one double, so the single slot holds a double JValue; the int result from
		/// Java is returned unchanged.
		/// </summary>
		public unsafe int SetEffectsVolume (double volume)
		{
			const string __id = "setEffectsVolume.(D)I";
			if (id_setEffectsVolume_D == IntPtr.Zero)
				id_setEffectsVolume_D = JNIEnv.GetMethodID (class_ref, "setEffectsVolume", "(D)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (volume);
			return JNIEnv.CallIntMethod (Handle, id_setEffectsVolume_D, __args);
		}

		static Delegate? cb_setVolumeOfEffect_ID;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_setVolumeOfEffect_ID' is never used.
		static Delegate GetSetVolumeOfEffect_IDHandler ()
		{
			if (cb_setVolumeOfEffect_ID is null)
				cb_setVolumeOfEffect_ID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double, int>) n_SetVolumeOfEffect_ID);
			return cb_setVolumeOfEffect_ID;
		}

		/// <summary>
		/// Argument order here, soundId then volume, matches the descriptor "(ID)I".
		/// </summary>
		static int n_SetVolumeOfEffect_ID (IntPtr jnienv, IntPtr native__this, int soundId, double volume)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetVolumeOfEffect (soundId, volume);
		}
#pragma warning restore 0169

		IntPtr id_setVolumeOfEffect_ID;
		/// <summary>
		/// Slot 0 holds the int soundId and slot 1 the double volume. Swapping them would pass
		/// mistyped data, because JNI does not check slot types.
		/// </summary>
		public unsafe int SetVolumeOfEffect (int soundId, double volume)
		{
			const string __id = "setVolumeOfEffect.(ID)I";
			if (id_setVolumeOfEffect_ID == IntPtr.Zero)
				id_setVolumeOfEffect_ID = JNIEnv.GetMethodID (class_ref, "setVolumeOfEffect", "(ID)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (soundId);
			__args [1] = new JValue (volume);
			return JNIEnv.CallIntMethod (Handle, id_setVolumeOfEffect_ID, __args);
		}

		static Delegate? cb_stopAllEffects;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_stopAllEffects' is never used.
		static Delegate GetStopAllEffectsHandler ()
		{
			if (cb_stopAllEffects is null)
				cb_stopAllEffects = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_StopAllEffects);
			return cb_stopAllEffects;
		}

		/// <summary>
		/// Java-to-managed path for stopAllEffects, using the same peer lookup as the other
		/// callbacks.
		/// </summary>
		static int n_StopAllEffects (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StopAllEffects ();
		}
#pragma warning restore 0169

		IntPtr id_stopAllEffects;
		/// <summary>
		/// No-argument int call; its method ID is resolved once per wrapper instance.
		/// </summary>
		public unsafe int StopAllEffects ()
		{
			const string __id = "stopAllEffects.()I";
			if (id_stopAllEffects == IntPtr.Zero)
				id_stopAllEffects = JNIEnv.GetMethodID (class_ref, "stopAllEffects", "()I");
			return JNIEnv.CallIntMethod (Handle, id_stopAllEffects);
		}

		static Delegate? cb_stopEffect_I;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_stopEffect_I' is never used.
		static Delegate GetStopEffect_IHandler ()
		{
			if (cb_stopEffect_I is null)
				cb_stopEffect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_StopEffect_I);
			return cb_stopEffect_I;
		}

		/// <summary>
		/// Forwards soundId to the managed StopEffect and returns its int result.
		/// </summary>
		static int n_StopEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StopEffect (soundId);
		}
#pragma warning restore 0169

		IntPtr id_stopEffect_I;
		/// <summary>
		/// Single-int call shaped like PauseEffect and ResumeEffect, but with its own cached method
		/// ID.
		/// </summary>
		public unsafe int StopEffect (int soundId)
		{
			const string __id = "stopEffect.(I)I";
			if (id_stopEffect_I == IntPtr.Zero)
				id_stopEffect_I = JNIEnv.GetMethodID (class_ref, "stopEffect", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (soundId);
			return JNIEnv.CallIntMethod (Handle, id_stopEffect_I, __args);
		}

		static Delegate? cb_unloadEffect_I;
#pragma warning disable 0169 // The field 'IAudioEffectManagerInvoker.cb_unloadEffect_I' is never used.
		static Delegate GetUnloadEffect_IHandler ()
		{
			if (cb_unloadEffect_I is null)
				cb_unloadEffect_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_UnloadEffect_I);
			return cb_unloadEffect_I;
		}

		/// <summary>
		/// Java-to-managed path for unloadEffect.
		/// </summary>
		static int n_UnloadEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.IAudioEffectManager __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioEffectManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UnloadEffect (soundId);
		}
#pragma warning restore 0169

		IntPtr id_unloadEffect_I;
		/// <summary>
		/// Single-int call; as in every forwarding method here, the Java int result is returned to
		/// the caller unchanged.
		/// </summary>
		public unsafe int UnloadEffect (int soundId)
		{
			const string __id = "unloadEffect.(I)I";
			if (id_unloadEffect_I == IntPtr.Zero)
				id_unloadEffect_I = JNIEnv.GetMethodID (class_ref, "unloadEffect", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (soundId);
			return JNIEnv.CallIntMethod (Handle, id_unloadEffect_I, __args);
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class this instance's runtime class reference rather than the
			// interface class, so both stay tied to the same class_ref that method IDs are
			// resolved against.
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members to the base Java.Lang.Object.
			get { return _members.ManagedPeerType; }
		}
	}
}
