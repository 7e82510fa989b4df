/*
 * Connects a Java real-time engine class to managed code so that Java can call into managed
 * overrides and managed code can call the Java static factory and teardown methods. For each Java
 * instance method, a Get…Handler method lazily builds and caches a delegate around an n_…
 * callback. The n_… callback receives the raw JNI environment and object handles, looks up the
 * managed peer, converts any object or string arguments, and forwards the call to the matching
 * managed method. The static Create overloads run the other way: they pack arguments into a JNI
 * argument array, invoke the Java static method by signature, and wrap the returned reference as a
 * managed RtcEngine. The cb_… fields are shared static state, one per Java method, and each is
 * read and filled only by its own handler getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
    public abstract partial class RtcEngine : global::Java.Lang.Object
	{
        /// <summary>
        /// Returns the delegate that the Android runtime binds as the native implementation of the
        /// Java adjustCustomAudioPlayoutVolume(int,int) method, so a Java call lands in
        /// n_AdjustCustomAudioPlayoutVolume_II. The delegate is kept in a static field, so it stays
        /// reachable for as long as native code may hold a pointer to it.
        /// </summary>
        static Delegate GetAdjustCustomAudioPlayoutVolume_IIHandler()
        {
            // The delegate is built only on the first call that finds the field null, and later
            // calls reuse it. JNINativeWrapper.CreateDelegate wraps the callback so that it can
            // run at the Java-to-managed boundary.
            if (cb_adjustCustomAudioPlayoutVolume_II == null)
                cb_adjustCustomAudioPlayoutVolume_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_I(n_AdjustCustomAudioPlayoutVolume_II));
            return cb_adjustCustomAudioPlayoutVolume_II;
        }

        /// <summary>
        /// JNI entry point whose shape matches _JniMarshal_PPII_I: the environment and the Java
        /// this pointer, then two ints, returning an int. The result is whatever the managed
        /// AdjustCustomAudioPlayoutVolume returns, passed back to Java unchanged.
        /// </summary>
        static int n_AdjustCustomAudioPlayoutVolume_II(IntPtr jnienv, IntPtr native__this, int trackId, int volume)
        {
            // DoNotTransfer is used because the handle is lent for the duration of this JNI call,
            // so the managed wrapper must not take ownership of it or delete it.
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This is a virtual call on the peer, so a managed subclass override is what actually
            // runs. trackId and volume are forwarded without any range check here.
            return __this.AdjustCustomAudioPlayoutVolume(trackId, volume);
        }

        /// <summary>
        /// Same lazy caching as the playout handler, but with its own field, so each Java method
        /// keeps a distinct delegate bound to its own callback.
        /// </summary>
        static Delegate GetAdjustCustomAudioPublishVolume_IIHandler()
        {
            if (cb_adjustCustomAudioPublishVolume_II == null)
                cb_adjustCustomAudioPublishVolume_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_I(n_AdjustCustomAudioPublishVolume_II));
            return cb_adjustCustomAudioPublishVolume_II;
        }

        /// <summary>
        /// Forwards trackId and volume in Java parameter order to the managed publish-volume method
        /// and returns its int result.
        /// </summary>
        static int n_AdjustCustomAudioPublishVolume_II(IntPtr jnienv, IntPtr native__this, int trackId, int volume)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AdjustCustomAudioPublishVolume(trackId, volume);
        }

        /// <summary>
        /// Builds the delegate for the one-int signature (_JniMarshal_PPI_I) used by
        /// adjustPlaybackSignalVolume.
        /// </summary>
        static Delegate GetAdjustPlaybackSignalVolume_IHandler()
        {
            if (cb_adjustPlaybackSignalVolume_I == null)
                cb_adjustPlaybackSignalVolume_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_AdjustPlaybackSignalVolume_I));
            return cb_adjustPlaybackSignalVolume_I;
        }

        /// <summary>
        /// The single volume argument arrives as a plain int, so no conversion is needed before the
        /// call.
        /// </summary>
        static int n_AdjustPlaybackSignalVolume_I(IntPtr jnienv, IntPtr native__this, int volume)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AdjustPlaybackSignalVolume(volume);
        }

        /// <summary>
        /// Caches the one-int delegate for adjustRecordingSignalVolume in a field separate from the
        /// playback one, although both share the same delegate type.
        /// </summary>
        static Delegate GetAdjustRecordingSignalVolume_IHandler()
        {
            if (cb_adjustRecordingSignalVolume_I == null)
                cb_adjustRecordingSignalVolume_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_AdjustRecordingSignalVolume_I));
            return cb_adjustRecordingSignalVolume_I;
        }

        /// <summary>
        /// Resolves the peer from the borrowed handle and returns the managed
        /// AdjustRecordingSignalVolume result directly to Java.
        /// </summary>
        static int n_AdjustRecordingSignalVolume_I(IntPtr jnienv, IntPtr native__this, int volume)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AdjustRecordingSignalVolume(volume);
        }

        /// <summary>
        /// Two-int delegate for adjustUserPlaybackSignalVolume. The argument order (uid, then
        /// volume) comes from the II in the name and must match the Java signature.
        /// </summary>
        static Delegate GetAdjustUserPlaybackSignalVolume_IIHandler()
        {
            if (cb_adjustUserPlaybackSignalVolume_II == null)
                cb_adjustUserPlaybackSignalVolume_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_I(n_AdjustUserPlaybackSignalVolume_II));
            return cb_adjustUserPlaybackSignalVolume_II;
        }

        /// <summary>
        /// uid is the first int and volume the second. Swapping them here would silently pass the
        /// volume as a user id.
        /// </summary>
        static int n_AdjustUserPlaybackSignalVolume_II(IntPtr jnienv, IntPtr native__this, int uid, int volume)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AdjustUserPlaybackSignalVolume(uid, volume);
        }

        /// <summary>
        /// Uses the no-argument shape (_JniMarshal_PP_I): only the environment and this pointer are
        /// passed, and an int comes back.
        /// </summary>
        static Delegate GetClearVideoWatermarksHandler()
        {
            if (cb_clearVideoWatermarks == null)
                cb_clearVideoWatermarks = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_ClearVideoWatermarks));
            return cb_clearVideoWatermarks;
        }

        /// <summary>
        /// The callback has no arguments to convert, so it only looks up the peer and forwards the
        /// call.
        /// </summary>
        static int n_ClearVideoWatermarks(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ClearVideoWatermarks();
        }

        /// <summary>
        /// Delegate for complain(String,String). Each L in _JniMarshal_PPLL_I is an object
        /// reference passed as an IntPtr, so the strings arrive as handles rather than .NET
        /// strings.
        /// </summary>
        static Delegate GetComplain_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_complain_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_complain_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_Complain_Ljava_lang_String_Ljava_lang_String_));
            return cb_complain_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Takes two Java string references. Both must be converted before the managed method can
        /// see them.
        /// </summary>
        static int n_Complain_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_callId, IntPtr native_description)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a .NET string. DoNotTransfer leaves the local reference
            // owned by the JNI caller, which frees it when the call returns.
            var callId = JNIEnv.GetString(native_callId, JniHandleOwnership.DoNotTransfer);
            var description = JNIEnv.GetString(native_description, JniHandleOwnership.DoNotTransfer);
            // callId is passed first and description second, matching the Java parameter order.
            return __this.Complain(callId, description);
        }

        /// <summary>
        /// One-object delegate (_JniMarshal_PPL_I) for configRhythmPlayer, keyed by the Java config
        /// class in the field name.
        /// </summary>
        static Delegate GetConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler()
        {
            if (cb_configRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ == null)
                cb_configRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_ConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_));
            return cb_configRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_;
        }

        /// <summary>
        /// Receives the config as a raw object reference.
        /// </summary>
        static int n_ConfigRhythmPlayer_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Looks up or creates the managed wrapper for the Java config object without taking
            // ownership of its handle.
            var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            return __this.ConfigRhythmPlayer(config);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.IRtcEngineEventHandler']]"
        [Register("create", "(Landroid/content/Context;Ljava/lang/String;Lio/agora/rtc2/IRtcEngineEventHandler;)Lio/agora/rtc2/RtcEngine;", "")]
        public static unsafe RtcEngine Create(global::Android.Content.Context context, string appId, global::JalraLia.Xamarin.Android.IRtcEngineEventHandler handler)
        {
            // Makes a JNI local reference for appId. Local references are limited and must be
            // freed, which is why the finally block deletes this one.
            IntPtr native_appId = JNIEnv.NewString(appId);
            try {
                // The stack-allocated array lives until this method returns. Its length of 3 has
                // to match the three parameters in the JNI signature below.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null context becomes IntPtr.Zero, which Java receives as null. Otherwise the
                // peer's underlying Java handle is passed.
                __args [0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue(native_appId);
                // The handler is treated like the context: a null handler is passed as a Java
                // null.
                __args [2] = new JniArgumentValue((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
                // The string "name.(signature)return" selects which static create overload to
                // call. Here it is the three-argument overload returning an RtcEngine.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;Ljava/lang/String;Lio/agora/rtc2/IRtcEngineEventHandler;)Lio/agora/rtc2/RtcEngine;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper lookup, which
                // then owns it and releases it, so no manual delete is needed for the result.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws, so the appId local reference is freed on
                // every path.
                JNIEnv.DeleteLocalRef (native_appId);
                // Only the raw handles of context and handler were passed to Java. KeepAlive keeps
                // the managed objects reachable until the native call has finished, so their
                // handles stay valid.
                GC.KeepAlive (context);
                GC.KeepAlive (handler);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='create' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcEngineConfig']]"
		[Register("create", "(Lio/agora/rtc2/RtcEngineConfig;)Lio/agora/rtc2/RtcEngine;", "")]
		public static unsafe RtcEngine Create(global::JalraLia.Xamarin.Android.RtcEngineConfig config)
		{
			// No string is marshalled in this overload, so the finally block only has to keep
			// config alive.
			try {
				// One argument slot, matching the single RtcEngineConfig parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is passed to Java as null, without any managed-side check.
				__args [0] = new JniArgumentValue((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// Invokes the one-argument create overload, which is selected by its full JNI
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lio/agora/rtc2/RtcEngineConfig;)Lio/agora/rtc2/RtcEngine;", __args);
				// Wraps the returned engine reference, taking ownership of the local reference as
				// in the three-argument overload.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps config reachable until the Java call has used its handle.
				GC.KeepAlive (config);
			}
		}

        /// <summary>
        /// Delegate for createCustomAudioTrack, which takes two object references and returns an
        /// int.
        /// </summary>
        static Delegate GetCreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_Handler()
        {
            if (cb_createCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_ == null)
                cb_createCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_CreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_));
            return cb_createCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_;
        }

        /// <summary>
        /// The track type arrives as a Java object reference, not as an int.
        /// </summary>
        static int n_CreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_trackType, IntPtr native_config)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the track type through a wrapper lookup, because on the Java side it is an
            // object of the AudioTrackType class.
            var trackType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.AudioTrackType>(native_trackType, JniHandleOwnership.DoNotTransfer);
            var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioTrackConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            // The int returned by the managed method is passed straight back to Java.
            return __this.CreateCustomAudioTrack(trackType, config);
        }

        /// <summary>
        /// One-object delegate for createCustomEncodedVideoTrack.
        /// </summary>
        static Delegate GetCreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler()
        {
            if (cb_createCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_ == null)
                cb_createCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_CreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_));
            return cb_createCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_;
        }

        /// <summary>
        /// Receives the encoded-track options as a borrowed object reference.
        /// </summary>
        static int n_CreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_(IntPtr jnienv, IntPtr native__this, IntPtr native_encodedOpt)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the options object without taking ownership of its handle.
            var encodedOpt = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.EncodedVideoTrackOptions>(native_encodedOpt, JniHandleOwnership.DoNotTransfer);
            return __this.CreateCustomEncodedVideoTrack(encodedOpt);
        }

        /// <summary>
        /// No-argument delegate for createCustomVideoTrack.
        /// </summary>
        static Delegate GetCreateCustomVideoTrackHandler()
        {
            if (cb_createCustomVideoTrack == null)
                cb_createCustomVideoTrack = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_CreateCustomVideoTrack));
            return cb_createCustomVideoTrack;
        }

        /// <summary>
        /// Forwards to the managed CreateCustomVideoTrack and returns its int result.
        /// </summary>
        static int n_CreateCustomVideoTrack(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CreateCustomVideoTrack();
        }

        /// <summary>
        /// The ZZ suffix marks two JNI booleans, so _JniMarshal_PPZZ_I receives them as .NET bools.
        /// </summary>
        static Delegate GetCreateDataStream_ZZHandler()
        {
            if (cb_createDataStream_ZZ == null)
                cb_createDataStream_ZZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZZ_I(n_CreateDataStream_ZZ));
            return cb_createDataStream_ZZ;
        }

        /// <summary>
        /// This overload of createDataStream takes reliable and ordered flags, in that order.
        /// </summary>
        static int n_CreateDataStream_ZZ(IntPtr jnienv, IntPtr native__this, bool reliable, bool ordered)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CreateDataStream(reliable, ordered);
        }

        /// <summary>
        /// Second createDataStream overload, kept apart from the boolean one by its field name and
        /// JNI signature, so each Java overload gets its own delegate.
        /// </summary>
        static Delegate GetCreateDataStream_Lio_agora_rtc2_DataStreamConfig_Handler()
        {
            if (cb_createDataStream_Lio_agora_rtc2_DataStreamConfig_ == null)
                cb_createDataStream_Lio_agora_rtc2_DataStreamConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_CreateDataStream_Lio_agora_rtc2_DataStreamConfig_));
            return cb_createDataStream_Lio_agora_rtc2_DataStreamConfig_;
        }

        /// <summary>
        /// Handles the DataStreamConfig overload of createDataStream.
        /// </summary>
        static int n_CreateDataStream_Lio_agora_rtc2_DataStreamConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_config)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.DataStreamConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            // C# overload resolution on the config type sends this call to the managed
            // CreateDataStream(DataStreamConfig) method, not to the two-boolean one.
            return __this.CreateDataStream(config);
        }

        /// <summary>
        /// Uses _JniMarshal_PP_L because createMediaPlayer returns an object reference rather than
        /// an int.
        /// </summary>
        static Delegate GetCreateMediaPlayerHandler()
        {
            if (cb_createMediaPlayer == null)
                cb_createMediaPlayer = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_CreateMediaPlayer));
            return cb_createMediaPlayer;
        }

        /// <summary>
        /// Returns an IntPtr that Java receives as the created media player object.
        /// </summary>
        static IntPtr n_CreateMediaPlayer(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed result into a new JNI local reference for the
            // Java caller to own.
            return JNIEnv.ToLocalJniHandle(__this.CreateMediaPlayer());
        }

        /// <summary>
        /// One-object-in, object-out delegate (_JniMarshal_PPL_L) for createMediaRecorder.
        /// </summary>
        static Delegate GetCreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_Handler()
        {
            if (cb_createMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_ == null)
                cb_createMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_CreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_));
            return cb_createMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_;
        }

        /// <summary>
        /// Takes the recorder stream info and returns the recorder as a JNI reference.
        /// </summary>
        static IntPtr n_CreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_info)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var info = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RecorderStreamInfo>(native_info, JniHandleOwnership.DoNotTransfer);
            // The managed recorder is handed back to Java as a fresh local reference.
            return JNIEnv.ToLocalJniHandle(__this.CreateMediaRecorder(info));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='destroy' and count(parameter)=0]"
        [Register("destroy", "()V", "")]
        public static unsafe void Destroy()
        {
	            // Calls the Java static destroy method. Null is passed for the argument array
	            // because the signature ()V has no parameters.
	            _members.StaticMethods.InvokeVoidMethod("destroy.()V", null);
        }

        /// <summary>
        /// One-int delegate for destroyCustomAudioTrack.
        /// </summary>
        static Delegate GetDestroyCustomAudioTrack_IHandler()
        {
            if (cb_destroyCustomAudioTrack_I == null)
                cb_destroyCustomAudioTrack_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_DestroyCustomAudioTrack_I));
            return cb_destroyCustomAudioTrack_I;
        }

        /// <summary>
        /// The trackId is forwarded as given.
        /// </summary>
        static int n_DestroyCustomAudioTrack_I(IntPtr jnienv, IntPtr native__this, int trackId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DestroyCustomAudioTrack(trackId);
        }

        /// <summary>
        /// One-int delegate for destroyCustomEncodedVideoTrack.
        /// </summary>
        static Delegate GetDestroyCustomEncodedVideoTrack_IHandler()
        {
            if (cb_destroyCustomEncodedVideoTrack_I == null)
                cb_destroyCustomEncodedVideoTrack_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_DestroyCustomEncodedVideoTrack_I));
            return cb_destroyCustomEncodedVideoTrack_I;
        }

        /// <summary>
        /// Forwards video_track_id to DestroyCustomEncodedVideoTrack.
        /// </summary>
        static int n_DestroyCustomEncodedVideoTrack_I(IntPtr jnienv, IntPtr native__this, int video_track_id)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DestroyCustomEncodedVideoTrack(video_track_id);
        }

        /// <summary>
        /// One-int delegate for destroyCustomVideoTrack, with its own cached field.
        /// </summary>
        static Delegate GetDestroyCustomVideoTrack_IHandler()
        {
            if (cb_destroyCustomVideoTrack_I == null)
                cb_destroyCustomVideoTrack_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_DestroyCustomVideoTrack_I));
            return cb_destroyCustomVideoTrack_I;
        }

        /// <summary>
        /// Forwards video_track_id to DestroyCustomVideoTrack.
        /// </summary>
        static int n_DestroyCustomVideoTrack_I(IntPtr jnienv, IntPtr native__this, int video_track_id)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DestroyCustomVideoTrack(video_track_id);
        }

        /// <summary>
        /// Uses _JniMarshal_PPL_V: one object argument and no return value.
        /// </summary>
        static Delegate GetDestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_Handler()
        {
            if (cb_destroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_ == null)
                cb_destroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_DestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_));
            return cb_destroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_;
        }

        /// <summary>
        /// Nothing is returned to Java, so the callback simply finishes after the managed call.
        /// </summary>
        static void n_DestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_(IntPtr jnienv, IntPtr native__this, IntPtr native_mediaRecorder)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java recorder object so the managed DestroyMediaRecorder receives an
            // AgoraMediaRecorder peer.
            var mediaRecorder = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.AgoraMediaRecorder>(native_mediaRecorder, JniHandleOwnership.DoNotTransfer);
            __this.DestroyMediaRecorder(mediaRecorder);
        }

        /// <summary>
        /// No-argument delegate for disableAudio.
        /// </summary>
        static Delegate GetDisableAudioHandler()
        {
            if (cb_disableAudio == null)
                cb_disableAudio = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DisableAudio));
            return cb_disableAudio;
        }

        /// <summary>
        /// Forwards to DisableAudio and returns its int result.
        /// </summary>
        static int n_DisableAudio(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisableAudio();
        }

        /// <summary>
        /// No-argument delegate for disableAudioSpectrumMonitor.
        /// </summary>
        static Delegate GetDisableAudioSpectrumMonitorHandler()
        {
            if (cb_disableAudioSpectrumMonitor == null)
                cb_disableAudioSpectrumMonitor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DisableAudioSpectrumMonitor));
            return cb_disableAudioSpectrumMonitor;
        }

        static int n_DisableAudioSpectrumMonitor(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisableAudioSpectrumMonitor();
        }

        /// <summary>
        /// No-argument delegate for disableVideo.
        /// </summary>
        static Delegate GetDisableVideoHandler()
        {
            if (cb_disableVideo == null)
                cb_disableVideo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DisableVideo));
            return cb_disableVideo;
        }

        static int n_DisableVideo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisableVideo();
        }

        /// <summary>
        /// No-argument delegate for enableAudio.
        /// </summary>
        static Delegate GetEnableAudioHandler()
        {
            if (cb_enableAudio == null)
                cb_enableAudio = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_EnableAudio));
            return cb_enableAudio;
        }

        static int n_EnableAudio(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableAudio();
        }

        /// <summary>
        /// Marked [Obsolete], so any reference to this handler draws a compiler warning, while
        /// obsolete members used inside it do not.
        /// </summary>
        [Obsolete]
        static Delegate GetEnableAudioQualityIndication_ZHandler()
        {
            // One-boolean delegate (_JniMarshal_PPZ_I) for enableAudioQualityIndication.
            if (cb_enableAudioQualityIndication_Z == null)
                cb_enableAudioQualityIndication_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_EnableAudioQualityIndication_Z));
            return cb_enableAudioQualityIndication_Z;
        }

        /// <summary>
        /// This obsolete callback still forwards the enabled flag unchanged.
        /// </summary>
        [Obsolete]
        static int n_EnableAudioQualityIndication_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableAudioQualityIndication(enabled);
        }

        /// <summary>
        /// One-int delegate for enableAudioSpectrumMonitor.
        /// </summary>
        static Delegate GetEnableAudioSpectrumMonitor_IHandler()
        {
            if (cb_enableAudioSpectrumMonitor_I == null)
                cb_enableAudioSpectrumMonitor_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_EnableAudioSpectrumMonitor_I));
            return cb_enableAudioSpectrumMonitor_I;
        }

        /// <summary>
        /// intervalInMS is passed through without a range check in this callback.
        /// </summary>
        static int n_EnableAudioSpectrumMonitor_I(IntPtr jnienv, IntPtr native__this, int intervalInMS)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableAudioSpectrumMonitor(intervalInMS);
        }

        /// <summary>
        /// Delegate shape _JniMarshal_PPIIZ_I: two ints followed by one boolean.
        /// </summary>
        static Delegate GetEnableAudioVolumeIndication_IIZHandler()
        {
            if (cb_enableAudioVolumeIndication_IIZ == null)
                cb_enableAudioVolumeIndication_IIZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIZ_I(n_EnableAudioVolumeIndication_IIZ));
            return cb_enableAudioVolumeIndication_IIZ;
        }

        /// <summary>
        /// The arguments are forwarded in this order: interval, smooth, then reportVad.
        /// </summary>
        static int n_EnableAudioVolumeIndication_IIZ(IntPtr jnienv, IntPtr native__this, int interval, int smooth, bool reportVad)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableAudioVolumeIndication(interval, smooth, reportVad);
        }

        /// <summary>
        /// Delegate shape _JniMarshal_PPZL_I: a boolean followed by an object reference.
        /// </summary>
        static Delegate GetEnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_Handler()
        {
            if (cb_enableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_ == null)
                cb_enableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZL_I(n_EnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_));
            return cb_enableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_;
        }

        /// <summary>
        /// Receives the enable flag and a borrowed reference to the content-inspect config.
        /// </summary>
        static int n_EnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_(IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_config)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the config object without taking ownership of its handle.
            var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Video.ContentInspectConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            return __this.EnableContentInspect(enabled, config);
        }

        /// <summary>
        /// Delegate shape _JniMarshal_PPIZ_I: an int track id followed by a boolean.
        /// </summary>
        static Delegate GetEnableCustomAudioLocalPlayback_IZHandler()
        {
            if (cb_enableCustomAudioLocalPlayback_IZ == null)
                cb_enableCustomAudioLocalPlayback_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_I(n_EnableCustomAudioLocalPlayback_IZ));
            return cb_enableCustomAudioLocalPlayback_IZ;
        }

        /// <summary>
        /// Forwards trackId and enabled to EnableCustomAudioLocalPlayback.
        /// </summary>
        static int n_EnableCustomAudioLocalPlayback_IZ(IntPtr jnienv, IntPtr native__this, int trackId, bool enabled)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableCustomAudioLocalPlayback(trackId, enabled);
        }

        /// <summary>
        /// Obsolete handler for the one-boolean enableDualStreamMode overload.
        /// </summary>
        [Obsolete]
        static Delegate GetEnableDualStreamMode_ZHandler()
        {
            if (cb_enableDualStreamMode_Z == null)
                cb_enableDualStreamMode_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_EnableDualStreamMode_Z));
            return cb_enableDualStreamMode_Z;
        }

        /// <summary>
        /// Forwards only the enabled flag, so the overload without a stream config is the one
        /// called.
        /// </summary>
        [Obsolete]
        static int n_EnableDualStreamMode_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnableDualStreamMode(enabled);
        }

        /// <summary>
        /// Obsolete handler for the boolean-plus-config enableDualStreamMode overload. It is kept
        /// in a separate field from the one-boolean overload.
        /// </summary>
        [Obsolete]
        static Delegate GetEnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_Handler()
        {
            if (cb_enableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_ == null)
                cb_enableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZL_I(n_EnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_));
            return cb_enableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_;
        }

        /// <summary>
        /// Receives the flag and a borrowed reference to a SimulcastStreamConfig.
        /// </summary>
        [Obsolete]
        static int n_EnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_(IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_streamConfig)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the stream config so the two-argument managed overload can be chosen.
            var streamConfig = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SimulcastStreamConfig>(native_streamConfig, JniHandleOwnership.DoNotTransfer);
            return __this.EnableDualStreamMode(enabled, streamConfig);
        }

        /// <summary>
        /// Boolean-plus-object delegate for enableEncryption.
        /// </summary>
        static Delegate GetEnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_Handler()
        {
            if (cb_enableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_ == null)
                cb_enableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZL_I(n_EnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_));
            return cb_enableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_;
        }

        /// <summary>
        /// Receives the enable flag and an encryption config reference.
        /// </summary>
        static int n_EnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_(IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_config)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java EncryptionConfig as its managed peer before the call.
            var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.EncryptionConfig>(native_config, JniHandleOwnership.DoNotTransfer);
            return __this.EnableEncryption(enabled, config);
        }

        /// <summary>
        /// Delegate shape _JniMarshal_PPLLZ_I for enableExtension: two string references followed
        /// by a boolean.
        /// </summary>
        static Delegate GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZHandler()
        {
            // Created lazily and cached like the other handlers, so all later registrations reuse
            // the same delegate.
            if (cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZ_I(n_EnableExtension_Ljava_lang_String_Ljava_lang_String_Z));
            return cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Z;
        }
    }
}
