/*
 * Forwards a set of RTC engine operations from managed code to a Java object over JNI, one
 * override per Java method. Each method turns its arguments into JNI values: strings and byte
 * arrays become new Java local references, Java-bound objects pass their existing handle, and
 * primitives pass as they are. It packs them into a stack-allocated argument block in the order of
 * the Java signature and calls the Java method by its "name.signature" key through the shared
 * _members instance-method table. A finally block releases the local references the method made
 * and keeps managed wrappers reachable, so cleanup runs even when the Java call throws.
 */
using System;
using Android;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Graphics;
using Java.Nio;
using Java.Interop;
using JalraLia.Xamarin.Android.Base;
using JalraLia.Xamarin.Android.Video;
using JalraLia.Xamarin.Android.Audio;
using JalraLia.Xamarin.Android.Internal;

namespace JalraLia.Xamarin.Android
{
    internal unsafe partial class RtcEngineInternalInvoker : RtcEngineInternal {
	
        /// <summary>
        /// The JNI signature "(ILjava/lang/String;I)I" reads as int, String, int, returning int,
        /// and it must match the key string passed to the invoke call below so that the lookup
        /// finds the same Java method.
        /// </summary>
        [Register ("preloadEffect", "(ILjava/lang/String;I)I", "GetPreloadEffect_ILjava_lang_String_IHandler")]
        public override int PreloadEffect (int soundId, string? filePath, int startPos)
        {
            // Creates a Java string holding a copy of filePath as a local reference, which this
            // method owns and must delete in the finally block.
            var native_filePath = JNIEnv.NewString (filePath);
            try {
                // The argument block lives on the stack and is freed on return, which is why the
                // class is unsafe; its slots must stay in the Java parameter order (int, String,
                // int).
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (soundId);
                __args [1] = new JniArgumentValue (native_filePath);
                __args [2] = new JniArgumentValue (startPos);
                // The key combines the Java method name and signature; the call dispatches
                // virtually on the Java object wrapped by this instance and returns its int result
                // unchanged.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("preloadEffect.(ILjava/lang/String;I)I", this, __args);
            } finally {
                // Runs whether the call returned or threw, so each call releases its local string
                // reference and local references do not pile up across repeated calls.
                JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// Byte-array overload: the Java side gets a fresh Java byte[] copied from data rather than
        /// the managed array itself, and lengthInByte is passed through without being checked
        /// against data.Length.
        /// </summary>
        [Register ("pullPlaybackAudioFrame", "([BI)I", "GetPullPlaybackAudioFrame_arrayBIHandler")]
        public override int PullPlaybackAudioFrame (byte[]? data, int lengthInByte)
        {
            // Copies the managed bytes into a new Java array, so whatever the Java method writes
            // lands in this copy and not in data.
            var native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (lengthInByte);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pullPlaybackAudioFrame.([BI)I", this, __args);
            } finally {
                // The copy back is how the caller sees the pulled audio: the bytes written into
                // the Java array are copied into data after the call. When data is null no Java
                // array is copied back or deleted.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
			// Keeps the managed array reachable until the Java call and the copy back have
			// finished.
			GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// ByteBuffer overload: no bytes are copied. The buffer's own Java handle is passed, so the
        /// Java side reads and writes the same buffer object the caller holds, and a null buffer is
        /// passed as a Java null.
        /// </summary>
        [Register ("pullPlaybackAudioFrame", "(Ljava/nio/ByteBuffer;I)I", "GetPullPlaybackAudioFrame_Ljava_nio_ByteBuffer_IHandler")]
        public override int PullPlaybackAudioFrame (ByteBuffer? data, int lengthInByte)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The cast to Java.Lang.Object exposes Handle; IntPtr.Zero is the JNI null
                // reference.
                __args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                __args [1] = new JniArgumentValue (lengthInByte);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pullPlaybackAudioFrame.(Ljava/nio/ByteBuffer;I)I", this, __args);
            } finally {
			GC.KeepAlive (data);
            }
        }

		/// <summary>
		/// Same copy-in, call, copy-back sequence as the byte-array pull overload, with a long
		/// timestamp (J in the signature) as the second argument.
		/// </summary>
		[Obsolete ("deprecated")]
        [Register ("pushExternalAudioFrame", "([BJ)I", "GetPushExternalAudioFrame_arrayBJHandler")]
        public override int PushExternalAudioFrame (byte[]? data, long timestamp)
        {
            var native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (timestamp);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.([BJ)I", this, __args);
            } finally {
                if (data != null) {
                    // The array is copied back here too, although this call only reads the bytes;
                    // the copy back leaves data holding whatever the Java array holds after the
                    // call.
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
			GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Signature "([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I" maps to byte[], long, int,
        /// int, the nested Constants.BytesPerSample Java type ($ marks a nested class), and int;
        /// the six slots below follow that order.
        /// </summary>
        [Register ("pushExternalAudioFrame", "([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
        public override int PushExternalAudioFrame (byte[]? data, long timestamp, int sampleRate, int channels, Constants.BytesPerSample? bytesPerSample, int trackId)
        {
            var native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (timestamp);
                __args [2] = new JniArgumentValue (sampleRate);
                __args [3] = new JniArgumentValue (channels);
                // bytesPerSample is a Java-bound object, so its existing handle is passed without
                // conversion; a null value reaches Java as null.
                __args [4] = new JniArgumentValue ((bytesPerSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytesPerSample).Handle);
                __args [5] = new JniArgumentValue (trackId);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", this, __args);
            } finally {
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
			// Both managed wrappers whose handles went into the argument block are kept alive, so
			// neither can be collected while Java still uses the reference.
			GC.KeepAlive (data);
			GC.KeepAlive (bytesPerSample);
            }
        }

		/// <summary>
		/// ByteBuffer variant of the push with a track id; like the other buffer overloads it
		/// passes the buffer by handle, so no copy is made and there is nothing to copy back.
		/// </summary>
		[Obsolete ("deprecated")]
        [Register ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JI)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIHandler")]
        public override int PushExternalAudioFrame (ByteBuffer? data, long timestamp, int trackId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                __args [1] = new JniArgumentValue (timestamp);
                __args [2] = new JniArgumentValue (trackId);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.(Ljava/nio/ByteBuffer;JI)I", this, __args);
            } finally {
			GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Buffer form of the six-argument push: same argument order as the byte-array form, but
        /// there is no local reference to delete, so the finally block only keeps data and
        /// bytesPerSample alive.
        /// </summary>
        [Register ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
        public override int PushExternalAudioFrame (ByteBuffer? data, long timestamp, int sampleRate, int channels, Constants.BytesPerSample? bytesPerSample, int trackId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                __args [1] = new JniArgumentValue (timestamp);
                __args [2] = new JniArgumentValue (sampleRate);
                __args [3] = new JniArgumentValue (channels);
                __args [4] = new JniArgumentValue ((bytesPerSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytesPerSample).Handle);
                __args [5] = new JniArgumentValue (trackId);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I", this, __args);
            } finally {
			GC.KeepAlive (data);
			GC.KeepAlive (bytesPerSample);
            }
        }

        /// <summary>
        /// Passes both the buffer and the frame-info wrapper by handle; frameInfo exposes Handle
        /// directly, so it needs no cast, unlike the ByteBuffer.
        /// </summary>
        [Register ("pushExternalEncodedVideoFrame", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I", "GetPushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_Handler")]
        public override int PushExternalEncodedVideoFrame (ByteBuffer? data, EncodedVideoFrameInfo? frameInfo)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                __args [1] = new JniArgumentValue ((frameInfo == null) ? IntPtr.Zero : frameInfo.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalEncodedVideoFrame.(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I", this, __args);
            } finally {
			GC.KeepAlive (data);
			GC.KeepAlive (frameInfo);
            }
        }

        /// <summary>
        /// The Java method returns Z (boolean), so this uses the boolean invoke variant, and the
        /// result is the Java boolean as a C# bool.
        /// </summary>
        [Register ("pushExternalVideoFrame", "(Lio/agora/base/VideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_base_VideoFrame_Handler")]
        public override bool PushExternalVideoFrame (VideoFrame? frame)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
                // The key must use the VideoFrame signature; this name has a second overload
                // below, and the signature alone tells the two apart.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("pushExternalVideoFrame.(Lio/agora/base/VideoFrame;)Z", this, __args);
            } finally {
			GC.KeepAlive (frame);
            }
        }

		/// <summary>
		/// Overload taking the other frame type; it differs from the one above only in the
		/// parameter type in the signature and key.
		/// </summary>
		[Obsolete ("deprecated")]
        [Register ("pushExternalVideoFrame", "(Lio/agora/rtc2/video/AgoraVideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_Handler")]
        public override bool PushExternalVideoFrame (AgoraVideoFrame? frame)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("pushExternalVideoFrame.(Lio/agora/rtc2/video/AgoraVideoFrame;)Z", this, __args);
            } finally {
			GC.KeepAlive (frame);
            }
        }

        /// <summary>
        /// Takes no arguments and returns a Java array of CodecCapInfo objects, converted to a
        /// managed array.
        /// </summary>
        [Register ("queryCodecCapability", "()[Lio/agora/rtc2/video/CodecCapInfo;", "GetQueryCodecCapabilityHandler")]
        public override CodecCapInfo[]? QueryCodecCapability ()
        {
            // The object call returns a local reference to the Java array. Passing
            // TransferLocalRef gives that reference to JNIEnv.GetArray, which builds the
            // CodecCapInfo[] and releases it, so no finally block is needed here.
            return (CodecCapInfo[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("queryCodecCapability.()[Lio/agora/rtc2/video/CodecCapInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (CodecCapInfo));
        }

        /// <summary>
        /// Calls that take no arguments pass null instead of an argument block, so there is nothing
        /// to allocate or release.
        /// </summary>
        [Register ("queryScreenCaptureCapability", "()I", "GetQueryScreenCaptureCapabilityHandler")]
        public override int QueryScreenCaptureCapability ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("queryScreenCaptureCapability.()I", this, null);
        }

        /// <summary>
        /// Two string parameters around an int: each string gets its own local reference, and both
        /// are deleted in the finally block.
        /// </summary>
        [Register ("rate", "(Ljava/lang/String;ILjava/lang/String;)I", "GetRate_Ljava_lang_String_ILjava_lang_String_Handler")]
        public override int Rate (string? callId, int rating, string? description)
        {
            // Both strings are converted before the try block; if the first conversion succeeds
            // and the second throws, the first reference is not deleted by this method.
            var native_callId = JNIEnv.NewString (callId);
            var native_description = JNIEnv.NewString (description);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_callId);
                __args [1] = new JniArgumentValue (rating);
                __args [2] = new JniArgumentValue (native_description);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("rate.(Ljava/lang/String;ILjava/lang/String;)I", this, __args);
            } finally {
                // Deletes the string references unconditionally, unlike the array methods, which
                // guard on null.
                JNIEnv.DeleteLocalRef (native_callId);
                JNIEnv.DeleteLocalRef (native_description);
            }
        }

        /// <summary>
        /// Registers an observer together with its config; both go to Java by handle, so the Java
        /// side keeps a reference to the same Java peer objects the caller passed.
        /// </summary>
        [Register ("registerAudioEncodedFrameObserver", "(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I", "GetRegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_Handler")]
        public override int RegisterAudioEncodedFrameObserver (AudioEncodedFrameObserverConfig? config, IAudioEncodedFrameObserver? observer)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : config.Handle);
                // The observer is an interface, so it is cast to Java.Lang.Object to reach Handle;
                // an implementation that does not derive from Java.Lang.Object would throw
                // InvalidCastException here, before the Java call.
                __args [1] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("registerAudioEncodedFrameObserver.(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I", this, __args);
            } finally {
			GC.KeepAlive (config);
			GC.KeepAlive (observer);
            }
        }

        /// <summary>
        /// Single-observer registration: one argument slot holding the observer's handle, or null,
        /// passed through to Java as is.
        /// </summary>
        [Register ("registerAudioFrameObserver", "(Lio/agora/rtc2/IAudioFrameObserver;)I", "GetRegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_Handler")]
        public override int RegisterAudioFrameObserver (IAudioFrameObserver? observer)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("registerAudioFrameObserver.(Lio/agora/rtc2/IAudioFrameObserver;)I", this, __args);
            } finally {
			GC.KeepAlive (observer);
            }
        }

