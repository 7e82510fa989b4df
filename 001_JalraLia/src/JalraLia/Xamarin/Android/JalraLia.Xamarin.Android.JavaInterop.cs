/*
 * Wraps an existing Java object that implements the Java observer interface named in the Register
 * attribute, so managed code can call it through JNI. Each public member is the managed-to-Java
 * path: it looks up a JNI method ID against the object's own class once, packs its arguments and
 * calls into Java. Each static n_ method is the opposite path: it turns the raw handles Java
 * passes into managed objects and forwards to the managed implementation. The per-instance class
 * reference is taken in the constructor and released in Dispose, and every method-ID lookup
 * depends on it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

		namespace JalraLia.Xamarin.Android {
			/// <summary>
			/// DoNotGenerateAcw=true means no Android callable wrapper Java class is produced for
			/// this type. It only wraps Java instances that already exist and never acts as a Java
			/// class of its own.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("io/agora/rtc2/IAudioFrameObserver", DoNotGenerateAcw=true)]
			internal class IAudioFrameObserverInvoker : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IAudioFrameObserver {
				/// <summary>
				/// Global reference to the concrete Java class of the wrapped instance, not the
				/// interface. Every GetMethodID call below resolves against it, so it must stay
				/// nonzero from the constructor until Dispose.
				/// </summary>
				IntPtr class_ref;

			/// <summary>
			/// Interface class taken from _members. It is used only by Validate for the instance-of
			/// check, unlike class_ref, which names the implementing class.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the shared static peer-member table, so every instance reports the same
			/// interface name and managed type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance concrete class rather than the interface class, so the base
			/// object works with the real Java type of this instance.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns the managed peer type recorded in _members, which is this invoker type
			/// itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed wrapper for a raw handle. transfer decides whether the wrapper
			/// takes ownership of the handle or leaves it with the caller.
			/// </summary>
			public static global::JalraLia.Xamarin.Android.IAudioFrameObserver GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (handle, transfer);
			}

			/// <summary>
			/// Validate is passed as the base-constructor argument, so it runs before the base
			/// class takes the handle. A mismatched handle is rejected before any wrapper state
			/// exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The error message reports the actual Java class name of the instance next to the
				// expected interface name written in dotted form.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtc2.IAudioFrameObserver"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference that the constructor took, then lets the base class
			/// release the instance handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check, together with the reset below, makes a second Dispose skip the
				// delete instead of freeing the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Construction order: Validate checks the handle, the base class stores it, then the
			/// body reads its class through Handle.
			/// </summary>
			public IAudioFrameObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so later calls from other frames can
				// use it.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local copy is dropped at once, so it does not occupy a slot in the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static delegate cache shared by all instances. It stays null until its handler
			/// getter first runs.
			/// </summary>
			static Delegate cb_getEarMonitoringAudioParams;
#pragma warning disable 0169
			static Delegate GetGetEarMonitoringAudioParamsHandler ()
			{
				if (cb_getEarMonitoringAudioParams == null)
					cb_getEarMonitoringAudioParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEarMonitoringAudioParams);
				return cb_getEarMonitoringAudioParams;
			}

			/// <summary>
			/// Java-to-managed path. native__this belongs to the calling JNI frame, so it is
			/// wrapped with DoNotTransfer and left for Java to release.
			/// </summary>
			static IntPtr n_GetEarMonitoringAudioParams (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives Java a fresh local reference to the returned object,
				// which the JNI caller then owns.
				return JNIEnv.ToLocalJniHandle (__this.EarMonitoringAudioParams);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method-ID cache. IntPtr.Zero means it has not been looked up yet. It is
			/// filled lazily against class_ref, so it is never read after Dispose has zeroed that
			/// reference.
			/// </summary>
			IntPtr id_getEarMonitoringAudioParams;
			public global::JalraLia.Xamarin.Android.Audio.AudioParams EarMonitoringAudioParams {
				get {
					// The descriptor takes no arguments and returns an object of the audio-params
					// class.
					if (id_getEarMonitoringAudioParams == IntPtr.Zero)
						id_getEarMonitoringAudioParams = JNIEnv.GetMethodID (class_ref, "getEarMonitoringAudioParams", "()Lio/agora/rtc2/audio/AudioParams;");
					// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
					// returned wrapper, so it is not left behind in the local table.
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioParams> (JNIEnv.CallObjectMethod (Handle, id_getEarMonitoringAudioParams), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy static delegate cache as above, for the mixed-audio parameter getter.
			/// </summary>
			static Delegate cb_getMixedAudioParams;
#pragma warning disable 0169
			static Delegate GetGetMixedAudioParamsHandler ()
			{
				if (cb_getMixedAudioParams == null)
					cb_getMixedAudioParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMixedAudioParams);
				return cb_getMixedAudioParams;
			}

			/// <summary>
			/// Wraps the caller's handle without taking ownership, reads the managed property and
			/// hands the result back to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetMixedAudioParams (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.MixedAudioParams);
			}
#pragma warning restore 0169

			IntPtr id_getMixedAudioParams;
			public global::JalraLia.Xamarin.Android.Audio.AudioParams MixedAudioParams {
				get {
					// Looked up only on the first read for this instance; later reads reuse the
					// cached ID.
					if (id_getMixedAudioParams == IntPtr.Zero)
						id_getMixedAudioParams = JNIEnv.GetMethodID (class_ref, "getMixedAudioParams", "()Lio/agora/rtc2/audio/AudioParams;");
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioParams> (JNIEnv.CallObjectMethod (Handle, id_getMixedAudioParams), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for the frame-position callback, which returns a primitive.
			/// </summary>
			static Delegate cb_getObservedAudioFramePosition;
#pragma warning disable 0169
			static Delegate GetGetObservedAudioFramePositionHandler ()
			{
				if (cb_getObservedAudioFramePosition == null)
					cb_getObservedAudioFramePosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetObservedAudioFramePosition);
				return cb_getObservedAudioFramePosition;
			}

			/// <summary>
			/// The int result needs no handle conversion and goes back to Java as it is.
			/// </summary>
			static int n_GetObservedAudioFramePosition (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.ObservedAudioFramePosition;
			}
#pragma warning restore 0169

			IntPtr id_getObservedAudioFramePosition;
			public unsafe int ObservedAudioFramePosition {
				get {
					// The descriptor "()I" takes no arguments and returns a Java int, which is why
					// CallIntMethod is used instead of CallObjectMethod.
					if (id_getObservedAudioFramePosition == IntPtr.Zero)
						id_getObservedAudioFramePosition = JNIEnv.GetMethodID (class_ref, "getObservedAudioFramePosition", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getObservedAudioFramePosition);
				}
			}

			/// <summary>
			/// Delegate cache for the playback-parameters getter callback.
			/// </summary>
			static Delegate cb_getPlaybackAudioParams;
#pragma warning disable 0169
			static Delegate GetGetPlaybackAudioParamsHandler ()
			{
				if (cb_getPlaybackAudioParams == null)
					cb_getPlaybackAudioParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlaybackAudioParams);
				return cb_getPlaybackAudioParams;
			}

			/// <summary>
			/// Same pattern as the other parameter getters: wrap this without ownership, read the
			/// property, return a new local reference.
			/// </summary>
			static IntPtr n_GetPlaybackAudioParams (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PlaybackAudioParams);
			}
#pragma warning restore 0169

			IntPtr id_getPlaybackAudioParams;
			public global::JalraLia.Xamarin.Android.Audio.AudioParams PlaybackAudioParams {
				get {
					// Cached per instance; a different instance with a different concrete class
					// performs its own lookup.
					if (id_getPlaybackAudioParams == IntPtr.Zero)
						id_getPlaybackAudioParams = JNIEnv.GetMethodID (class_ref, "getPlaybackAudioParams", "()Lio/agora/rtc2/audio/AudioParams;");
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioParams> (JNIEnv.CallObjectMethod (Handle, id_getPlaybackAudioParams), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for the record-parameters getter callback.
			/// </summary>
			static Delegate cb_getRecordAudioParams;
#pragma warning disable 0169
			static Delegate GetGetRecordAudioParamsHandler ()
			{
				if (cb_getRecordAudioParams == null)
					cb_getRecordAudioParams = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecordAudioParams);
				return cb_getRecordAudioParams;
			}

			/// <summary>
			/// Forwards Java's request for record parameters to the managed implementation.
			/// </summary>
			static IntPtr n_GetRecordAudioParams (IntPtr jnienv, IntPtr native__this)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RecordAudioParams);
			}
#pragma warning restore 0169

			IntPtr id_getRecordAudioParams;
			public global::JalraLia.Xamarin.Android.Audio.AudioParams RecordAudioParams {
				get {
					// The lookup uses class_ref, so calling this after Dispose would pass a zero
					// class.
					if (id_getRecordAudioParams == IntPtr.Zero)
						id_getRecordAudioParams = JNIEnv.GetMethodID (class_ref, "getRecordAudioParams", "()Lio/agora/rtc2/audio/AudioParams;");
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioParams> (JNIEnv.CallObjectMethod (Handle, id_getRecordAudioParams), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for the ear-monitoring frame callback; this name carries the JNI
			/// parameter descriptor.
			/// </summary>
			static Delegate cb_onEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI;
#pragma warning disable 0169
			static Delegate GetOnEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JIHandler ()
			{
				if (cb_onEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI == null)
					cb_onEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIILJI_Z) n_OnEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI);
				return cb_onEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI;
			}

			/// <summary>
			/// Receives the frame fields as primitives, plus the buffer as a raw handle that Java
			/// still owns.
			/// </summary>
			static bool n_OnEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI (IntPtr jnienv, IntPtr native__this, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, IntPtr native_buffer, long renderTimeMs, int avsync_type)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the buffer reference with the Java caller. The managed
				// ByteBuffer wraps that same Java buffer and holds no copy of its contents.
				global::Java.Nio.ByteBuffer buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
				// The bool the managed implementation returns is passed back unchanged as the Java
				// boolean result.
				bool __ret = __this.OnEarMonitoringAudioFrame (type, samplesPerChannel, bytesPerSample, channels, samplesPerSec, buffer, renderTimeMs, avsync_type);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI;
			public unsafe bool OnEarMonitoringAudioFrame (int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, global::Java.Nio.ByteBuffer buffer, long renderTimeMs, int avsync_type)
			{
				// Descriptor "(IIIIILjava/nio/ByteBuffer;JI)Z" means five ints, a ByteBuffer, a
				// long and an int, returning boolean. That is eight arguments, which matches the
				// eight JValue slots below.
				if (id_onEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI == IntPtr.Zero)
					id_onEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI = JNIEnv.GetMethodID (class_ref, "onEarMonitoringAudioFrame", "(IIIIILjava/nio/ByteBuffer;JI)Z");
				// stackalloc puts the argument array on the managed stack, so it is freed when the
				// method returns and needs no cleanup.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (type);
				__args [1] = new JValue (samplesPerChannel);
				__args [2] = new JValue (bytesPerSample);
				__args [3] = new JValue (channels);
				__args [4] = new JValue (samplesPerSec);
				// A null managed buffer is passed as IntPtr.Zero, which Java receives as null.
				__args [5] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				// Slot 6 holds the long, matching the J in the descriptor. Slots 0–4 are the ints,
				// slot 5 the buffer and slot 7 the final int.
				__args [6] = new JValue (renderTimeMs);
				__args [7] = new JValue (avsync_type);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onEarMonitoringAudioFrame_IIIIILjava_nio_ByteBuffer_JI, __args);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the mixed-frame callback, whose first parameter is a Java String.
			/// </summary>
			static Delegate cb_onMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
#pragma warning disable 0169
			static Delegate GetOnMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JIHandler ()
			{
				if (cb_onMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI == null)
					cb_onMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIILJI_Z) n_OnMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI);
				return cb_onMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
			}

			static bool n_OnMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, IntPtr native_buffer, long renderTimeMs, int avsync_type)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java string into a managed string. DoNotTransfer leaves the
				// original reference for the JNI caller to release.
				string channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
				global::Java.Nio.ByteBuffer buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnMixedAudioFrame (channelId, type, samplesPerChannel, bytesPerSample, channels, samplesPerSec, buffer, renderTimeMs, avsync_type);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
			public unsafe bool OnMixedAudioFrame (string channelId, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, global::Java.Nio.ByteBuffer buffer, long renderTimeMs, int avsync_type)
			{
				// The descriptor starts with a String and is otherwise the same as the
				// ear-monitoring one, so nine slots are needed.
				if (id_onMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI == IntPtr.Zero)
					id_onMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI = JNIEnv.GetMethodID (class_ref, "onMixedAudioFrame", "(Ljava/lang/String;IIIIILjava/nio/ByteBuffer;JI)Z");
				// NewString creates a local reference that this method owns and must delete after
				// the call.
				IntPtr native_channelId = JNIEnv.NewString (channelId);
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_channelId);
				__args [1] = new JValue (type);
				__args [2] = new JValue (samplesPerChannel);
				__args [3] = new JValue (bytesPerSample);
				__args [4] = new JValue (channels);
				__args [5] = new JValue (samplesPerSec);
				__args [6] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [7] = new JValue (renderTimeMs);
				__args [8] = new JValue (avsync_type);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onMixedAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI, __args);
				// Deleted only after CallBooleanMethod returns, because Java reads the string
				// during the call.
				JNIEnv.DeleteLocalRef (native_channelId);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the playback-frame callback.
			/// </summary>
			static Delegate cb_onPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
#pragma warning disable 0169
			static Delegate GetOnPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JIHandler ()
			{
				if (cb_onPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI == null)
					cb_onPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIILJI_Z) n_OnPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI);
				return cb_onPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
			}

			/// <summary>
			/// Same argument shape as the mixed-frame callback: string, five ints, buffer, long,
			/// int.
			/// </summary>
			static bool n_OnPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, IntPtr native_buffer, long renderTimeMs, int avsync_type)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
				global::Java.Nio.ByteBuffer buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnPlaybackAudioFrame (channelId, type, samplesPerChannel, bytesPerSample, channels, samplesPerSec, buffer, renderTimeMs, avsync_type);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
			public unsafe bool OnPlaybackAudioFrame (string channelId, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, global::Java.Nio.ByteBuffer buffer, long renderTimeMs, int avsync_type)
			{
				// Descriptor shape matches onMixedAudioFrame, so the argument layout and the
				// cleanup are the same.
				if (id_onPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI == IntPtr.Zero)
					id_onPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI = JNIEnv.GetMethodID (class_ref, "onPlaybackAudioFrame", "(Ljava/lang/String;IIIIILjava/nio/ByteBuffer;JI)Z");
				// A local string reference lives only for this call and is deleted right after it.
				IntPtr native_channelId = JNIEnv.NewString (channelId);
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_channelId);
				__args [1] = new JValue (type);
				__args [2] = new JValue (samplesPerChannel);
				__args [3] = new JValue (bytesPerSample);
				__args [4] = new JValue (channels);
				__args [5] = new JValue (samplesPerSec);
				__args [6] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [7] = new JValue (renderTimeMs);
				__args [8] = new JValue (avsync_type);
				// The cached method ID and the nine packed arguments go to Java, and the boolean
				// comes straight back.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onPlaybackAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI, __args);
				JNIEnv.DeleteLocalRef (native_channelId);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the per-user playback callback, which takes one more int than the
			/// other frame callbacks.
			/// </summary>
			static Delegate cb_onPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI;
#pragma warning disable 0169
			static Delegate GetOnPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JIHandler ()
			{
				if (cb_onPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI == null)
					cb_onPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIIILJI_Z) n_OnPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI);
				return cb_onPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI;
			}

			/// <summary>
			/// userId arrives right after channelId, matching the extra int in the descriptor.
			/// </summary>
			static bool n_OnPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int userId, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, IntPtr native_buffer, long renderTimeMs, int avsync_type)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
				global::Java.Nio.ByteBuffer buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnPlaybackAudioFrameBeforeMixing (channelId, userId, type, samplesPerChannel, bytesPerSample, channels, samplesPerSec, buffer, renderTimeMs, avsync_type);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI;
			public unsafe bool OnPlaybackAudioFrameBeforeMixing (string channelId, int userId, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, global::Java.Nio.ByteBuffer buffer, long renderTimeMs, int avsync_type)
			{
				// Descriptor "(Ljava/lang/String;IIIIIILjava/nio/ByteBuffer;JI)Z" means a String,
				// six ints, a ByteBuffer, a long and an int. That gives 1+6+1+1+1 = 10 slots.
				if (id_onPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI == IntPtr.Zero)
					id_onPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI = JNIEnv.GetMethodID (class_ref, "onPlaybackAudioFrameBeforeMixing", "(Ljava/lang/String;IIIIIILjava/nio/ByteBuffer;JI)Z");
				IntPtr native_channelId = JNIEnv.NewString (channelId);
				// Ten slots are used: index 0 is the string, 1–6 are userId through samplesPerSec,
				// 7 is the buffer, 8 is the long and 9 is the last int.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (native_channelId);
				__args [1] = new JValue (userId);
				__args [2] = new JValue (type);
				__args [3] = new JValue (samplesPerChannel);
				__args [4] = new JValue (bytesPerSample);
				__args [5] = new JValue (channels);
				__args [6] = new JValue (samplesPerSec);
				__args [7] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [8] = new JValue (renderTimeMs);
				__args [9] = new JValue (avsync_type);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onPlaybackAudioFrameBeforeMixing_Ljava_lang_String_IIIIIILjava_nio_ByteBuffer_JI, __args);
				// Releases the channel string only after Java has finished using it.
				JNIEnv.DeleteLocalRef (native_channelId);
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the record-frame callback.
			/// </summary>
			static Delegate cb_onRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
#pragma warning disable 0169
			static Delegate GetOnRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JIHandler ()
			{
				if (cb_onRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI == null)
					cb_onRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIILJI_Z) n_OnRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI);
				return cb_onRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
			}

			/// <summary>
			/// Converts the channel string and the buffer handle, then forwards the call to the
			/// managed implementation.
			/// </summary>
			static bool n_OnRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, IntPtr native_buffer, long renderTimeMs, int avsync_type)
			{
				global::JalraLia.Xamarin.Android.IAudioFrameObserver __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IAudioFrameObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
				global::Java.Nio.ByteBuffer buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnRecordAudioFrame (channelId, type, samplesPerChannel, bytesPerSample, channels, samplesPerSec, buffer, renderTimeMs, avsync_type);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI;
			public unsafe bool OnRecordAudioFrame (string channelId, int type, int samplesPerChannel, int bytesPerSample, int channels, int samplesPerSec, global::Java.Nio.ByteBuffer buffer, long renderTimeMs, int avsync_type)
			{
				// Descriptor shape matches the mixed and playback frame methods: nine arguments,
				// boolean result.
				if (id_onRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI == IntPtr.Zero)
					id_onRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI = JNIEnv.GetMethodID (class_ref, "onRecordAudioFrame", "(Ljava/lang/String;IIIIILjava/nio/ByteBuffer;JI)Z");
				// The local string reference stays owned by this method until the delete after the
				// call.
				IntPtr native_channelId = JNIEnv.NewString (channelId);
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_channelId);
				__args [1] = new JValue (type);
				__args [2] = new JValue (samplesPerChannel);
				__args [3] = new JValue (bytesPerSample);
				__args [4] = new JValue (channels);
				__args [5] = new JValue (samplesPerSec);
				__args [6] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [7] = new JValue (renderTimeMs);
				__args [8] = new JValue (avsync_type);
				// Java's boolean result is returned after the string reference is freed.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onRecordAudioFrame_Ljava_lang_String_IIIIILjava_nio_ByteBuffer_JI, __args);
				JNIEnv.DeleteLocalRef (native_channelId);
				return __ret;
			}

			/// <summary>
			/// Static field initializers run when the type is initialized, before java_class_ref or
			/// any other static member can read _members, so placing this field last is fine. It
			/// records the interface's JNI name and this managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/IAudioFrameObserver", typeof (IAudioFrameObserverInvoker));

		}

}
#pragma warning restore 1591
