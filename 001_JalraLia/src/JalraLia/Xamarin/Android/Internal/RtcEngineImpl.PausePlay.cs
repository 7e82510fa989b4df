/*
 * Forwards the engine's pause, play, preload, pull and push calls from managed code to the
 * matching Java methods, and lets Java call back into managed overrides of them. Most Java methods
 * here get three members: a static Get…Handler that builds and caches a delegate in a cb_ field, a
 * static n_ callback that Java reaches through that delegate, and the public method that packs
 * arguments into a stack array and invokes Java by name and JNI signature through _members. The n_
 * callbacks resolve the managed peer from the JNI handle and convert strings, arrays and objects
 * before calling the public method, so a managed override runs when Java dispatches. Strings and
 * byte arrays become JNI local references that are released in finally blocks, and byte arrays are
 * copied back after each call so the caller sees changes made on the other side.
 */
using Android.Runtime;
using Java.Interop;

using System;
using System.Text;

namespace JalraLia.Xamarin.Android.Internal
{
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager
	{

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute ties this member to the Java method by name and JNI signature;
		/// its third value names the handler factory that supplies the callback delegate Java uses
		/// to reach a managed override.
		/// </summary>
		[Register ("pauseAllChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetPauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int PauseAllChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The try/finally makes sure KeepAlive still runs when the Java call throws.
			try {
				// One stack slot per Java parameter; the storage is freed when the method returns,
				// so no heap allocation is made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is sent as a null Java reference (IntPtr.Zero); otherwise the
				// slot holds the peer's raw JNI handle.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// The key is the Java name, a dot, then the JNI signature;
				// "(Lio/agora/rtc2/RtcConnection;)I" means one object argument and an int result.
				// The call is virtual, so a Java subclass override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pauseAllChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Keeps connection reachable until the call returns, so its peer and handle cannot
				// be collected while Java still holds the raw handle taken above.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// The delegate is built from n_PauseAllEffects on the first request and stored in
		/// cb_pauseAllEffects, and later requests return that same instance. _JniMarshal_PP_I
		/// matches the JNI environment and this pointers with an int result.
		/// </summary>
		static Delegate GetPauseAllEffectsHandler ()
		{
			if (cb_pauseAllEffects == null)
				cb_pauseAllEffects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PauseAllEffects);
			return cb_pauseAllEffects;
		}

		/// <summary>
		/// Entry point for calls coming from Java; jnienv and native__this are the raw JNI
		/// environment and object reference.
		/// </summary>
		static int n_PauseAllEffects (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or wraps the managed peer without taking ownership of the
			// reference, which stays owned by the Java caller.
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass override runs; without an override this
			// reaches PauseAllEffects below and calls into Java.
			return __this.PauseAllEffects ();
		}

		[Register ("pauseAllEffects", "()I", "GetPauseAllEffectsHandler")]
		public unsafe override int PauseAllEffects ()
		{
			// No argument array is needed because "()I" takes no parameters; Java's int result is
			// returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pauseAllEffects.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// Same caching pattern as GetPauseAllEffectsHandler, for pauseAudio.
		/// </summary>
		static Delegate GetPauseAudioHandler ()
		{
			if (cb_pauseAudio == null)
				cb_pauseAudio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PauseAudio);
			return cb_pauseAudio;
		}

		/// <summary>
		/// Java-side entry point for pauseAudio, resolving the peer exactly as n_PauseAllEffects
		/// does.
		/// </summary>
		static int n_PauseAudio (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PauseAudio ();
		}

		[Register ("pauseAudio", "()I", "GetPauseAudioHandler")]
		public unsafe override int PauseAudio ()
		{
			// Passes null arguments to match the empty "()I" parameter list.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pauseAudio.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// Caches the pauseAudioMixing callback delegate on first request.
		/// </summary>
		static Delegate GetPauseAudioMixingHandler ()
		{
			if (cb_pauseAudioMixing == null)
				cb_pauseAudioMixing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PauseAudioMixing);
			return cb_pauseAudioMixing;
		}

		/// <summary>
		/// Java-side entry point that forwards to a managed PauseAudioMixing override when one
		/// exists.
		/// </summary>
		static int n_PauseAudioMixing (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PauseAudioMixing ();
		}

		[Register ("pauseAudioMixing", "()I", "GetPauseAudioMixingHandler")]
		public unsafe override int PauseAudioMixing ()
		{
			// The int from Java is returned as is; nothing here interprets it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pauseAudioMixing.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// _JniMarshal_PPI_I adds one int after the environment and this pointers, matching the
		/// "(I)I" signature.
		/// </summary>
		static Delegate GetPauseEffect_IHandler ()
		{
			if (cb_pauseEffect_I == null)
				cb_pauseEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PauseEffect_I);
			return cb_pauseEffect_I;
		}

		/// <summary>
		/// soundId arrives as a plain int, so unlike the string and array callbacks nothing needs
		/// converting.
		/// </summary>
		static int n_PauseEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PauseEffect (soundId);
		}

		[Register ("pauseEffect", "(I)I", "GetPauseEffect_IHandler")]
		public unsafe override int PauseEffect (int soundId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive int goes straight into the slot with no JNI reference to release, which
			// is why this method has no try/finally.
			__args [0] = new JniArgumentValue (soundId);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pauseEffect.(I)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// _JniMarshal_PPIDDDZ_I matches one int, three doubles and a boolean, the parameter list
		/// of "(IDDDZ)I".
		/// </summary>
		static Delegate GetPlayAllEffects_IDDDZHandler ()
		{
			if (cb_playAllEffects_IDDDZ == null)
				cb_playAllEffects_IDDDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDDDZ_I) n_PlayAllEffects_IDDDZ);
			return cb_playAllEffects_IDDDZ;
		}

		/// <summary>
		/// Primitive arguments are passed on to the managed method in the same order Java sent
		/// them.
		/// </summary>
		static int n_PlayAllEffects_IDDDZ (IntPtr jnienv, IntPtr native__this, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayAllEffects (loopCount, pitch, pan, gain, publish);
		}

		[Register ("playAllEffects", "(IDDDZ)I", "GetPlayAllEffects_IDDDZHandler")]
		public unsafe override int PlayAllEffects (int loopCount, double pitch, double pan, double gain, bool publish)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (loopCount);
			__args [1] = new JniArgumentValue (pitch);
			__args [2] = new JniArgumentValue (pan);
			__args [3] = new JniArgumentValue (gain);
			// The bool is packed as a JNI boolean to match the Z in the signature.
			__args [4] = new JniArgumentValue (publish);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("playAllEffects.(IDDDZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Handler factory for the obsolete six-argument playEffect overload, which has no publish
		/// flag.
		/// </summary>
		[Obsolete]
		static Delegate GetPlayEffect_ILjava_lang_String_IDDDHandler ()
		{
			if (cb_playEffect_ILjava_lang_String_IDDD == null)
				cb_playEffect_ILjava_lang_String_IDDD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIDDD_I) n_PlayEffect_ILjava_lang_String_IDDD);
			return cb_playEffect_ILjava_lang_String_IDDD;
		}