        /// <summary>
        /// Same pattern as the other observer registrations, with an interface cast to reach the
        /// Java handle.
        /// </summary>
        [Register ("registerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
        public override int RegisterAudioSpectrumObserver (IAudioSpectrumObserver? observer)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("registerAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", this, __args);
            } finally {
			GC.KeepAlive (observer);
            }
        }

        /// <summary>
        /// Mixes two converted strings with an object passed by handle, so the finally block must
        /// both delete local references and keep sourceType alive.
        /// </summary>
        [Register ("registerExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetRegisterExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
        public override int RegisterExtension (string? provider, string? extension, Constants.MediaSourceType? sourceType)
        {
            var native_provider = JNIEnv.NewString (provider);
            var native_extension = JNIEnv.NewString (extension);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_provider);
                __args [1] = new JniArgumentValue (native_extension);
                __args [2] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("registerExtension.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_provider);
                JNIEnv.DeleteLocalRef (native_extension);
			// Only sourceType needs keeping alive; the two strings are plain local references
			// owned by this method and are deleted just above.
			GC.KeepAlive (sourceType);
            }
        }

        /// <summary>
        /// Two strings converted to local references and passed in order (appId, then userAccount);
        /// each is deleted after the call.
        /// </summary>
        [Register ("registerLocalUserAccount", "(Ljava/lang/String;Ljava/lang/String;)I", "GetRegisterLocalUserAccount_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override int RegisterLocalUserAccount (string? appId, string? userAccount)
        {
            var native_appId = JNIEnv.NewString (appId);
            var native_userAccount = JNIEnv.NewString (userAccount);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_appId);
                __args [1] = new JniArgumentValue (native_userAccount);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("registerLocalUserAccount.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_appId);
                JNIEnv.DeleteLocalRef (native_userAccount);
            }
        }

        /// <summary>
        /// The observer goes by handle and type goes as a plain int; only the observer needs to be
        /// kept alive.
        /// </summary>
        [Register ("registerMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetRegisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
        public override int RegisterMediaMetadataObserver (IMetadataObserver? observer, int type)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
                __args [1] = new JniArgumentValue (type);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("registerMediaMetadataObserver.(Lio/agora/rtc2/IMetadataObserver;I)I", this, __args);
            } finally {
			GC.KeepAlive (observer);
            }
        }

        /// <summary>
        /// The parameter is named receiver, but it is handled like the other observers: cast, pass
        /// the handle, keep it alive.
        /// </summary>
        [Register ("registerVideoEncodedFrameObserver", "(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I", "GetRegisterVideoEncodedFrameObserver_Lio_agora_rtc2_video_IVideoEncodedFrameObserver_Handler")]
        public override int RegisterVideoEncodedFrameObserver (IVideoEncodedFrameObserver? receiver)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((receiver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) receiver).Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("registerVideoEncodedFrameObserver.(Lio/agora/rtc2/video/IVideoEncodedFrameObserver;)I", this, __args);
            } finally {
			GC.KeepAlive (receiver);
            }
        }

