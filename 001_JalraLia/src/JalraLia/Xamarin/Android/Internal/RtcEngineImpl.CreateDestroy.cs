/*
 * Connects managed overrides of an engine class to Java methods of the same names, in both
 * directions. The Java methods cover clearing watermarks, complaints, rhythm player setup, custom
 * audio and video tracks, data streams, media players and recorders, and disabling audio. A
 * managed call packs its arguments into a stack array of JNI values. It then invokes the Java
 * method named by a constant "name.(descriptor)" string through the shared _members table. A call
 * from Java lands in a static n_ callback, which the matching Get...Handler method wraps in a
 * delegate, caches in a static cb_ field and returns. Each shown override's Register attribute
 * pairs the Java name and signature with that handler's name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
    public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='clearVideoWatermarkEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[global::Android.Runtime.Register ("clearVideoWatermarkEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetClearVideoWatermarkEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int ClearVideoWatermarkEx (global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "clearVideoWatermarkEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				// stackalloc places the one-slot argument array on the stack, which is why the
				// method is unsafe. The array lives only for this call, so nothing may hold on to
				// it after the invoke returns.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null connection is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's Handle is the JNI reference to its Java peer object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((connection == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Invokes the Java method named by __id on this object's Java peer and hands back
				// its int result unchanged. The meaning of that value is decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive holds the connection wrapper reachable until the Java call has
				// returned, so its Java reference cannot be released by collection while the raw
				// handle is in use. Being in finally, it covers the exception path too.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Returns the delegate that Java invokes for clearVideoWatermarks. The first call builds
		/// it around n_ClearVideoWatermarks; later calls return that same instance. The static
		/// field keeps the delegate reachable for as long as native code may call it.
		/// </summary>
		static Delegate GetClearVideoWatermarksHandler ()
		{
			// Only a call that finds the field unset creates the delegate. The Func type lists the
			// JNI environment, the Java receiver and the int result, matching a Java method with
			// no parameters.
			if (cb_clearVideoWatermarks is null)
				cb_clearVideoWatermarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ClearVideoWatermarks);
			return cb_clearVideoWatermarks;
		}

		/// <summary>
		/// Runs when Java invokes clearVideoWatermarks on the peer. It finds the managed object
		/// behind native__this and calls the virtual ClearVideoWatermarks, so a subclass override
		/// receives the call.
		/// </summary>
		static int n_ClearVideoWatermarks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so looking up
			// the wrapper neither deletes that reference nor takes it over.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ClearVideoWatermarks ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='clearVideoWatermarks' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearVideoWatermarks", "()I", "GetClearVideoWatermarksHandler")]
		public override unsafe int ClearVideoWatermarks ()
		{
			// "()I" is an empty parameter list with an int result.
			const string __id = "clearVideoWatermarks.()I";
			try {
				// null stands in for the argument array because the Java method has no parameters.
				// With nothing to keep alive, nothing runs after the call.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler for complain. Its delegate type carries both string arguments as raw JNI
		/// references (the two middle IntPtr values) and returns an int.
		/// </summary>
		static Delegate GetComplain_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_complain_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_complain_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Complain_Ljava_lang_String_Ljava_lang_String_);
			return cb_complain_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns both incoming Java strings into managed strings before calling the virtual
		/// Complain, so overrides see ordinary .NET strings.
		/// </summary>
		static int n_Complain_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callId, IntPtr native_description)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string's characters into a new managed string.
			// DoNotTransfer leaves the JNI reference for the caller to release.
			var callId = global::Android.Runtime.JNIEnv.GetString (native_callId, JniHandleOwnership.DoNotTransfer)!;
			var description = global::Android.Runtime.JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer)!;
			// The override's int result goes back to Java without conversion.
			int __ret = __this.Complain (callId, description);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='complain' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("complain", "(Ljava/lang/String;Ljava/lang/String;)I", "GetComplain_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int Complain (string? callId, string? description)
		{
			const string __id = "complain.(Ljava/lang/String;Ljava/lang/String;)I";
			// NewString creates a Java string and returns a local reference owned by this method.
			// Both strings are created before the try, and both references are deleted in the
			// finally below.
			IntPtr native_callId = global::Android.Runtime.JNIEnv.NewString (callId);
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Slots follow the Java parameter order: callId is index 0 and description is
				// index 1. Swapping the indices would swap the values on the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_callId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_description);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local references in finally frees them whether the Java call
				// returns or throws. JNI local reference slots per thread are limited, so repeated
				// calls without this would keep accumulating them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_callId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Handler for configRhythmPlayer. The single config object arrives as one IntPtr between
		/// the receiver and the int result.
		/// </summary>
		static Delegate GetConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler ()
		{
			if (cb_configRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ is null)
				cb_configRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_);
			return cb_configRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_;
		}

		static int n_ConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed wrapper for the incoming config reference without
			// taking ownership of that reference.
			var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.ConfigRhythmPlayer (config);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='configRhythmPlayer' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.AgoraRhythmPlayerConfig']]"
		[global::Android.Runtime.Register ("configRhythmPlayer", "(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public override unsafe int ConfigRhythmPlayer (global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig? config)
		{
			const string __id = "configRhythmPlayer.(Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null config becomes a zero handle, so the Java method receives null rather
				// than a dangling reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((config == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps config reachable until the Java call is over, since only its raw handle
				// was placed in the argument array.
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Handler for createCustomAudioTrack. The delegate takes two object references, the track
		/// type and the config, and returns an int.
		/// </summary>
		static Delegate GetCreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_Handler ()
		{
			if (cb_createCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_ is null)
				cb_createCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_);
			return cb_createCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_;
		}

		static int n_CreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackType, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var trackType = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.AudioTrackType> (native_trackType, JniHandleOwnership.DoNotTransfer)!;
			// config carries no null-forgiving operator, so nullable analysis treats it as
			// possibly null. In both lookups a zero handle produces a null wrapper.
			var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Audio.AudioTrackConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CreateCustomAudioTrack (trackType, config);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createCustomAudioTrack' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.AudioTrackType'] and parameter[2][@type='io.agora.rtc2.audio.AudioTrackConfig']]"
		[global::Android.Runtime.Register ("createCustomAudioTrack", "(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I", "GetCreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_Handler")]
		public override unsafe int CreateCustomAudioTrack (global::JalraLia.Xamarin.Android.Constants.AudioTrackType? trackType, global::JalraLia.Xamarin.Android.Audio.AudioTrackConfig? config)
		{
			// The $ in "Constants$AudioTrackType" is how a JNI descriptor names a nested class:
			// AudioTrackType declared inside Constants.
			const string __id = "createCustomAudioTrack.(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Either argument may be null and is then passed as a zero handle. The track type
				// goes in slot 0 and the config in slot 1, matching the descriptor order.
				__args [0] = new global::Java.Interop.JniArgumentValue ((trackType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) trackType).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((config == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers are kept alive past the call, because each contributed only a raw
				// handle to the argument array.
				global::System.GC.KeepAlive (trackType);
				global::System.GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Handler for createCustomEncodedVideoTrack, taking one options object and returning an
		/// int.
		/// </summary>
		static Delegate GetCreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler ()
		{
			if (cb_createCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_ is null)
				cb_createCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_);
			return cb_createCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_;
		}

		static int n_CreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedOpt)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the wrapper for the incoming options reference. The reference itself stays
			// owned by the JNI caller.
			var encodedOpt = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.EncodedVideoTrackOptions> (native_encodedOpt, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CreateCustomEncodedVideoTrack (encodedOpt);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createCustomEncodedVideoTrack' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.EncodedVideoTrackOptions']]"
		[global::Android.Runtime.Register ("createCustomEncodedVideoTrack", "(Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetCreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public override unsafe int CreateCustomEncodedVideoTrack (global::JalraLia.Xamarin.Android.EncodedVideoTrackOptions? encodedOpt)
		{
			const string __id = "createCustomEncodedVideoTrack.(Lio/agora/rtc2/EncodedVideoTrackOptions;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null options are sent to Java as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((encodedOpt == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) encodedOpt).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (encodedOpt);
			}
		}

		/// <summary>
		/// Handler for createCustomVideoTrack. It has the same two-pointer, int-returning delegate
		/// shape as the other parameterless methods here.
		/// </summary>
		static Delegate GetCreateCustomVideoTrackHandler ()
		{
			if (cb_createCustomVideoTrack is null)
				cb_createCustomVideoTrack = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CreateCustomVideoTrack);
			return cb_createCustomVideoTrack;
		}

		static int n_CreateCustomVideoTrack (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiving managed object; its override of CreateCustomVideoTrack
			// supplies the int returned to Java.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreateCustomVideoTrack ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createCustomVideoTrack' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createCustomVideoTrack", "()I", "GetCreateCustomVideoTrackHandler")]
		public override unsafe int CreateCustomVideoTrack ()
		{
			const string __id = "createCustomVideoTrack.()I";
			try {
				// No arguments are passed, and the int result is returned as Java produced it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The _ZZ suffix mirrors the "(ZZ)" descriptor, where Z is the JNI code for boolean. It
		/// keeps this handler and its cached field apart from the other createDataStream overload.
		/// </summary>
		static Delegate GetCreateDataStream_ZZHandler ()
		{
			if (cb_createDataStream_ZZ is null)
				cb_createDataStream_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, int>) n_CreateDataStream_ZZ);
			return cb_createDataStream_ZZ;
		}

		/// <summary>
		/// The booleans arrive directly as bool parameters, so no object lookup is needed for them.
		/// </summary>
		static int n_CreateDataStream_ZZ (IntPtr jnienv, IntPtr native__this, bool reliable, bool ordered)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CreateDataStream (reliable, ordered);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createDataStream' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("createDataStream", "(ZZ)I", "GetCreateDataStream_ZZHandler")]
		public override unsafe int CreateDataStream (bool reliable, bool ordered)
		{
			// "(ZZ)I" means two booleans and an int result. For example, CreateDataStream(true,
			// false) puts reliable=true in slot 0 and ordered=false in slot 1.
			const string __id = "createDataStream.(ZZ)I";
			// There is no try/finally here because both arguments are value types copied into the
			// array. No wrapper needs keeping alive and no reference needs freeing.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (reliable);
			__args [1] = new global::Java.Interop.JniArgumentValue (ordered);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetCreateDataStream_Lio_agora_rtc2_DataStreamConfig_Handler ()
		{
			if (cb_createDataStream_Lio_agora_rtc2_DataStreamConfig_ is null)
				cb_createDataStream_Lio_agora_rtc2_DataStreamConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CreateDataStream_Lio_agora_rtc2_DataStreamConfig_);
			return cb_createDataStream_Lio_agora_rtc2_DataStreamConfig_;
		}

		/// <summary>
		/// Overload reached when Java calls createDataStream with a config object; JNI tells it
		/// apart from the boolean form only by the descriptor.
		/// </summary>
		static int n_CreateDataStream_Lio_agora_rtc2_DataStreamConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.DataStreamConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CreateDataStream (config);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createDataStream' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.DataStreamConfig']]"
		[global::Android.Runtime.Register ("createDataStream", "(Lio/agora/rtc2/DataStreamConfig;)I", "GetCreateDataStream_Lio_agora_rtc2_DataStreamConfig_Handler")]
		public override unsafe int CreateDataStream (global::JalraLia.Xamarin.Android.DataStreamConfig? config)
		{
			// Shares the Java name createDataStream with the boolean overload. The descriptor in
			// the id selects this one-object form.
			const string __id = "createDataStream.(Lio/agora/rtc2/DataStreamConfig;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((config == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate GetCreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_createDataStreamEx_ZZLio_agora_rtc2_RtcConnection_ is null)
				cb_createDataStreamEx_ZZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr, int>) n_CreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_);
			return cb_createDataStreamEx_ZZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Mixed parameters: the two booleans pass through as values, and only the connection needs
		/// a wrapper lookup.
		/// </summary>
		static int n_CreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool reliable, bool ordered, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CreateDataStreamEx (reliable, ordered, connection);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createDataStreamEx' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[global::Android.Runtime.Register ("createDataStreamEx", "(ZZLio/agora/rtc2/RtcConnection;)I", "GetCreateDataStreamEx_ZZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int CreateDataStreamEx (bool reliable, bool ordered, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "createDataStreamEx.(ZZLio/agora/rtc2/RtcConnection;)I";
			try {
				// Three slots in Java parameter order: reliable, ordered, then the connection
				// handle (zero when the connection is null).
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (reliable);
				__args [1] = new global::Java.Interop.JniArgumentValue (ordered);
				__args [2] = new global::Java.Interop.JniArgumentValue ((connection == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the connection is kept alive, because the boolean values were copied into
				// the array.
				global::System.GC.KeepAlive (connection);
			}
		}

		static Delegate GetCreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_createDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_ is null)
				cb_createDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_);
			return cb_createDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Looks up wrappers for both the config and the connection references before calling the
		/// two-object CreateDataStreamEx override.
		/// </summary>
		static int n_CreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.DataStreamConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.CreateDataStreamEx (config, connection);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createDataStreamEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.DataStreamConfig'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[global::Android.Runtime.Register ("createDataStreamEx", "(Lio/agora/rtc2/DataStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetCreateDataStreamEx_Lio_agora_rtc2_DataStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int CreateDataStreamEx (global::JalraLia.Xamarin.Android.DataStreamConfig? config, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			const string __id = "createDataStreamEx.(Lio/agora/rtc2/DataStreamConfig;Lio/agora/rtc2/RtcConnection;)I";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Config and connection each fall back to a zero handle when null, in slots 0 and
				// 1 respectively.
				__args [0] = new global::Java.Interop.JniArgumentValue ((config == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((connection == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (config);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Handler for createMediaPlayer. The delegate returns IntPtr instead of int because the
		/// Java method returns an object reference.
		/// </summary>
		static Delegate GetCreateMediaPlayerHandler ()
		{
			if (cb_createMediaPlayer is null)
				cb_createMediaPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateMediaPlayer);
			return cb_createMediaPlayer;
		}

		static IntPtr n_CreateMediaPlayer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a JNI local reference, which is what
			// Java receives as the method's object result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateMediaPlayer ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createMediaPlayer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createMediaPlayer", "()Lio/agora/mediaplayer/IMediaPlayer;", "GetCreateMediaPlayerHandler")]
		public override unsafe global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer? CreateMediaPlayer ()
		{
			// The descriptor "()L...IMediaPlayer;" gives no parameters and an object result of the
			// media player interface type.
			const string __id = "createMediaPlayer.()Lio/agora/mediaplayer/IMediaPlayer;";
			try {
				// InvokeVirtualObjectMethod yields a JNI object reference, not a managed wrapper,
				// so it is converted on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// ownership of it. A null Java result has a zero handle and gives a null return
				// value.
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetCreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_Handler ()
		{
			if (cb_createMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_ is null)
				cb_createMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_);
			return cb_createMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_;
		}

		/// <summary>
		/// Wraps the incoming stream info, calls the virtual CreateMediaRecorder, and converts the
		/// resulting recorder back into a JNI reference for Java.
		/// </summary>
		static IntPtr n_CreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var info = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RecorderStreamInfo> (native_info, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateMediaRecorder (info));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='createMediaRecorder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RecorderStreamInfo']]"
		[global::Android.Runtime.Register ("createMediaRecorder", "(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;", "GetCreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_Handler")]
		public override unsafe global::JalraLia.Xamarin.Android.AgoraMediaRecorder? CreateMediaRecorder (global::JalraLia.Xamarin.Android.RecorderStreamInfo? info)
		{
			// The descriptor has one stream-info parameter and a recorder object result.
			const string __id = "createMediaRecorder.(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((info == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The recorder's local reference passes to the wrapper through TransferLocalRef,
				// just as in CreateMediaPlayer.
				return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.AgoraMediaRecorder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Handler for destroyCustomAudioTrack. Its delegate has an int parameter and an int
		/// result, matching the "(I)I" descriptor.
		/// </summary>
		static Delegate GetDestroyCustomAudioTrack_IHandler ()
		{
			if (cb_destroyCustomAudioTrack_I is null)
				cb_destroyCustomAudioTrack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_DestroyCustomAudioTrack_I);
			return cb_destroyCustomAudioTrack_I;
		}

		/// <summary>
		/// audioTrackId arrives as a plain int and is forwarded unchanged to the override.
		/// </summary>
		static int n_DestroyCustomAudioTrack_I (IntPtr jnienv, IntPtr native__this, int audioTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DestroyCustomAudioTrack (audioTrackId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='destroyCustomAudioTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("destroyCustomAudioTrack", "(I)I", "GetDestroyCustomAudioTrack_IHandler")]
		public override unsafe int DestroyCustomAudioTrack (int audioTrackId)
		{
			const string __id = "destroyCustomAudioTrack.(I)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The id is copied into the single slot by value, so this method has no cleanup step.
			__args [0] = new global::Java.Interop.JniArgumentValue (audioTrackId);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetDestroyCustomEncodedVideoTrack_IHandler ()
		{
			if (cb_destroyCustomEncodedVideoTrack_I is null)
				cb_destroyCustomEncodedVideoTrack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_DestroyCustomEncodedVideoTrack_I);
			return cb_destroyCustomEncodedVideoTrack_I;
		}

		/// <summary>
		/// Same int-in, int-out shape as the audio track case, forwarding videoTrackId to
		/// DestroyCustomEncodedVideoTrack.
		/// </summary>
		static int n_DestroyCustomEncodedVideoTrack_I (IntPtr jnienv, IntPtr native__this, int videoTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DestroyCustomEncodedVideoTrack (videoTrackId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='destroyCustomEncodedVideoTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("destroyCustomEncodedVideoTrack", "(I)I", "GetDestroyCustomEncodedVideoTrack_IHandler")]
		public override unsafe int DestroyCustomEncodedVideoTrack (int videoTrackId)
		{
			const string __id = "destroyCustomEncodedVideoTrack.(I)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// One int argument; the value is copied, so no try/finally is needed.
			__args [0] = new global::Java.Interop.JniArgumentValue (videoTrackId);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate GetDestroyCustomVideoTrack_IHandler ()
		{
			if (cb_destroyCustomVideoTrack_I is null)
				cb_destroyCustomVideoTrack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_DestroyCustomVideoTrack_I);
			return cb_destroyCustomVideoTrack_I;
		}

		/// <summary>
		/// Forwards videoTrackId to the virtual DestroyCustomVideoTrack and returns its int to
		/// Java.
		/// </summary>
		static int n_DestroyCustomVideoTrack_I (IntPtr jnienv, IntPtr native__this, int videoTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DestroyCustomVideoTrack (videoTrackId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='destroyCustomVideoTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("destroyCustomVideoTrack", "(I)I", "GetDestroyCustomVideoTrack_IHandler")]
		public override unsafe int DestroyCustomVideoTrack (int videoTrackId)
		{
			const string __id = "destroyCustomVideoTrack.(I)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (videoTrackId);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Uses an Action delegate rather than a Func because destroyMediaRecorder returns void,
		/// shown by the trailing V in its descriptor.
		/// </summary>
		static Delegate GetDestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_Handler ()
		{
			if (cb_destroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_ is null)
				cb_destroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_);
			return cb_destroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_;
		}

		/// <summary>
		/// Void callback: after the override runs, nothing is returned to Java.
		/// </summary>
		static void n_DestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaRecorder)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mediaRecorder = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.AgoraMediaRecorder> (native_mediaRecorder, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyMediaRecorder (mediaRecorder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='destroyMediaRecorder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.AgoraMediaRecorder']]"
		[global::Android.Runtime.Register ("destroyMediaRecorder", "(Lio/agora/rtc2/AgoraMediaRecorder;)V", "GetDestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_Handler")]
		public override unsafe void DestroyMediaRecorder (global::JalraLia.Xamarin.Android.AgoraMediaRecorder? mediaRecorder)
		{
			// The V after the parenthesis marks a void Java method taking one recorder object.
			const string __id = "destroyMediaRecorder.(Lio/agora/rtc2/AgoraMediaRecorder;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((mediaRecorder == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mediaRecorder).Handle);
				// InvokeVirtualVoidMethod is used because there is no result to read back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the recorder wrapper reachable until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (mediaRecorder);
			}
		}

		/// <summary>
		/// Handler for disableAudio, built with the no-parameter, int-returning delegate shape.
		/// </summary>
		static Delegate GetDisableAudioHandler ()
		{
			if (cb_disableAudio is null)
				cb_disableAudio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DisableAudio);
			return cb_disableAudio;
		}

		/// <summary>
		/// Resolves the managed object behind the Java receiver and returns the result of its
		/// DisableAudio override to Java.
		/// </summary>
		static int n_DisableAudio (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisableAudio ();
		}
	}
}
