/*
 * Exposes a set of Java engine methods to managed code over JNI, in both directions: render and
 * mirror mode, voice effects, logging, low-light enhancement, the recorder observer and
 * audio-frame parameters. Calls from C# pack their arguments into a stack-allocated
 * JniArgumentValue block and dispatch virtually to the Java method named by a
 * "name.(descriptor)return" id through the _members table. The int that Java returns is passed
 * back unchanged. Calls from Java arrive at static n_ callbacks, which turn the raw JNI handles
 * back into managed wrappers and re-enter the public virtual methods, so a managed subclass
 * override also runs. Each Get...Handler builds its callback's delegate once, caches it in a
 * static field and is found by name from the third argument of the matching Register attribute.
 * Object and string arguments are kept alive or released in finally blocks, so the handles given
 * to Java stay valid for exactly the length of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Android.App;
using Java.Lang;
using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Video;
using Enum = Java.Lang.Enum;

#nullable enable

namespace JalraLia.Xamarin.Android.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/RtcEngineImpl", DoNotGenerateAcw=true)]
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLocalRenderMode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setLocalRenderMode", "(II)I", "GetSetLocalRenderMode_IIHandler")]
		public override unsafe int SetLocalRenderMode (int renderMode, int mirrorMode)
		{
			// The id joins the Java method name with its JNI descriptor, where "(II)I" means two
			// ints in and an int out; _members finds the method by this exact text, so it must
			// match the descriptor in the Register attribute above.
			const string __id = "setLocalRenderMode.(II)I";
			try {
				// The argument block lives on the stack only for this call, and its size must
				// equal the descriptor's parameter count, here 2; the slots are filled in Java
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (renderMode);
				__args [1] = new JniArgumentValue (mirrorMode);
				// Virtual dispatch lets the Java object's runtime class pick the implementation,
				// and the int it returns is passed back with no check or mapping here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the Java-to-managed entry for setLocalRenderMode. As in every JNI native method,
		/// jnienv and the Java this come first, followed by the two ints in descriptor order.
		/// </summary>
		static int n_SetLocalRenderMode_II (IntPtr jnienv, IntPtr native__this, int renderMode, int mirrorMode)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI frame, so the wrapper
			// found or created here does not delete it; the trailing ! only silences the nullable
			// warning and checks nothing.
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calling the public virtual method, rather than the Java one, is what lets a managed
			// override answer a call made from Java.
			var __rm = __this.SetLocalRenderMode (renderMode, mirrorMode);
			return __rm;
		}
#pragma warning restore 0169

#pragma warning disable 0169, 0618
		[Obsolete]
		static Delegate GetSetLocalVideoMirrorMode_IHandler ()
		{
			// The delegate is created on first use and stored in the static field. Later calls
			// return the same object, and the field keeps it from being collected while Java may
			// still call it. CreateDelegate wraps the callback so a managed exception is turned
			// into a Java one instead of unwinding through native frames.
			if (cb_setLocalVideoMirrorMode_I == null)
				cb_setLocalVideoMirrorMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetLocalVideoMirrorMode_I);
			return cb_setLocalVideoMirrorMode_I;
		}
#pragma warning restore 0169, 0618

		/// <summary>
		/// This callback for the obsolete setLocalVideoMirrorMode takes one int after the two JNI
		/// handles and returns the managed result as Java's int.
		/// </summary>
		[Obsolete]
		static int n_SetLocalVideoMirrorMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			// The reference stays with the JNI frame, as in the other callbacks.
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLocalVideoMirrorMode (mode);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLocalVideoMirrorMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("setLocalVideoMirrorMode", "(I)I", "GetSetLocalVideoMirrorMode_IHandler")]
		public override unsafe int SetLocalVideoMirrorMode (int mode)
		{
			// The descriptor "(I)I" means one int parameter and an int return.
			const string __id = "setLocalVideoMirrorMode.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mode);
				// The mode value goes through untouched; any meaning or range check is left to the
				// Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate shape (env, this, object handle, int) returning int follows the descriptor:
		/// the band arrives as an object reference and the gain as a plain int.
		/// </summary>
		static Delegate GetSetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_IHandler ()
		{
			if (cb_setLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I == null)
				cb_setLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_SetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I);
			return cb_setLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I;
		}

		/// <summary>
		/// native_bandFrequency is a reference to a Java enum constant, not a number, so it must be
		/// looked up as an object.
		/// </summary>
		static int n_SetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_I (IntPtr jnienv, IntPtr native__this, IntPtr native_bandFrequency, int bandGain)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The enum constant is resolved to its managed wrapper type without taking ownership
			// of the reference.
			var bandFrequency = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY> (native_bandFrequency, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLocalVoiceEqualization (bandFrequency, bandGain);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLocalVoiceEqualization' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY'] and parameter[2][@type='int']]"
		[Register ("setLocalVoiceEqualization", "(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I", "GetSetLocalVoiceEqualization_Lio_agora_rtc2_Constants_AUDIO_EQUALIZATION_BAND_FREQUENCY_IHandler")]
		public override unsafe int SetLocalVoiceEqualization (global::JalraLia.Xamarin.Android.Constants.AUDIO_EQUALIZATION_BAND_FREQUENCY? bandFrequency, int bandGain)
		{
			// In a descriptor, "L...;" marks an object type and "$" a nested class, so
			// Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY names a class nested in Constants.
			const string __id = "setLocalVoiceEqualization.(Lio/agora/rtc2/Constants$AUDIO_EQUALIZATION_BAND_FREQUENCY;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null band is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// wrapper's Handle is read through the Java.Lang.Object cast.
				__args [0] = new JniArgumentValue (bandFrequency == null ? IntPtr.Zero : ((global::Java.Lang.Object) bandFrequency).Handle);
				__args [1] = new JniArgumentValue (bandGain);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// This keeps the wrapper reachable until Java has returned, so the collector
				// cannot finalize it and release the handle in slot 0 mid-call.
				GC.KeepAlive (bandFrequency);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate shape (env, this, double) returning int matches "(D)I".
		/// </summary>
		static Delegate GetSetLocalVoiceFormant_DHandler ()
		{
			if (cb_setLocalVoiceFormant_D == null)
				cb_setLocalVoiceFormant_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, int>) n_SetLocalVoiceFormant_D);
			return cb_setLocalVoiceFormant_D;
		}

		/// <summary>
		/// formantRatio arrives as a JNI double and is handed to the managed method as is.
		/// </summary>
		static int n_SetLocalVoiceFormant_D (IntPtr jnienv, IntPtr native__this, double formantRatio)
		{
			// The wrapper is resolved as in the other callbacks, without taking over the
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLocalVoiceFormant (formantRatio);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLocalVoiceFormant' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setLocalVoiceFormant", "(D)I", "GetSetLocalVoiceFormant_DHandler")]
		public override unsafe int SetLocalVoiceFormant (double formantRatio)
		{
			// D is the JNI code for double, so this takes one double and returns an int.
			const string __id = "setLocalVoiceFormant.(D)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double is passed as a 64-bit jdouble with no conversion or range check on
				// this side.
				__args [0] = new JniArgumentValue (formantRatio);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler follows the same create-once caching pattern as the other handlers, keyed
		/// to the pitch callback.
		/// </summary>
		static Delegate GetSetLocalVoicePitch_DHandler ()
		{
			if (cb_setLocalVoicePitch_D == null)
				cb_setLocalVoicePitch_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, int>) n_SetLocalVoicePitch_D);
			return cb_setLocalVoicePitch_D;
		}

		/// <summary>
		/// pitch arrives as a double and goes straight to the virtual method.
		/// </summary>
		static int n_SetLocalVoicePitch_D (IntPtr jnienv, IntPtr native__this, double pitch)
		{
			// The wrapper is resolved without ownership transfer.
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLocalVoicePitch (pitch);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLocalVoicePitch' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setLocalVoicePitch", "(D)I", "GetSetLocalVoicePitch_DHandler")]
		public override unsafe int SetLocalVoicePitch (double pitch)
		{
			// The descriptor "(D)I" is identical to the formant method, so only the method name
			// tells the two apart.
			const string __id = "setLocalVoicePitch.(D)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pitch);
				// The Java int result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The reverb kind arrives as an object handle and the level as an int, which is why the
		/// delegate takes IntPtr then int.
		/// </summary>
		static Delegate GetSetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_IHandler ()
		{
			if (cb_setLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I == null)
				cb_setLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_SetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I);
			return cb_setLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I;
		}

		/// <summary>
		/// value is the second Java argument and keeps its int type on both sides.
		/// </summary>
		static int n_SetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_I (IntPtr jnienv, IntPtr native__this, IntPtr native_reverbKey, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The reverb constant is looked up as its managed enum wrapper.
			var reverbKey = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE> (native_reverbKey, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLocalVoiceReverb (reverbKey, value);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLocalVoiceReverb' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.AUDIO_REVERB_TYPE'] and parameter[2][@type='int']]"
		[Register ("setLocalVoiceReverb", "(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I", "GetSetLocalVoiceReverb_Lio_agora_rtc2_Constants_AUDIO_REVERB_TYPE_IHandler")]
		public override unsafe int SetLocalVoiceReverb (global::JalraLia.Xamarin.Android.Constants.AUDIO_REVERB_TYPE? reverbKey, int value)
		{
			// Constants$AUDIO_REVERB_TYPE is again a nested class in descriptor form.
			const string __id = "setLocalVoiceReverb.(Lio/agora/rtc2/Constants$AUDIO_REVERB_TYPE;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null maps to IntPtr.Zero, and any other wrapper supplies its Handle via the
				// Java.Lang.Object cast.
				__args [0] = new JniArgumentValue (reverbKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) reverbKey).Handle);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// This holds reverbKey alive until the Java call is done with its handle.
				GC.KeepAlive (reverbKey);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes one object handle, the Java string, after the JNI pair.
		/// </summary>
		static Delegate GetSetLogFile_Ljava_lang_String_Handler ()
		{
			if (cb_setLogFile_Ljava_lang_String_ == null)
				cb_setLogFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SetLogFile_Ljava_lang_String_);
			return cb_setLogFile_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string handle must be converted before the managed method can use it.
		/// </summary>
		static int n_SetLogFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java text into a managed string. With DoNotTransfer, the local
			// reference stays with Java's frame and is not deleted here.
			var filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			var __rm = __this.SetLogFile (filePath);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLogFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLogFile", "(Ljava/lang/String;)I", "GetSetLogFile_Ljava_lang_String_Handler")]
		public override unsafe int SetLogFile (string? filePath)
		{
			// "Ljava/lang/String;" is the descriptor form of a Java String parameter.
			const string __id = "setLogFile.(Ljava/lang/String;)I";
			// The Java string is created before the try, so the finally always has this same local
			// reference to delete, whether the call returns or throws.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Local references use a limited per-frame table, and deleting this one keeps
				// repeated calls from a long-lived managed thread from filling it.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate shape (env, this, long) returning int matches the descriptor "(J)I".
		/// </summary>
		static Delegate GetSetLogFileSize_JHandler ()
		{
			if (cb_setLogFileSize_J == null)
				cb_setLogFileSize_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetLogFileSize_J);
			return cb_setLogFileSize_J;
		}

		/// <summary>
		/// Java long and C# long are both 64 bits, so a size of, say, 1024 arrives and leaves with
		/// no narrowing.
		/// </summary>
		static int n_SetLogFileSize_J (IntPtr jnienv, IntPtr native__this, long fileSizeInKBytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLogFileSize (fileSizeInKBytes);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLogFileSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setLogFileSize", "(J)I", "GetSetLogFileSize_JHandler")]
		public override unsafe int SetLogFileSize (long fileSizeInKBytes)
		{
			// J is the JNI letter for long; it is not L, which starts an object type.
			const string __id = "setLogFileSize.(J)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is carried in its own 64-bit slot of the argument block.
				__args [0] = new JniArgumentValue (fileSizeInKBytes);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is a single-int callback, shaped like the log-level one below.
		/// </summary>
		static Delegate GetSetLogFilter_IHandler ()
		{
			if (cb_setLogFilter_I == null)
				cb_setLogFilter_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetLogFilter_I);
			return cb_setLogFilter_I;
		}

		/// <summary>
		/// filter is forwarded unchanged; combining or validating filter values is left to whatever
		/// the call reaches.
		/// </summary>
		static int n_SetLogFilter_I (IntPtr jnienv, IntPtr native__this, int filter)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLogFilter (filter);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLogFilter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogFilter", "(I)I", "GetSetLogFilter_IHandler")]
		public override unsafe int SetLogFilter (int filter)
		{
			// The descriptor "(I)I" takes one int and returns an int.
			const string __id = "setLogFilter.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (filter);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is cached in its own static field, separate from the filter one even though
		/// the shape is the same.
		/// </summary>
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		/// <summary>
		/// level is forwarded to the virtual method as received from Java.
		/// </summary>
		static int n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLogLevel (level);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogLevel", "(I)I", "GetSetLogLevel_IHandler")]
		public override unsafe int SetLogLevel (int level)
		{
			// This has the same descriptor as setLogFilter, so only the method name distinguishes
			// the lookup.
			const string __id = "setLogLevel.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (level);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler belongs to the two-argument overload; each overload has its own descriptor,
		/// handler and cached field.
		/// </summary>
		static Delegate GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Handler ()
		{
			if (cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_ == null)
				cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, int>) n_SetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_);
			return cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_;
		}

		/// <summary>
		/// The boolean arrives as a plain value and the options as an object handle.
		/// </summary>
		static int n_SetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The options object is wrapped as its managed type without taking the reference.
			var options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLowlightEnhanceOptions (enabled, options);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLowlightEnhanceOptions' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.LowLightEnhanceOptions']]"
		[Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Handler")]
		public override unsafe int SetLowlightEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions? options)
		{
			// Z is the JNI letter for boolean, followed by the options class as an object type.
			const string __id = "setLowlightEnhanceOptions.(ZLio/agora/rtc2/video/LowLightEnhanceOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The bool is stored as a JNI jboolean in slot 0.
				__args [0] = new JniArgumentValue (enabled);
				// LowLightEnhanceOptions exposes Handle directly, so no cast is needed; null is
				// sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// This keeps the options wrapper alive until Java returns.
				GC.KeepAlive (options);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler serves the three-argument overload, whose delegate adds a second object
		/// handle for the source type.
		/// </summary>
		static Delegate GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr, int>) n_SetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_);
			return cb_setLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Three Java arguments follow the JNI pair: boolean, options handle and source-type
		/// handle, in that order.
		/// </summary>
		static int n_SetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			// The source type arrives as a Java enum reference and is wrapped like the other enum
			// parameters.
			var sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetLowlightEnhanceOptions (enabled, options, sourceType);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setLowlightEnhanceOptions' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.LowLightEnhanceOptions'] and parameter[3][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[Register ("setLowlightEnhanceOptions", "(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetLowlightEnhanceOptions_ZLio_agora_rtc2_video_LowLightEnhanceOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetLowlightEnhanceOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.LowLightEnhanceOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			// The descriptor differs from the two-argument overload only by the trailing
			// MediaSourceType object parameter.
			const string __id = "setLowlightEnhanceOptions.(ZLio/agora/rtc2/video/LowLightEnhanceOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			try {
				// Three slots match the three parameters in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle);
				// A null source type is sent as IntPtr.Zero, as with the other object arguments.
				__args [2] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both object arguments are held until the call ends, because each handle is in
				// use by Java until then.
				GC.KeepAlive (options);
				GC.KeepAlive (sourceType);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes the callback handle, the uid int, the channel string handle and the
		/// bool, returning int.
		/// </summary>
		static Delegate GetSetMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ILjava_lang_String_ZHandler ()
		{
			if (cb_setMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ILjava_lang_String_Z == null)
				cb_setMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool, int>) n_SetMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ILjava_lang_String_Z);
			return cb_setMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ILjava_lang_String_Z;
		}

		/// <summary>
		/// The callback handle is named native__callback, with a double underscore, and arrives
		/// first among the Java arguments.
		/// </summary>
		static int n_SetMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__callback, int uid, IntPtr native_channelId, bool isLocal)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java callback object is resolved as a managed IMediaRecorderCallback without
			// taking its reference.
			var __callback = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.IMediaRecorderCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// The channel id is copied into a managed string; a null Java string comes through as
			// whatever GetString gives for a zero handle.
			var channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			var __rm = __this.SetMediaRecorderObserver (__callback, uid, channelId, isLocal);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setMediaRecorderObserver' and count(parameter)=4 and parameter[1][@type='io.agora.rtc2.IMediaRecorderCallback'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("setMediaRecorderObserver", "(Lio/agora/rtc2/IMediaRecorderCallback;ILjava/lang/String;Z)I", "GetSetMediaRecorderObserver_Lio_agora_rtc2_IMediaRecorderCallback_ILjava_lang_String_ZHandler")]
		public virtual unsafe int SetMediaRecorderObserver (global::JalraLia.Xamarin.Android.IMediaRecorderCallback? callback, int uid, string? channelId, bool isLocal)
		{
			// This method is public virtual rather than override, so it is introduced by this
			// class and not inherited from the base.
			const string __id = "setMediaRecorderObserver.(Lio/agora/rtc2/IMediaRecorderCallback;ILjava/lang/String;Z)I";
			// The channel id becomes a Java string before the try, so the finally can always
			// delete it.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The callback's Handle is reached through the Java.Lang.Object cast, and null
				// becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (native_channelId);
				// The argument order must follow the descriptor: callback, uid, channel id, then
				// isLocal.
				__args [3] = new JniArgumentValue (isLocal);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both clean-up steps are in the finally so they run even if the Java call throws:
				// the string's local reference is freed and the callback wrapper is kept alive to
				// this point.
				JNIEnv.DeleteLocalRef (native_channelId);
				GC.KeepAlive (callback);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// All three parameters are ints, so the delegate is five IntPtr-or-int inputs in total
		/// with an int result.
		/// </summary>
		static Delegate GetSetMixedAudioFrameParameters_IIIHandler ()
		{
			if (cb_setMixedAudioFrameParameters_III == null)
				cb_setMixedAudioFrameParameters_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_SetMixedAudioFrameParameters_III);
			return cb_setMixedAudioFrameParameters_III;
		}

		/// <summary>
		/// sampleRate, channel and samplesPerCall pass through unchanged in Java order.
		/// </summary>
		static int n_SetMixedAudioFrameParameters_III (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel, int samplesPerCall)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetMixedAudioFrameParameters (sampleRate, channel, samplesPerCall);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setMixedAudioFrameParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setMixedAudioFrameParameters", "(III)I", "GetSetMixedAudioFrameParameters_IIIHandler")]
		public override unsafe int SetMixedAudioFrameParameters (int sampleRate, int channel, int samplesPerCall)
		{
			// The descriptor "(III)I" takes three ints and returns an int.
			const string __id = "setMixedAudioFrameParameters.(III)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (sampleRate);
				__args [1] = new JniArgumentValue (channel);
				__args [2] = new JniArgumentValue (samplesPerCall);
				// Any rejection of bad values comes back only as the returned int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes a single string handle after the JNI pair.
		/// </summary>
		static Delegate GetSetParameters_Ljava_lang_String_Handler ()
		{
			if (cb_setParameters_Ljava_lang_String_ == null)
				cb_setParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SetParameters_Ljava_lang_String_);
			return cb_setParameters_Ljava_lang_String_;
		}

		/// <summary>
		/// parameters is a Java string, converted below before the managed call.
		/// </summary>
		static int n_SetParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The text is copied, not parsed; its format is the business of the method it reaches.
			var parameters = JNIEnv.GetString (native_parameters, JniHandleOwnership.DoNotTransfer);
			var __rm = __this.SetParameters (parameters);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setParameters", "(Ljava/lang/String;)I", "GetSetParameters_Ljava_lang_String_Handler")]
		public override unsafe int SetParameters (string? parameters)
		{
			// One String in and an int out, as with setLogFile.
			const string __id = "setParameters.(Ljava/lang/String;)I";
			// The local reference is created ahead of the try for the finally to delete.
			IntPtr native_parameters = JNIEnv.NewString (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Freeing the reference here bounds the local-reference table across repeated
				// calls.
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This takes two ints: sample rate and channel count.
		/// </summary>
		static Delegate GetSetPlaybackAudioFrameBeforeMixingParameters_IIHandler ()
		{
			if (cb_setPlaybackAudioFrameBeforeMixingParameters_II == null)
				cb_setPlaybackAudioFrameBeforeMixingParameters_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetPlaybackAudioFrameBeforeMixingParameters_II);
			return cb_setPlaybackAudioFrameBeforeMixingParameters_II;
		}

		/// <summary>
		/// Both ints are forwarded in the order they arrive.
		/// </summary>
		static int n_SetPlaybackAudioFrameBeforeMixingParameters_II (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetPlaybackAudioFrameBeforeMixingParameters (sampleRate, channel);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setPlaybackAudioFrameBeforeMixingParameters' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPlaybackAudioFrameBeforeMixingParameters", "(II)I", "GetSetPlaybackAudioFrameBeforeMixingParameters_IIHandler")]
		public override unsafe int SetPlaybackAudioFrameBeforeMixingParameters (int sampleRate, int channel)
		{
			// The descriptor "(II)I" matches setLocalRenderMode in shape but names a different
			// method.
			const string __id = "setPlaybackAudioFrameBeforeMixingParameters.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sampleRate);
				__args [1] = new JniArgumentValue (channel);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This takes four ints, so the delegate lists four ints after the JNI pair.
		/// </summary>
		static Delegate GetSetPlaybackAudioFrameParameters_IIIIHandler ()
		{
			if (cb_setPlaybackAudioFrameParameters_IIII == null)
				cb_setPlaybackAudioFrameParameters_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int>) n_SetPlaybackAudioFrameParameters_IIII);
			return cb_setPlaybackAudioFrameParameters_IIII;
		}

		/// <summary>
		/// mode sits third, between channel and samplesPerCall, and must keep that position on both
		/// sides.
		/// </summary>
		static int n_SetPlaybackAudioFrameParameters_IIII (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel, int mode, int samplesPerCall)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __rm = __this.SetPlaybackAudioFrameParameters (sampleRate, channel, mode, samplesPerCall);
			return __rm;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setPlaybackAudioFrameParameters' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setPlaybackAudioFrameParameters", "(IIII)I", "GetSetPlaybackAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetPlaybackAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			// The descriptor "(IIII)I" means four ints in and an int out.
			const string __id = "setPlaybackAudioFrameParameters.(IIII)I";
			try {
				// Four slots are filled in descriptor order: rate, channel, mode, then samples per
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (sampleRate);
				__args [1] = new JniArgumentValue (channel);
				__args [2] = new JniArgumentValue (mode);
				__args [3] = new JniArgumentValue (samplesPerCall);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169, 0618
		/// <summary>
		/// The Java method returns void, so its delegate is an Action rather than a Func and passes
		/// nothing back.
		/// </summary>
		[Obsolete]
		static Delegate GetSetPreferHeadset_ZHandler ()
		{
			if (cb_setPreferHeadset_Z == null)
				cb_setPreferHeadset_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPreferHeadset_Z);
			return cb_setPreferHeadset_Z;
		}
#pragma warning restore 0169, 0618

		/// <summary>
		/// This void callback has no result to return to Java; it only forwards the boolean.
		/// </summary>
		[Obsolete]
		static void n_SetPreferHeadset_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			// The wrapper is looked up the same way as in the int-returning callbacks.
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call goes to the public virtual SetPreferHeadset, so a managed override of it
			// receives calls made from Java.
			__this.SetPreferHeadset (enabled);
		}
	}
}