        /// <summary>
        /// Video frame observer registration, with the same single-handle pattern as the audio
        /// observer methods.
        /// </summary>
        [Register ("registerVideoFrameObserver", "(Lio/agora/rtc2/video/IVideoFrameObserver;)I", "GetRegisterVideoFrameObserver_Lio_agora_rtc2_video_IVideoFrameObserver_Handler")]
        public override int RegisterVideoFrameObserver (IVideoFrameObserver? observer)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("registerVideoFrameObserver.(Lio/agora/rtc2/video/IVideoFrameObserver;)I", this, __args);
            } finally {
			GC.KeepAlive (observer);
            }
        }

        /// <summary>
        /// Converts the token to a Java string local reference, then deletes that reference after
        /// the call.
        /// </summary>
        [Register ("renewToken", "(Ljava/lang/String;)I", "GetRenewToken_Ljava_lang_String_Handler")]
        public override int RenewToken (string? token)
        {
            var native_token = JNIEnv.NewString (token);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_token);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("renewToken.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
            }
        }

        /// <summary>
        /// The resume methods below take no arguments and return the Java int result directly.
        /// </summary>
        [Register ("resumeAllChannelMediaRelay", "()I", "GetResumeAllChannelMediaRelayHandler")]
        public override int ResumeAllChannelMediaRelay ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAllChannelMediaRelay.()I", this, null);
        }

        [Register ("resumeAllEffects", "()I", "GetResumeAllEffectsHandler")]
        public override int ResumeAllEffects ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAllEffects.()I", this, null);
        }

        [Register ("resumeAudio", "()I", "GetResumeAudioHandler")]
        public override int ResumeAudio ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAudio.()I", this, null);
        }

        [Register ("resumeAudioMixing", "()I", "GetResumeAudioMixingHandler")]
        public override int ResumeAudioMixing ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeAudioMixing.()I", this, null);
        }

        /// <summary>
        /// An int-only call needs no try/finally, because no local reference or wrapper must
        /// outlive the invocation.
        /// </summary>
        [Register ("resumeEffect", "(I)I", "GetResumeEffect_IHandler")]
        public override int ResumeEffect (int soundId)
        {
            // The single int soundId goes in slot 0, matching signature "(I)I".
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (soundId);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("resumeEffect.(I)I", this, __args);
        }

        [Register ("selectAudioTrack", "(I)I", "GetSelectAudioTrack_IHandler")]
        public override int SelectAudioTrack (int audioIndex)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (audioIndex);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("selectAudioTrack.(I)I", this, __args);
        }

        /// <summary>
        /// Four strings and one int; slots 0 to 3 hold the string references in parameter order,
        /// and the int goes last in slot 4.
        /// </summary>
        [Register ("sendCustomReportMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetSendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public override int SendCustomReportMessage (string? id, string? category, string? e, string? label, int value)
        {
            var native_id = JNIEnv.NewString (id);
            var native_category = JNIEnv.NewString (category);
            // The parameter named e is converted like the others and lands in slot 2.
            var native_e = JNIEnv.NewString (e);
            var native_label = JNIEnv.NewString (label);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_id);
                __args [1] = new JniArgumentValue (native_category);
                __args [2] = new JniArgumentValue (native_e);
                __args [3] = new JniArgumentValue (native_label);
                __args [4] = new JniArgumentValue (value);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("sendCustomReportMessage.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
            } finally {
                // All four local references are released, whether the call returned or threw.
                JNIEnv.DeleteLocalRef (native_id);
                JNIEnv.DeleteLocalRef (native_category);
                JNIEnv.DeleteLocalRef (native_e);
                JNIEnv.DeleteLocalRef (native_label);
            }
        }

        /// <summary>
        /// The argument order here is int first, then byte[] ("(I[B)I"), the reverse of the pull
        /// and push array methods, so slot 0 holds streamId.
        /// </summary>
        [Register ("sendStreamMessage", "(I[B)I", "GetSendStreamMessage_IarrayBHandler")]
        public override int SendStreamMessage (int streamId, byte[]? message)
        {
            var native_message = JNIEnv.NewArray (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (streamId);
                __args [1] = new JniArgumentValue (native_message);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("sendStreamMessage.(I[B)I", this, __args);
            } finally {
                // The message bytes are copied back from the Java array into message before it is
                // released; with a null message neither step runs.
                if (message != null) {
                    JNIEnv.CopyArray (native_message, message);
                    JNIEnv.DeleteLocalRef (native_message);
                }
			GC.KeepAlive (message);
            }
        }

        /// <summary>
        /// The boolean maps to JNI Z and the int to I, in that order, with no references involved.
        /// </summary>
        [Register ("setAINSMode", "(ZI)I", "GetSetAINSMode_ZIHandler")]
        public override int SetAINSMode (bool enabled, int mode)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (enabled);
            __args [1] = new JniArgumentValue (mode);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("setAINSMode.(ZI)I", this, __args);
        }

        /// <summary>
        /// One string converted to a local reference, followed by an int uid, matching
        /// "(Ljava/lang/String;I)I".
        /// </summary>
        [Register ("setAVSyncSource", "(Ljava/lang/String;I)I", "GetSetAVSyncSource_Ljava_lang_String_IHandler")]
        public override int SetAVSyncSource (string? channelId, int uid)
        {
            var native_channelId = JNIEnv.NewString (channelId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_channelId);
                __args [1] = new JniArgumentValue (uid);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("setAVSyncSource.(Ljava/lang/String;I)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_channelId);
            }
        }

        /// <summary>
        /// Three ints passed by value in the order preset, param1, param2, with no cleanup needed.
        /// </summary>
        [Register ("setAudioEffectParameters", "(III)I", "GetSetAudioEffectParameters_IIIHandler")]
        public override int SetAudioEffectParameters (int preset, int param1, int param2)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (preset);
            __args [1] = new JniArgumentValue (param1);
            __args [2] = new JniArgumentValue (param2);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioEffectParameters.(III)I", this, __args);
        }

        /// <summary>
        /// A single int preset is passed and the Java int result is returned.
        /// </summary>
        [Register ("setAudioEffectPreset", "(I)I", "GetSetAudioEffectPreset_IHandler")]
        public override int SetAudioEffectPreset (int preset)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (preset);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("setAudioEffectPreset.(I)I", this, __args);
        }
	}
}