		[Obsolete]
		static int n_PlayEffect_ILjava_lang_String_IDDD (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int loopCount, double pitch, double pan, double gain)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; the local reference stays
			// with the Java caller, so nothing is deleted here.
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PlayEffect (soundId, filePath, loopCount, pitch, pan, gain);
		}

		/// <summary>
		/// Unlike the other PlayEffect overloads this one is virtual rather than override, and
		/// carries the deprecated Obsolete marker.
		/// </summary>
		[Register ("playEffect", "(ILjava/lang/String;IDDD)I", "GetPlayEffect_ILjava_lang_String_IDDDHandler")]
		[Obsolete ("deprecated")]
		public unsafe virtual int PlayEffect (int soundId, string filePath, int loopCount, double pitch, double pan, double gain)
		{
			// NewString creates a Java string local reference before the try, so the finally only
			// runs once that reference exists.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (soundId);
				// The slot carries the raw handle of the Java string created above, matching the
				// Ljava/lang/String; entry in the signature.
				__args [1] = new JniArgumentValue (native_filePath);
				__args [2] = new JniArgumentValue (loopCount);
				__args [3] = new JniArgumentValue (pitch);
				__args [4] = new JniArgumentValue (pan);
				__args [5] = new JniArgumentValue (gain);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("playEffect.(ILjava/lang/String;IDDD)I", this, __args);
				return __rm;
			} finally {
				// Local references are released only when the thread returns to Java, so without
				// this delete, repeated calls would keep adding strings to the thread's limited
				// local reference table.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Handler factory for the seven-argument playEffect that adds the publish flag; the L in
		/// the delegate name stands for the string reference.
		/// </summary>
		static Delegate GetPlayEffect_ILjava_lang_String_IDDDZHandler ()
		{
			if (cb_playEffect_ILjava_lang_String_IDDDZ == null)
				cb_playEffect_ILjava_lang_String_IDDDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIDDDZ_I) n_PlayEffect_ILjava_lang_String_IDDDZ);
			return cb_playEffect_ILjava_lang_String_IDDDZ;
		}

		/// <summary>
		/// Converts the path to a managed string and forwards all seven values to the managed
		/// PlayEffect.
		/// </summary>
		static int n_PlayEffect_ILjava_lang_String_IDDDZ (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PlayEffect (soundId, filePath, loopCount, pitch, pan, gain, publish);
		}

		[Register ("playEffect", "(ILjava/lang/String;IDDDZ)I", "GetPlayEffect_ILjava_lang_String_IDDDZHandler")]
		public override unsafe int PlayEffect (int soundId, string filePath, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (soundId);
				__args [1] = new JniArgumentValue (native_filePath);
				__args [2] = new JniArgumentValue (loopCount);
				__args [3] = new JniArgumentValue (pitch);
				__args [4] = new JniArgumentValue (pan);
				__args [5] = new JniArgumentValue (gain);
				// publish fills the seventh slot, matching the trailing Z before ")I".
				__args [6] = new JniArgumentValue (publish);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("playEffect.(ILjava/lang/String;IDDDZ)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Handler factory for the eight-argument playEffect, which adds startPos after publish.
		/// </summary>
		static Delegate GetPlayEffect_ILjava_lang_String_IDDDZIHandler ()
		{
			if (cb_playEffect_ILjava_lang_String_IDDDZI == null)
				cb_playEffect_ILjava_lang_String_IDDDZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIDDDZI_I) n_PlayEffect_ILjava_lang_String_IDDDZI);
			return cb_playEffect_ILjava_lang_String_IDDDZI;
		}

		/// <summary>
		/// startPos arrives as a primitive int after the boolean, as in
		/// "(ILjava/lang/String;IDDDZI)I".
		/// </summary>
		static int n_PlayEffect_ILjava_lang_String_IDDDZI (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PlayEffect (soundId, filePath, loopCount, pitch, pan, gain, publish, startPos);
		}

		[Register ("playEffect", "(ILjava/lang/String;IDDDZI)I", "GetPlayEffect_ILjava_lang_String_IDDDZIHandler")]
		public override unsafe int PlayEffect (int soundId, string filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos)
		{
			// The string reference is made before the try and released in the finally, as in the
			// shorter overloads.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (soundId);
				__args [1] = new JniArgumentValue (native_filePath);
				__args [2] = new JniArgumentValue (loopCount);
				__args [3] = new JniArgumentValue (pitch);
				__args [4] = new JniArgumentValue (pan);
				__args [5] = new JniArgumentValue (gain);
				__args [6] = new JniArgumentValue (publish);
				// startPos takes the last slot, so the array needs eight entries.
				__args [7] = new JniArgumentValue (startPos);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("playEffect.(ILjava/lang/String;IDDDZI)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Caches the callback for the two-argument preloadEffect, an int and a string reference.
		/// </summary>
		static Delegate GetPreloadEffect_ILjava_lang_String_Handler ()
		{
			if (cb_preloadEffect_ILjava_lang_String_ == null)
				cb_preloadEffect_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_PreloadEffect_ILjava_lang_String_);
			return cb_preloadEffect_ILjava_lang_String_;
		}

		static int n_PreloadEffect_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the path before forwarding, so a managed override receives a managed
			// string.
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PreloadEffect (soundId, filePath);
		}

		[Register ("preloadEffect", "(ILjava/lang/String;)I", "GetPreloadEffect_ILjava_lang_String_Handler")]
		public unsafe override int PreloadEffect (int soundId, string filePath)
		{
			// The path becomes a Java local reference that the finally releases whether or not
			// Java throws.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (soundId);
				__args [1] = new JniArgumentValue (native_filePath);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("preloadEffect.(ILjava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Handler factory for the preloadEffect overload that adds startPos.
		/// </summary>
		static Delegate GetPreloadEffect_ILjava_lang_String_IHandler ()
		{
			if (cb_preloadEffect_ILjava_lang_String_I == null)
				cb_preloadEffect_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_PreloadEffect_ILjava_lang_String_I);
			return cb_preloadEffect_ILjava_lang_String_I;
		}

		static int n_PreloadEffect_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int startPos)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the string needs converting; soundId and startPos stay primitive ints.
			string filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			return __this.PreloadEffect (soundId, filePath, startPos);
		}

		[Register ("preloadEffect", "(ILjava/lang/String;I)I", "GetPreloadEffect_ILjava_lang_String_IHandler")]
		public unsafe override int PreloadEffect (int soundId, string filePath, int startPos)
		{
			// Same string ownership as the two-argument overload: create before the try, delete in
			// the finally.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (soundId);
				__args [1] = new JniArgumentValue (native_filePath);
				__args [2] = new JniArgumentValue (startPos);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("preloadEffect.(ILjava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Static binding with an empty handler name, so Java calls to it are never routed to
		/// managed code; it goes through StaticMethods and needs no instance.
		/// </summary>
		[Register ("preloadExtensions", "()Z", "")]
		public static unsafe bool PreloadExtensions ()
		{
			// "()Z" takes no arguments and returns a Java boolean, received here as bool.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("preloadExtensions.()Z", null);
			return __rm;
		}

		/// <summary>
		/// Overload taking a library path and a string array, both converted to Java references
		/// before the call.
		/// </summary>
		[Register ("preloadExtensions", "(Ljava/lang/String;[Ljava/lang/String;)Z", "")]
		public static unsafe bool PreloadExtensions (string libPath, string[] extensions)
		{
			// Both references are created before the try, so the finally can release them together
			// after the Java call.
			IntPtr native_libPath = JNIEnv.NewString (libPath);
			// NewArray copies the managed strings into a new Java String array.
			IntPtr native_extensions = JNIEnv.NewArray (extensions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_libPath);
				__args [1] = new JniArgumentValue (native_extensions);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("preloadExtensions.(Ljava/lang/String;[Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// The path reference is deleted unconditionally, while the array is handled only
				// when a managed array was given.
				JNIEnv.DeleteLocalRef (native_libPath);
				if (extensions != null) {
					// Copies the Java array's elements back into extensions, so any element Java
					// replaced is visible to the caller.
					JNIEnv.CopyArray (native_extensions, extensions);
					JNIEnv.DeleteLocalRef (native_extensions);
				}
				GC.KeepAlive (extensions);
			}
		}

		/// <summary>
		/// Caches the byte-array pullPlaybackAudioFrame callback; _JniMarshal_PPLI_I takes one
		/// reference and one int.
		/// </summary>
		static Delegate GetPullPlaybackAudioFrame_arrayBIHandler ()
		{
			if (cb_pullPlaybackAudioFrame_arrayBI == null)
				cb_pullPlaybackAudioFrame_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PullPlaybackAudioFrame_arrayBI);
			return cb_pullPlaybackAudioFrame_arrayBI;
		}

		static int n_PullPlaybackAudioFrame_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int lengthInByte)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array; a Java buffer of 4
			// bytes becomes a new byte[4].
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PullPlaybackAudioFrame (data, lengthInByte);
			// The managed method fills a copy, so its bytes are copied back into the Java array
			// here; without this the Java caller would see none of them.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		[Register ("pullPlaybackAudioFrame", "([BI)I", "GetPullPlaybackAudioFrame_arrayBIHandler")]
		public unsafe override int PullPlaybackAudioFrame (byte[] data, int lengthInByte)
		{
			// NewArray copies the caller's bytes into a fresh Java byte array that Java then
			// writes into.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (lengthInByte);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pullPlaybackAudioFrame.([BI)I", this, __args);
				return __rm;
			} finally {
				if (data != null) {
					// Copies the Java array back into data so the caller receives what Java wrote;
					// a caller passing new byte[8] gets those eight bytes, then the local
					// reference is released.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Same delegate type as the byte-array variant, since a ByteBuffer also travels as a
		/// single reference followed by an int.
		/// </summary>
		static Delegate GetPullPlaybackAudioFrame_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_pullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I == null)
				cb_pullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I);
			return cb_pullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I;
		}

		static int n_PullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int lengthInByte)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ByteBuffer is wrapped as a peer of the same Java object, so writes are shared
			// and no copy-back is needed.
			global::Java.Nio.ByteBuffer data = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.PullPlaybackAudioFrame (data, lengthInByte);
		}

		[Register ("pullPlaybackAudioFrame", "(Ljava/nio/ByteBuffer;I)I", "GetPullPlaybackAudioFrame_Ljava_nio_ByteBuffer_IHandler")]
		public unsafe override int PullPlaybackAudioFrame (global::Java.Nio.ByteBuffer data, int lengthInByte)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null buffer is sent as a null Java reference; otherwise the peer's handle is
				// passed directly with no copying.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (lengthInByte);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pullPlaybackAudioFrame.(Ljava/nio/ByteBuffer;I)I", this, __args);
				return __rm;
			} finally {
				// Keeps the buffer's peer alive until Java returns, since only its raw handle was
				// passed.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// _JniMarshal_PPLJ_I matches a byte-array reference followed by a long timestamp.
		/// </summary>
		static Delegate GetPushExternalAudioFrame_arrayBJHandler ()
		{
			if (cb_pushExternalAudioFrame_arrayBJ == null)
				cb_pushExternalAudioFrame_arrayBJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_I) n_PushExternalAudioFrame_arrayBJ);
			return cb_pushExternalAudioFrame_arrayBJ;
		}

		static int n_PushExternalAudioFrame_arrayBJ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, long timestamp)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java bytes into a managed array before handing them to the managed
			// override.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PushExternalAudioFrame (data, timestamp);
			// Writes the managed array back so changes made by an override reach the Java array.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		[Register ("pushExternalAudioFrame", "([BJ)I", "GetPushExternalAudioFrame_arrayBJHandler")]
		public unsafe override int PushExternalAudioFrame (byte[] data, long timestamp)
		{
			// The frame bytes are copied into a new Java array; the J slot carries the timestamp
			// as a 64-bit long.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (timestamp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pushExternalAudioFrame.([BJ)I", this, __args);
				return __rm;
			} finally {
				if (data != null) {
					// Copies back and frees the Java array only when data was non-null, then keeps
					// data alive past the call.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Handler factory for the six-argument push with sample rate, channels, BytesPerSample and
		/// track id.
		/// </summary>
		static Delegate GetPushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_IHandler ()
		{
			if (cb_pushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I == null)
				cb_pushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJIILI_I) n_PushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I);
			return cb_pushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I;
		}

		static int n_PushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, long timestamp, int sampleRate, int channels, IntPtr native_bytesPerSample, int trackId)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// BytesPerSample arrives as a Java object reference and is resolved to its managed
			// peer, not converted from an int.
			global::JalraLia.Xamarin.Android.Constants.BytesPerSample bytesPerSample = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.BytesPerSample> (native_bytesPerSample, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PushExternalAudioFrame (data, timestamp, sampleRate, channels, bytesPerSample, trackId);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}

		[Register ("pushExternalAudioFrame", "([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
		public unsafe override int PushExternalAudioFrame (byte[] data, long timestamp, int sampleRate, int channels, global::JalraLia.Xamarin.Android.Constants.BytesPerSample bytesPerSample, int trackId)
		{
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (timestamp);
				__args [2] = new JniArgumentValue (sampleRate);
				__args [3] = new JniArgumentValue (channels);
				// A null bytesPerSample becomes a null Java reference; otherwise its peer handle
				// is passed.
				__args [4] = new JniArgumentValue ((bytesPerSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytesPerSample).Handle);
				__args [5] = new JniArgumentValue (trackId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pushExternalAudioFrame.([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", this, __args);
				return __rm;
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
				// Both object arguments are kept alive until the call returns, since Java only
				// received their raw handles.
				GC.KeepAlive (bytesPerSample);
			}
		}

		/// <summary>
		/// _JniMarshal_PPLJI_I matches a buffer reference, a long timestamp and an int track id.
		/// </summary>
		static Delegate GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIHandler ()
		{
			if (cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JI == null)
				cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJI_I) n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JI);
			return cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JI;
		}

		static int n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, long timestamp, int trackId)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming ByteBuffer as a peer of the same Java object, so no copy-back
			// follows.
			global::Java.Nio.ByteBuffer data = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.PushExternalAudioFrame (data, timestamp, trackId);
		}

		[Register ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JI)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIHandler")]
		public unsafe override int PushExternalAudioFrame (global::Java.Nio.ByteBuffer data, long timestamp, int trackId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The buffer handle goes directly to Java, with IntPtr.Zero standing for null.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (timestamp);
				__args [2] = new JniArgumentValue (trackId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pushExternalAudioFrame.(Ljava/nio/ByteBuffer;JI)I", this, __args);
				return __rm;
			} finally {
				// Keeps the buffer's peer reachable for the whole Java call.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Caches the callback for the ByteBuffer push with format arguments; it shares
		/// _JniMarshal_PPLJIILI_I with the byte-array version because arrays and buffers both pass
		/// as one reference.
		/// </summary>
		static Delegate GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_IHandler ()
		{
			if (cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I == null)
				cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJIILI_I) n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I);
			return cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I;
		}
#pragma warning restore 0169
	}
}
