/*
 * Forwards engine calls from managed code to the matching method on a Java object through JNI, and
 * returns the Java method's int or bool result as it comes back. Methods that take arguments pack
 * them into a stack-allocated JniArgumentValue buffer in the order of the JNI signature. Each
 * method then asks the shared _members table to invoke the method keyed by "name.signature" on
 * this instance. Object arguments travel as raw Java handles. Strings and byte arrays are first
 * turned into Java local references, which the finally blocks release. GC.KeepAlive calls keep
 * wrapper objects reachable until the Java call returns, so the handles read from them stay valid
 * during the call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JalraLia.Xamarin.Android.Base;
using JalraLia.Xamarin.Android.Video;
using JalraLia.Xamarin.Android.Internal;
using JalraLia.Xamarin.Android.Audio;


namespace JalraLia.Xamarin.Android {
	internal partial class RtcEngineInvoker : RtcEngine {

		/// <summary>
		/// The Register attribute ties this override to the Java method name, its JNI signature
		/// (one VideoFrame argument, boolean result) and the connector name used when Java calls
		/// back into a managed subclass. The signature here must match the one inside the invoke
		/// key below.
		/// </summary>
		[Register ("pushExternalVideoFrame", "(Lio/agora/base/VideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_base_VideoFrame_Handler")]
		public override unsafe bool PushExternalVideoFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// A null frame is sent as a zero handle, which Java receives as null; otherwise
				// the handle of the frame's Java peer is passed, so Java works on that same
				// object.
				__a [0] = new JniArgumentValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// The lookup key is the method name and JNI signature joined by a dot.
				// InvokeAbstract dispatches virtually on this object's Java instance, so the Java
				// class's own implementation is what runs.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("pushExternalVideoFrame.(Lio/agora/base/VideoFrame;)Z", this, __a);
			} finally {
				// Keeping frame reachable until here stops the collector from finalizing the
				// wrapper and releasing its Java reference while the raw handle taken above is
				// still in use by the call.
				GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Deprecated overload for the older frame type. It differs from the method above only in
		/// its parameter type, so the JNI signature in the key is what selects the right Java
		/// overload.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("pushExternalVideoFrame", "(Lio/agora/rtc2/video/AgoraVideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_Handler")]
		public override unsafe bool PushExternalVideoFrame (global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("pushExternalVideoFrame.(Lio/agora/rtc2/video/AgoraVideoFrame;)Z", this, __a);
			} finally {
				GC.KeepAlive (frame);
			}
		}

		[Register ("queryCodecCapability", "()[Lio/agora/rtc2/video/CodecCapInfo;", "GetQueryCodecCapabilityHandler")]
		public override unsafe global::JalraLia.Xamarin.Android.Video.CodecCapInfo []? QueryCodecCapability ()
		{
			// The Java call returns a local reference to a Java array. GetArray converts it
			// element by element into a managed CodecCapInfo array and, because of
			// TransferLocalRef, takes ownership of that local reference and frees it.
			return (global::JalraLia.Xamarin.Android.Video.CodecCapInfo []?) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("queryCodecCapability.()[Lio/agora/rtc2/video/CodecCapInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Video.CodecCapInfo));
		}

		[Register ("queryScreenCaptureCapability", "()I", "GetQueryScreenCaptureCapabilityHandler")]
		public override unsafe int QueryScreenCaptureCapability ()
		{
			// No arguments are needed, so null is passed in place of an argument buffer.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("queryScreenCaptureCapability.()I", this, null);
		}

		[Register ("rate", "(Ljava/lang/String;ILjava/lang/String;)I", "GetRate_Ljava_lang_String_ILjava_lang_String_Handler")]
		public override unsafe int Rate (string? callId, int rating, string? description)
		{
			// Each managed string becomes a new Java string held as a local reference before the
			// call; a null string gives a zero handle, so Java receives null.
			var native_callId = JNIEnv.NewString (callId);
			var native_description = JNIEnv.NewString (description);
			try {
				// Buffer slots follow the signature order (String, int, String). Putting rating in
				// another slot would hand Java an int where it expects a string reference.
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_callId);
				__a [1] = new JniArgumentValue (rating);
				__a [2] = new JniArgumentValue (native_description);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("rate.(Ljava/lang/String;ILjava/lang/String;)I", this, __a);
			} finally {
				// Local references are a limited per-thread resource, so both strings are deleted
				// even when the call throws. This keeps repeated calls from piling up references
				// on the calling thread.
				JNIEnv.DeleteLocalRef (native_callId);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		[Register ("registerAudioEncodedFrameObserver", "(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I", "GetRegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_Handler")]
		public override unsafe int RegisterAudioEncodedFrameObserver (global::JalraLia.Xamarin.Android.Internal.AudioEncodedFrameObserverConfig? config, global::JalraLia.Xamarin.Android.IAudioEncodedFrameObserver? observer)
		{
			try {
				var __a = stackalloc JniArgumentValue [2];
				// Config and observer are both object arguments, each mapped to its Java peer
				// handle or to zero for null.
				__a [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__a [1] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("registerAudioEncodedFrameObserver.(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I", this, __a);
			} finally {
				// Each wrapper is kept alive on its own, because either one, if collected early,
				// could release its handle in the middle of the call.
				GC.KeepAlive (config);
				GC.KeepAlive (observer);
			}
		}

		[Register ("registerAudioFrameObserver", "(Lio/agora/rtc2/IAudioFrameObserver;)I", "GetRegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_Handler")]
		public override unsafe int RegisterAudioFrameObserver (global::JalraLia.Xamarin.Android.IAudioFrameObserver? observer)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// The observer goes to Java as its peer handle; passing null sends a Java null.
				__a [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("registerAudioFrameObserver.(Lio/agora/rtc2/IAudioFrameObserver;)I", this, __a);
			} finally {
				GC.KeepAlive (observer);
			}
		}

		[Register ("registerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
		public override unsafe int RegisterAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("registerAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", this, __a);
			} finally {
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Mixes two kinds of argument: strings that need local references, and a MediaSourceType
		/// that is already a wrapped Java object.
		/// </summary>
		[Register ("registerExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetRegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int RegisterExtension (string? provider, string? @extension, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			var native_provider = JNIEnv.NewString (provider);
			var native_extension_ = JNIEnv.NewString (@extension);
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (native_provider);
				__a [1] = new JniArgumentValue (native_extension_);
				// The source type is passed as an object handle, not as an int, because the JNI
				// signature declares it as a Java class.
				__a [2] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("registerExtension.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension_);
				// The strings were created here, so they are deleted. The caller owns sourceType,
				// so it is only kept alive and not deleted.
				GC.KeepAlive (sourceType);
			}
		}

		[Register ("registerLocalUserAccount", "(Ljava/lang/String;Ljava/lang/String;)I", "GetRegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe int RegisterLocalUserAccount (string? appId, string? userAccount)
		{
			// Both strings are created before the try block; if the second NewString fails, the
			// first local reference is not released by this finally.
			var native_appId = JNIEnv.NewString (appId);
			var native_userAccount = JNIEnv.NewString (userAccount);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_appId);
				__a [1] = new JniArgumentValue (native_userAccount);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("registerLocalUserAccount.(Ljava/lang/String;Ljava/lang/String;)I", this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_appId);
				JNIEnv.DeleteLocalRef (native_userAccount);
			}
		}

		[Register ("registerMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetRegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
		public override unsafe int RegisterMediaMetadataObserver (global::JalraLia.Xamarin.Android.IMetadataObserver? observer, int type)
		{
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				// The int type needs no conversion or cleanup; it fills the second slot to match
				// "I" in the signature.
				__a [1] = new JniArgumentValue (type);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("registerMediaMetadataObserver.(Lio/agora/rtc2/IMetadataObserver;I)I", this, __a);
			} finally {
				GC.KeepAlive (observer);
			}
		}

		[Register ("registerVideoEncodedFrameObserver", "(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I", "GetRegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_Handler")]
		public override unsafe int RegisterVideoEncodedFrameObserver (global::JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver? receiver)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// The parameter is named receiver but takes the same path as the observer
				// arguments: peer handle, or zero for null.
				__a [0] = new JniArgumentValue (receiver == null ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("registerVideoEncodedFrameObserver.(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I", this, __a);
			} finally {
				GC.KeepAlive (receiver);
			}
		}

		[Register ("registerVideoFrameObserver", "(Lio/agora/rtc2/video/IVideoFrameObserver;)I", "GetRegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_Handler")]
		public override unsafe int RegisterVideoFrameObserver (global::JalraLia.Xamarin.Android.Video.IVideoFrameObserver? observer)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("registerVideoFrameObserver.(Lio/agora/rtc2/video/IVideoFrameObserver;)I", this, __a);
			} finally {
				GC.KeepAlive (observer);
			}
		}

		[Register ("renewToken", "(Ljava/lang/String;)I", "GetRenewToken_Ljava_lang_String_Handler")]
		public override unsafe int RenewToken (string? token)
		{
			// The token is copied into a Java string; the managed string is left as it was.
			var native_token = JNIEnv.NewString (token);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_token);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("renewToken.(Ljava/lang/String;)I", this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		[Register ("resumeAllChannelMediaRelay", "()I", "GetResumeAllChannelMediaRelayHandler")]
		public override unsafe int ResumeAllChannelMediaRelay ()
		{
			// Argument-free methods like this one pass null for the buffer and need no finally
			// block, since nothing is allocated.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAllChannelMediaRelay.()I", this, null);
		}

		[Register ("resumeAllEffects", "()I", "GetResumeAllEffectsHandler")]
		public override unsafe int ResumeAllEffects ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAllEffects.()I", this, null);
		}

		[Register ("resumeAudio", "()I", "GetResumeAudioHandler")]
		public override unsafe int ResumeAudio ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAudio.()I", this, null);
		}

		[Register ("resumeAudioMixing", "()I", "GetResumeAudioMixingHandler")]
		public override unsafe int ResumeAudioMixing ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAudioMixing.()I", this, null);
		}

		[Register ("resumeEffect", "(I)I", "GetResumeEffect_IHandler")]
		public override unsafe int ResumeEffect (int soundId)
		{
			// Methods with only primitive arguments need no try/finally; the stack buffer
			// disappears when the method returns, and ints need no release.
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (soundId);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeEffect.(I)I", this, __a);
		}

		[Register ("selectAudioTrack", "(I)I", "GetSelectAudioTrack_IHandler")]
		public override unsafe int SelectAudioTrack (int audioIndex)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (audioIndex);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("selectAudioTrack.(I)I", this, __a);
		}

		/// <summary>
		/// Four strings and a trailing int, matching the signature "(String, String, String,
		/// String, int)".
		/// </summary>
		[Register ("sendCustomReportMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetSendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public override unsafe int SendCustomReportMessage (string? id, string? category, string? e, string? label, int value)
		{
			var native_id = JNIEnv.NewString (id);
			var native_category = JNIEnv.NewString (category);
			var native_e = JNIEnv.NewString (e);
			var native_label = JNIEnv.NewString (label);
			try {
				// Slots 0–3 take the four string handles in parameter order and slot 4 takes
				// value. Swapping id and category would not fail, because both are strings; Java
				// would just receive them the wrong way round.
				var __a = stackalloc JniArgumentValue [5];
				__a [0] = new JniArgumentValue (native_id);
				__a [1] = new JniArgumentValue (native_category);
				__a [2] = new JniArgumentValue (native_e);
				__a [3] = new JniArgumentValue (native_label);
				__a [4] = new JniArgumentValue (value);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("sendCustomReportMessage.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", this, __a);
			} finally {
				// All four local references are released whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_e);
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		[Register ("sendStreamMessage", "(I[B)I", "GetSendStreamMessage_IarrayBHandler")]
		public override unsafe int SendStreamMessage (int streamId, byte[]? message)
		{
			// NewArray copies the managed bytes into a new Java byte array held as a local
			// reference; a null message gives no array.
			var native_message = JNIEnv.NewArray (message);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (streamId);
				__a [1] = new JniArgumentValue (native_message);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("sendStreamMessage.(I[B)I", this, __a);
			} finally {
				// The copy-back and delete run only when a message exists, since a null message
				// leaves no Java array to read from or free.
				if (message != null) {
					// Copying the Java array back into message makes any change the Java method
					// made to the bytes visible to the caller. For example, if Java overwrote the
					// first byte of a 4-byte message, the managed array shows that new byte after
					// the call.
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				GC.KeepAlive (message);
			}
		}

		[Register ("setAINSMode", "(ZI)I", "GetSetAINSMode_ZIHandler")]
		public override unsafe int SetAINSMode (bool enabled, int mode)
		{
			var __a = stackalloc JniArgumentValue [2];
			// The bool is stored as a JNI boolean to match "Z" in the signature "(ZI)I", followed
			// by the int mode.
			__a [0] = new JniArgumentValue (enabled);
			__a [1] = new JniArgumentValue (mode);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setAINSMode.(ZI)I", this, __a);
		}

		[Register ("setAVSyncSource", "(Ljava/lang/String;I)I", "GetSetAVSyncSource_Ljava_lang_String_IHandler")]
		public override unsafe int SetAVSyncSource (string? channelId, int uid)
		{
			// Only channelId needs a local reference; uid is passed as a plain int.
			var native_channelId = JNIEnv.NewString (channelId);
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (native_channelId);
				__a [1] = new JniArgumentValue (uid);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setAVSyncSource.(Ljava/lang/String;I)I", this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_channelId);
			}
		}

		[Register ("setAudioEffectParameters", "(III)I", "GetSetAudioEffectParameters_IIIHandler")]
		public override unsafe int SetAudioEffectParameters (int preset, int param1, int param2)
		{
			// Three ints, stored in the order preset, param1, param2 to match "(III)I".
			var __a = stackalloc JniArgumentValue [3];
			__a [0] = new JniArgumentValue (preset);
			__a [1] = new JniArgumentValue (param1);
			__a [2] = new JniArgumentValue (param2);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioEffectParameters.(III)I", this, __a);
		}

		[Register ("setAudioEffectPreset", "(I)I", "GetSetAudioEffectPreset_IHandler")]
		public override unsafe int SetAudioEffectPreset (int preset)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (preset);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioEffectPreset.(I)I", this, __a);
		}

		[Register ("setAudioMixingDualMonoMode", "(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I", "GetSetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_Handler")]
		public override unsafe int SetAudioMixingDualMonoMode (global::JalraLia.Xamarin.Android.Constants.AudioMixingDualMonoMode? mode)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// The dual-mono mode is a Java object, not an int, so it is passed as a handle and
				// kept alive rather than freed.
				__a [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioMixingDualMonoMode.(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I", this, __a);
			} finally {
				GC.KeepAlive (mode);
			}
		}

		[Register ("setAudioMixingPitch", "(I)I", "GetSetAudioMixingPitch_IHandler")]
		public override unsafe int SetAudioMixingPitch (int pitch)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (pitch);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioMixingPitch.(I)I", this, __a);
		}

		[Register ("setAudioMixingPosition", "(I)I", "GetSetAudioMixingPosition_IHandler")]
		public override unsafe int SetAudioMixingPosition (int pos)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (pos);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioMixingPosition.(I)I", this, __a);
		}

		[Register ("setAudioOptionParams", "(Ljava/lang/String;)I", "GetSetAudioOptionParams_Ljava_lang_String_Handler")]
		public override unsafe int SetAudioOptionParams (string? @params)
		{
			var native_params = JNIEnv.NewString (@params);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_params);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioOptionParams.(Ljava/lang/String;)I", this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		/// <summary>
		/// This overload and the next share a Java name and differ only in signature: "(I)I" takes
		/// a profile, while "(II)I" also takes a scenario. Each key must carry its own signature,
		/// or both would reach the same Java overload.
		/// </summary>
		[Register ("setAudioProfile", "(I)I", "GetSetAudioProfile_IHandler")]
		public override unsafe int SetAudioProfile (int profile)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (profile);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioProfile.(I)I", this, __a);
		}

		[Register ("setAudioProfile", "(II)I", "GetSetAudioProfile_IIHandler")]
		public override unsafe int SetAudioProfile (int profile, int scenario)
		{
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (profile);
			__a [1] = new JniArgumentValue (scenario);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioProfile.(II)I", this, __a);
		}

		[Register ("setAudioScenario", "(I)I", "GetSetAudioScenario_IHandler")]
		public override unsafe int SetAudioScenario (int scenario)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (scenario);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioScenario.(I)I", this, __a);
		}

		[Register ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Handler")]
		public override unsafe int SetBeautyEffectOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.BeautyOptions? options)
		{
			try {
				var __a = stackalloc JniArgumentValue [2];
				// The bool goes first and the options handle second, matching
				// "(Z…BeautyOptions;)I"; null options reach Java as null.
				__a [0] = new JniArgumentValue (enabled);
				__a [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setBeautyEffectOptions.(ZLio/agora/rtc2/video/BeautyOptions;)I", this, __a);
			} finally {
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Adds a MediaSourceType to the overload above. The two wrappers are kept alive separately
		/// because both handles are read before the call.
		/// </summary>
		[Register ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int SetBeautyEffectOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.BeautyOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue (enabled);
				__a [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__a [2] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setBeautyEffectOptions.(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __a);
			} finally {
				GC.KeepAlive (options);
				GC.KeepAlive (sourceType);
			}
		}

		[Register ("setCameraAutoFocusFaceModeEnabled", "(Z)I", "GetSetCameraAutoFocusFaceModeEnabled_ZHandler")]
		public override unsafe int SetCameraAutoFocusFaceModeEnabled (bool enabled)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraAutoFocusFaceModeEnabled.(Z)I", this, __a);
		}

		[Register ("setCameraCapturerConfiguration", "(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", "GetSetCameraCapturerConfiguration_Lio_agora_rtc2_video_CameraCapturerConfiguration_Handler")]
		public override unsafe int SetCameraCapturerConfiguration (global::JalraLia.Xamarin.Android.Video.CameraCapturerConfiguration? config)
		{
			try {
				var __a = stackalloc JniArgumentValue [1];
				// Config is passed by handle, so Java reads the configuration from the wrapped
				// Java object itself.
				__a [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraCapturerConfiguration.(Lio/agora/rtc2/video/CameraCapturerConfiguration;)I", this, __a);
			} finally {
				GC.KeepAlive (config);
			}
		}

		[Register ("setCameraExposurePosition", "(FF)I", "GetSetCameraExposurePosition_FFHandler")]
		public override unsafe int SetCameraExposurePosition (float positionXinView, float positionYinView)
		{
			var __a = stackalloc JniArgumentValue [2];
			// Floats map to "F" in the signature "(FF)I"; the x coordinate fills slot 0 and y
			// fills slot 1.
			__a [0] = new JniArgumentValue (positionXinView);
			__a [1] = new JniArgumentValue (positionYinView);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraExposurePosition.(FF)I", this, __a);
		}

		[Register ("setCameraFocusPositionInPreview", "(FF)I", "GetSetCameraFocusPositionInPreview_FFHandler")]
		public override unsafe int SetCameraFocusPositionInPreview (float positionX, float positionY)
		{
			// Same layout as the exposure call above, but keyed to the focus method, so only the
			// key string decides which Java method runs.
			var __a = stackalloc JniArgumentValue [2];
			__a [0] = new JniArgumentValue (positionX);
			__a [1] = new JniArgumentValue (positionY);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraFocusPositionInPreview.(FF)I", this, __a);
		}

		[Register ("setCameraTorchOn", "(Z)I", "GetSetCameraTorchOn_ZHandler")]
		public override unsafe int SetCameraTorchOn (bool isOn)
		{
			var __a = stackalloc JniArgumentValue [1];
			// The torch flag is sent as a JNI boolean; the int Java returns is passed back to the
			// caller unchanged.
			__a [0] = new JniArgumentValue (isOn);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("setCameraTorchOn.(Z)I", this, __a);
		}

	}
}
