/*
 * Forwards engine calls from managed code to the matching methods of a Java object through JNI,
 * with one override per Java method. Each override names its Java target by a constant
 * "name.signature" string and hands it, with a packed argument array, to _members.InstanceMethods,
 * which dispatches to the Java instance behind this peer. Managed object arguments travel as their
 * JNI handles, or as zero for null. Strings and byte arrays are first turned into new Java local
 * references, and every reference a method creates is released in a finally block. Results come
 * back as JNI int, boolean or object values, and the one object result is converted into a managed
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	internal partial class RtcEngineExInvoker : RtcEngineEx {

		/// <summary>
		/// The attribute pairs the Java method name with its JNI signature and a connector name.
		/// The signature reads ByteBuffer, J (long), I, I, a nested BytesPerSample class, I, and
		/// returns I (int), so six argument slots are needed and the result is an int.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
		public unsafe override int PushExternalAudioFrame (global::Java.Nio.ByteBuffer? data, long timestamp, int sampleRate, int channels, global::JalraLia.Xamarin.Android.Constants.BytesPerSample? bytesPerSample, int trackId)
		{
			// The id joins the Java method name and the signature with a dot. It must match the
			// attribute's signature exactly, or the lookup in _members resolves a different
			// overload or none.
			const string __id = "pushExternalAudioFrame.(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I";
			try {
				// stackalloc places the six JNI argument slots on the stack, so nothing here needs
				// freeing. Slot order must follow the signature's parameter order, because JNI
				// reads arguments by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null ByteBuffer is sent as a zero handle, which Java receives as null.
				// Otherwise the peer's existing JNI handle is passed, so Java sees the same buffer
				// object.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (timestamp);
				__args [2] = new JniArgumentValue (sampleRate);
				__args [3] = new JniArgumentValue (channels);
				__args [4] = new JniArgumentValue ((bytesPerSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytesPerSample).Handle);
				__args [5] = new JniArgumentValue (trackId);
				// Dispatches to the Java object's implementation and returns its int result
				// unchanged. Any status or error meaning of that value is decided on the Java
				// side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive holds both managed peers reachable until the call has returned.
				// Without it, a collection during the call could release their Java handles while
				// Java is still using them.
				GC.KeepAlive (data);
				GC.KeepAlive (bytesPerSample);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("pushExternalEncodedVideoFrame", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I", "GetPushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_Handler")]
		public unsafe override int PushExternalEncodedVideoFrame (global::Java.Nio.ByteBuffer? data, global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? frameInfo)
		{
			const string __id = "pushExternalEncodedVideoFrame.(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue ((frameInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (data);
				GC.KeepAlive (frameInfo);
			}
		}

		/// <summary>
		/// This is one of two PushExternalVideoFrame overloads. Java tells them apart only by the
		/// parameter type in the signature, here VideoFrame, and the Z return maps to a C# bool.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("pushExternalVideoFrame", "(Lio/agora/base/VideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_base_VideoFrame_Handler")]
		public unsafe override bool PushExternalVideoFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame)
		{
			const string __id = "pushExternalVideoFrame.(Lio/agora/base/VideoFrame;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// The boolean variant of the invoke call matches the Z return type named in the
				// id. The Int32 variant used elsewhere would not fit this method's signature.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// This overload is marked obsolete on the managed side only. It still forwards to the Java
		/// overload that takes the older frame type, using the same handle-and-KeepAlive pattern.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		[global::Android.Runtime.RegisterAttribute ("pushExternalVideoFrame", "(Lio/agora/rtc2/video/AgoraVideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_Handler")]
		public unsafe override bool PushExternalVideoFrame (global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame? frame)
		{
			const string __id = "pushExternalVideoFrame.(Lio/agora/rtc2/video/AgoraVideoFrame;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// This method takes no arguments, so it passes null instead of an argument pointer and
		/// needs no try/finally. The Java method returns an array of CodecCapInfo objects.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("queryCodecCapability", "()[Lio/agora/rtc2/video/CodecCapInfo;", "GetQueryCodecCapabilityHandler")]
		public unsafe override global::JalraLia.Xamarin.Android.Video.CodecCapInfo? []? QueryCodecCapability ()
		{
			const string __id = "queryCodecCapability.()[Lio/agora/rtc2/video/CodecCapInfo;";
			// __rm wraps a JNI local reference to the returned Java array, not a managed array.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray builds a managed CodecCapInfo array from the Java array. TransferLocalRef
			// passes ownership of the local reference to that conversion, so this method releases
			// nothing itself.
			return (global::JalraLia.Xamarin.Android.Video.CodecCapInfo[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Video.CodecCapInfo));
		}

		/// <summary>
		/// This int call has no arguments and creates no references, so the Java result is returned
		/// directly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("queryScreenCaptureCapability", "()I", "GetQueryScreenCaptureCapabilityHandler")]
		public unsafe override int QueryScreenCaptureCapability ()
		{
			const string __id = "queryScreenCaptureCapability.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Managed strings are not Java objects, so each one is copied into a new Java string. The
		/// signature (String, int, String) fixes rating in the middle slot.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("rate", "(Ljava/lang/String;ILjava/lang/String;)I", "GetRate_Ljava_lang_String_ILjava_lang_String_Handler")]
		public unsafe override int Rate (string? callId, int rating, string? description)
		{
			const string __id = "rate.(Ljava/lang/String;ILjava/lang/String;)I";
			// Both Java strings are created before the try. The finally then deletes both local
			// references whether the call returns or throws.
			var native_callId = JNIEnv.NewString (callId);
			var native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_callId);
				__args [1] = new JniArgumentValue (rating);
				__args [2] = new JniArgumentValue (native_description);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// A local reference otherwise lives until the current JNI frame ends, and JNI caps
				// how many a thread may hold. Deleting each one here keeps repeated calls from
				// piling them up.
				JNIEnv.DeleteLocalRef (native_callId);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// The config and the observer are both passed as handles, so each must be a Java-backed
		/// object. A null for either goes over as a Java null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerAudioEncodedFrameObserver", "(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I", "GetRegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_Handler")]
		public unsafe override int RegisterAudioEncodedFrameObserver (global::JalraLia.Xamarin.Android.Internal.AudioEncodedFrameObserverConfig? config, global::JalraLia.Xamarin.Android.IAudioEncodedFrameObserver? observer)
		{
			const string __id = "registerAudioEncodedFrameObserver.(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The observer follows the config, matching the signature order
				// (AudioEncodedFrameObserverConfig, IAudioEncodedFrameObserver).
				__args [1] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (config);
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Only the observer's handle is passed. Nothing in this method stores the managed observer
		/// after the call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerAudioFrameObserver", "(Lio/agora/rtc2/IAudioFrameObserver;)I", "GetRegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_Handler")]
		public unsafe override int RegisterAudioFrameObserver (global::JalraLia.Xamarin.Android.IAudioFrameObserver? observer)
		{
			const string __id = "registerAudioFrameObserver.(Lio/agora/rtc2/IAudioFrameObserver;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// This method uses the same single-handle pattern as RegisterAudioFrameObserver, but with
		/// the spectrum observer type named in the signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
		public unsafe override int RegisterAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
		{
			const string __id = "registerAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// This method mixes two string arguments with one object argument. The strings were
		/// created here, so their local references are deleted. sourceType belongs to the caller,
		/// so it is only kept alive.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetRegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public unsafe override int RegisterExtension (string? provider, string? extension, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			const string __id = "registerExtension.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			var native_provider = JNIEnv.NewString (provider);
			var native_extension = JNIEnv.NewString (extension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Both strings are converted and released the same way as in Rate. No object arguments
		/// need KeepAlive.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerLocalUserAccount", "(Ljava/lang/String;Ljava/lang/String;)I", "GetRegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override int RegisterLocalUserAccount (string? appId, string? userAccount)
		{
			const string __id = "registerLocalUserAccount.(Ljava/lang/String;Ljava/lang/String;)I";
			var native_appId = JNIEnv.NewString (appId);
			var native_userAccount = JNIEnv.NewString (userAccount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_appId);
				__args [1] = new JniArgumentValue (native_userAccount);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_appId);
				JNIEnv.DeleteLocalRef (native_userAccount);
			}
		}

		/// <summary>
		/// type is a plain int that follows the observer handle, per the signature
		/// (IMetadataObserver, I).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetRegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
		public unsafe override int RegisterMediaMetadataObserver (global::JalraLia.Xamarin.Android.IMetadataObserver? observer, int type)
		{
			const string __id = "registerMediaMetadataObserver.(Lio/agora/rtc2/IMetadataObserver;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				__args [1] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// The parameter is named receiver, but it is passed exactly like the other observers: its
		/// handle, or zero for null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerVideoEncodedFrameObserver", "(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I", "GetRegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_Handler")]
		public unsafe override int RegisterVideoEncodedFrameObserver (global::JalraLia.Xamarin.Android.Video.IVideoEncodedFrameObserver? receiver)
		{
			const string __id = "registerVideoEncodedFrameObserver.(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (receiver);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("registerVideoFrameObserver", "(Lio/agora/rtc2/video/IVideoFrameObserver;)I", "GetRegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_Handler")]
		public unsafe override int RegisterVideoFrameObserver (global::JalraLia.Xamarin.Android.Video.IVideoFrameObserver? observer)
		{
			const string __id = "registerVideoFrameObserver.(Lio/agora/rtc2/video/IVideoFrameObserver;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// The Java copy of the token exists only for the duration of this call, and its local
		/// reference is deleted in the finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("renewToken", "(Ljava/lang/String;)I", "GetRenewToken_Ljava_lang_String_Handler")]
		public unsafe override int RenewToken (string? token)
		{
			const string __id = "renewToken.(Ljava/lang/String;)I";
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_token);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		/// <summary>
		/// This and the following three argument-free int calls pass null for the argument pointer
		/// and create no references, so they have no try/finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("resumeAllChannelMediaRelay", "()I", "GetResumeAllChannelMediaRelayHandler")]
		public unsafe override int ResumeAllChannelMediaRelay ()
		{
			const string __id = "resumeAllChannelMediaRelay.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("resumeAllEffects", "()I", "GetResumeAllEffectsHandler")]
		public unsafe override int ResumeAllEffects ()
		{
			const string __id = "resumeAllEffects.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("resumeAudio", "()I", "GetResumeAudioHandler")]
		public unsafe override int ResumeAudio ()
		{
			const string __id = "resumeAudio.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("resumeAudioMixing", "()I", "GetResumeAudioMixingHandler")]
		public unsafe override int ResumeAudioMixing ()
		{
			const string __id = "resumeAudioMixing.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// An int-only argument needs a stack slot but no cleanup, so there is no try/finally.
		/// soundId is forwarded as is, with no check here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("resumeEffect", "(I)I", "GetResumeEffect_IHandler")]
		public unsafe override int ResumeEffect (int soundId)
		{
			const string __id = "resumeEffect.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (soundId);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// audioIndex is forwarded unchecked. Any range rule belongs to the Java method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("selectAudioTrack", "(I)I", "GetSelectAudioTrack_IHandler")]
		public unsafe override int SelectAudioTrack (int audioIndex)
		{
			const string __id = "selectAudioTrack.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (audioIndex);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Four strings and a trailing int are passed. All four Java strings are created before the
		/// try and all four are deleted in the finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendCustomReportMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetSendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public unsafe override int SendCustomReportMessage (string? id, string? category, string? e, string? label, int value)
		{
			const string __id = "sendCustomReportMessage.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I";
			var native_id = JNIEnv.NewString (id);
			var native_category = JNIEnv.NewString (category);
			var native_e = JNIEnv.NewString (e);
			var native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_category);
				__args [2] = new JniArgumentValue (native_e);
				__args [3] = new JniArgumentValue (native_label);
				__args [4] = new JniArgumentValue (value);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_category);
				JNIEnv.DeleteLocalRef (native_e);
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		/// <summary>
		/// The [B in the signature is a Java byte array, so the managed bytes must become a Java
		/// array before the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendStreamMessage", "(I[B)I", "GetSendStreamMessage_IarrayBHandler")]
		public unsafe override int SendStreamMessage (int streamId, byte[]? message)
		{
			const string __id = "sendStreamMessage.(I[B)I";
			// NewArray copies the managed bytes into a new Java array. Any writes Java makes land
			// in that copy, not in message.
			var native_message = JNIEnv.NewArray (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (streamId);
				__args [1] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// After the call, the Java array is copied back into message so that changes made
				// by Java become visible to the caller. For example, a 16-byte message is copied
				// in and the same 16 positions are copied back. Both the copy-back and the delete
				// are skipped when message is null.
				if (message != null) {
					JNIEnv.CopyArray (native_message, message);
					JNIEnv.DeleteLocalRef (native_message);
				}
				// This keeps message reachable until after the copy-back in the finally.
				GC.KeepAlive (message);
			}
		}

		/// <summary>
		/// The signature (ZI) gives one JNI boolean slot for enabled and one int slot for mode.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setAINSMode", "(ZI)I", "GetSetAINSMode_ZIHandler")]
		public unsafe override int SetAINSMode (bool enabled, int mode)
		{
			const string __id = "setAINSMode.(ZI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enabled);
			__args [1] = new JniArgumentValue (mode);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// channelId becomes a Java string that is deleted afterwards. uid is passed as a plain int
		/// in the second slot.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setAVSyncSource", "(Ljava/lang/String;I)I", "GetSetAVSyncSource_Ljava_lang_String_IHandler")]
		public unsafe override int SetAVSyncSource (string? channelId, int uid)
		{
			const string __id = "setAVSyncSource.(Ljava/lang/String;I)I";
			var native_channelId = JNIEnv.NewString (channelId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_channelId);
				__args [1] = new JniArgumentValue (uid);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_channelId);
			}
		}

		/// <summary>
		/// The three ints fill the slots in signature order (III): preset, param1, param2. None of
		/// them is checked here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setAudioEffectParameters", "(III)I", "GetSetAudioEffectParameters_IIIHandler")]
		public unsafe override int SetAudioEffectParameters (int preset, int param1, int param2)
		{
			const string __id = "setAudioEffectParameters.(III)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (preset);
			__args [1] = new JniArgumentValue (param1);
			__args [2] = new JniArgumentValue (param2);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("setAudioEffectPreset", "(I)I", "GetSetAudioEffectPreset_IHandler")]
		public unsafe override int SetAudioEffectPreset (int preset)
		{
			const string __id = "setAudioEffectPreset.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (preset);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// mode is a nested Java class in the signature rather than an int, so it travels as an
		/// object handle and is kept alive rather than deleted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setAudioMixingDualMonoMode", "(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I", "GetSetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_Handler")]
		public unsafe override int SetAudioMixingDualMonoMode (global::JalraLia.Xamarin.Android.Constants.AudioMixingDualMonoMode? mode)
		{
			const string __id = "setAudioMixingDualMonoMode.(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (mode);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("setAudioMixingPitch", "(I)I", "GetSetAudioMixingPitch_IHandler")]
		public unsafe override int SetAudioMixingPitch (int pitch)
		{
			const string __id = "setAudioMixingPitch.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pitch);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("setAudioMixingPosition", "(I)I", "GetSetAudioMixingPosition_IHandler")]
		public unsafe override int SetAudioMixingPosition (int pos)
		{
			const string __id = "setAudioMixingPosition.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pos);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("setAudioOptionParams", "(Ljava/lang/String;)I", "GetSetAudioOptionParams_Ljava_lang_String_Handler")]
		public unsafe override int SetAudioOptionParams (string? @params)
		{
			const string __id = "setAudioOptionParams.(Ljava/lang/String;)I";
			var native_params = JNIEnv.NewString (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_params);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("setAudioProfile", "(I)I", "GetSetAudioProfile_IHandler")]
		public unsafe override int SetAudioProfile (int profile)
		{
			const string __id = "setAudioProfile.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (profile);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// scenario goes in the second int slot after profile, matching (II).
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setAudioProfile", "(II)I", "GetSetAudioProfile_IIHandler")]
		public unsafe override int SetAudioProfile (int profile, int scenario)
		{
			const string __id = "setAudioProfile.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (profile);
			__args [1] = new JniArgumentValue (scenario);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.RegisterAttribute ("setAudioScenario", "(I)I", "GetSetAudioScenario_IHandler")]
		public unsafe override int SetAudioScenario (int scenario)
		{
			const string __id = "setAudioScenario.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scenario);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The bool and the options handle fill the (Z, BeautyOptions) slots. A null options object
		/// is sent as a zero handle.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Handler")]
		public unsafe override int SetBeautyEffectOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.BeautyOptions? options)
		{
			const string __id = "setBeautyEffectOptions.(ZLio/agora/rtc2/video/BeautyOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This overload adds a trailing MediaSourceType handle. Both object arguments are kept
		/// alive until the call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setBeautyEffectOptions", "(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public unsafe override int SetBeautyEffectOptions (bool enabled, global::JalraLia.Xamarin.Android.Video.BeautyOptions? options, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			const string __id = "setBeautyEffectOptions.(ZLio/agora/rtc2/video/BeautyOptions;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// A single boolean argument creates no Java references, so the result is returned with no
		/// cleanup step.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setCameraAutoFocusFaceModeEnabled", "(Z)I", "GetSetCameraAutoFocusFaceModeEnabled_ZHandler")]
		public unsafe override int SetCameraAutoFocusFaceModeEnabled (bool enabled)
		{
			const string __id = "setCameraAutoFocusFaceModeEnabled.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}
	}
}
