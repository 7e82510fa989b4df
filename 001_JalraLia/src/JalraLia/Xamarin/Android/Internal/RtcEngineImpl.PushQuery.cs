/*
 * Bridges a managed class to the Java methods that push external audio, encoded video and raw
 * video frames, query codec and screen-capture capability, submit a rating, and register audio
 * observers. Each Java method has up to three parts. A static handler getter builds and caches a
 * delegate for the static n_ callback. The n_ callback turns the raw JNI handles Java passes in
 * into managed objects and calls the public virtual member, so a managed override runs. The public
 * override packs its arguments into JniArgumentValue slots and invokes the Java method through
 * _members, using a name-plus-signature key.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	public partial class RtcEngineImpl {

#pragma warning disable 0169
		/// <summary>
		/// Java calls this when pushExternalAudioFrame runs on an object backed by this managed
		/// type. The first parameter is the JNI environment, and the second is the Java object the
		/// managed peer is looked up for. The rest are the Java arguments in signature order, with
		/// object references as raw nint handles and primitives passed as is.
		/// </summary>
		static int n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_I (nint jnienv, nint native__this, nint native_data, long timestamp, int sampleRate, int channels, nint native_bytesPerSample, int trackId)
		{
			// DoNotTransfer means the handles belong to the JNI call frame, so the wrappers
			// obtained here must not delete them. Java frees them when the call returns.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			// The bytes-per-sample value arrives as a Java object reference, not an int, so it is
			// wrapped like any other object.
			var bytesPerSample = global::Java.Lang.Object.GetObject<Constants.BytesPerSample> (native_bytesPerSample, JniHandleOwnership.DoNotTransfer);
			// The override's int goes back to Java unchanged as the jint result.
			int __ret = __this.PushExternalAudioFrame (data, timestamp, sampleRate, channels, bytesPerSample, trackId);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
		
		public unsafe override int PushExternalAudioFrame (Java.Nio.ByteBuffer data, long timestamp, int sampleRate, int channels, global::JalraLia.Xamarin.Android.Constants.BytesPerSample bytesPerSample, int trackId)
		{
			// The name and signature together form the key _members uses to find the Java method.
			// A typo here makes the lookup fail at run time, not at compile time.
			const string __id = "pushExternalAudioFrame.(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I";

			try {
				// Six stack slots, one per Java parameter, in signature order. stackalloc avoids a
				// heap allocation on each pushed frame. The slots must match the signature exactly
				// in order and type.
				var __args = stackalloc JniArgumentValue [6];
				// A null buffer is sent as a zero handle, which Java receives as null. Otherwise
				// the peer's JNI handle is passed.
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// Passed as a 64-bit long, matching the J in the signature.
				__args [1] = new JniArgumentValue (timestamp);
				__args [2] = new JniArgumentValue (sampleRate);
				__args [3] = new JniArgumentValue (channels);
				__args [4] = new JniArgumentValue ((bytesPerSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytesPerSample).Handle);
				__args [5] = new JniArgumentValue (trackId);
				// Calls the Java method virtually and returns its jint result as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrappers reachable until the Java call ends. Otherwise the GC
				// could collect or finalize them once Handle has been read, and Java would hold a
				// handle to a freed peer.
				GC.KeepAlive (data);
				GC.KeepAlive (bytesPerSample);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the encoded-video callback. It is created when the cached field
		/// is null and reused on later requests.
		/// </summary>
		static Delegate GetPushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_Handler ()
		{
			if (cb_pushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ == null)
				cb_pushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_PushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_);
			return cb_pushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_;
		}

		/// <summary>
		/// Java entry point for pushExternalEncodedVideoFrame. It wraps the buffer and frame-info
		/// handles without taking ownership and forwards them to the virtual managed method.
		/// </summary>
		static int n_PushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_ (nint jnienv, nint native__this, nint native_data, nint native_frameInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			var frameInfo = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo> (native_frameInfo, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed override returns is handed back to Java as its int result.
			int __ret = __this.PushExternalEncodedVideoFrame (data, frameInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature reads ByteBuffer, then the encoded frame-info object, returning I (int). It
		/// has two object parameters and no primitives.
		/// </summary>
		[global::Android.Runtime.Register ("pushExternalEncodedVideoFrame", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I", "GetPushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_Handler")]
		
		public unsafe override int PushExternalEncodedVideoFrame (Java.Nio.ByteBuffer data, global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo frameInfo)
		{
			// This key must stay identical to the signature in the Register attribute above.
			const string __id = "pushExternalEncodedVideoFrame.(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I";

			try {
				// Two slots, for the buffer and the frame info, both object handles.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// A null frameInfo becomes a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue ((frameInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameInfo).Handle);
				// Returns Java's int result directly.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both object arguments are kept alive until the call returns, because their raw
				// handles are in use.
				GC.KeepAlive (data);
				GC.KeepAlive (frameInfo);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the Ex variant. It is cached in its own field and separate from the
		/// non-Ex delegate, because the callback takes an extra int.
		/// </summary>
		static Delegate GetPushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_IHandler ()
		{
			if (cb_pushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I == null)
				cb_pushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_PushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I);
			return cb_pushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I;
		}

		/// <summary>
		/// Same as the non-Ex callback, plus the track id, which Java passes as a plain int.
		/// </summary>
		static int n_PushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_I (nint jnienv, nint native__this, nint native_data, nint native_frameInfo, int videoTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer);
			var frameInfo = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo> (native_frameInfo, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PushExternalEncodedVideoFrameEx (data, frameInfo, videoTrackId);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature reads ByteBuffer, frame-info object, I (the track id), returning I. That gives
		/// three slots below.
		/// </summary>
		[global::Android.Runtime.Register ("pushExternalEncodedVideoFrameEx", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;I)I", "GetPushExternalEncodedVideoFrameEx_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_IHandler")]
		
		public unsafe override int PushExternalEncodedVideoFrameEx (Java.Nio.ByteBuffer data, global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo frameInfo, int videoTrackId)
		{
			const string __id = "pushExternalEncodedVideoFrameEx.(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;I)I";

			try {
				// Three slots, with the track id last to follow the signature order.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue ((frameInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameInfo).Handle);
				// A primitive int needs no handle conversion and no KeepAlive.
				__args [2] = new JniArgumentValue (videoTrackId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (data);
				// Only the two object arguments need keeping alive; the int is already copied into
				// its slot.
				GC.KeepAlive (frameInfo);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the first pushExternalVideoFrame overload, which takes the base
		/// VideoFrame type.
		/// </summary>
		static Delegate GetPushExternalVideoFrame_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_pushExternalVideoFrame_Lio_agora_base_VideoFrame_ == null)
				cb_pushExternalVideoFrame_Lio_agora_base_VideoFrame_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PushExternalVideoFrame_Lio_agora_base_VideoFrame_);
			return cb_pushExternalVideoFrame_Lio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// Wraps the frame handle as the base VideoFrame type, which chooses this overload over the
		/// other frame type.
		/// </summary>
		static bool n_PushExternalVideoFrame_Lio_agora_base_VideoFrame_ (nint jnienv, nint native__this, nint native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var frame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			// The managed bool becomes Java's jboolean result.
			bool __ret = __this.PushExternalVideoFrame (frame);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Z in the signature marks a boolean return, so the call below uses the Boolean invoke
		/// variant.
		/// </summary>
		[global::Android.Runtime.Register ("pushExternalVideoFrame", "(Lio/agora/base/VideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_base_VideoFrame_Handler")]
		
		public unsafe override bool PushExternalVideoFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame frame)
		{
			// This key and the one for the other overload share the method name. Only the
			// parameter type in the signature tells them apart, so it selects the right Java
			// overload.
			const string __id = "pushExternalVideoFrame.(Lio/agora/base/VideoFrame;)Z";

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null frame becomes a zero handle and is sent to Java as null.
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// InvokeVirtualBooleanMethod matches the Z return. Using the Int32 variant would
				// call a different JNI entry and not match the declared return.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the frame's peer reachable while Java uses its handle.
				GC.KeepAlive (frame);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the second overload, which takes the other frame type. It uses its
		/// own cache field so the two overloads do not share a delegate.
		/// </summary>
		static Delegate GetPushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_Handler ()
		{
			if (cb_pushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_ == null)
				cb_pushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_);
			return cb_pushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_;
		}

		/// <summary>
		/// Same shape as the base-frame callback, but the handle is wrapped as the other frame
		/// type.
		/// </summary>
		static bool n_PushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_ (nint jnienv, nint native__this, nint native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var frame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.AgoraVideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PushExternalVideoFrame (frame);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Java method name as the overload above with a different parameter type. The
		/// signature string is what keeps the two registrations apart.
		/// </summary>
		[global::Android.Runtime.Register ("pushExternalVideoFrame", "(Lio/agora/rtc2/video/AgoraVideoFrame;)Z", "GetPushExternalVideoFrame_Lio_agora_rtc2_video_AgoraVideoFrame_Handler")]
		
		public unsafe override bool PushExternalVideoFrame (global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame frame)
		{
			// The signature here must stay distinct from the base-frame overload's key, or calls
			// would reach the wrong Java method.
			const string __id = "pushExternalVideoFrame.(Lio/agora/rtc2/video/AgoraVideoFrame;)Z";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// Also returns Z, so the Boolean invoke is used here as well.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (frame);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for pushExternalVideoFrameEx with the base frame type. Unlike the non-Ex
		/// overloads, this callback returns int.
		/// </summary>
		static Delegate GetPushExternalVideoFrameEx_Lio_agora_base_VideoFrame_IHandler ()
		{
			if (cb_pushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I == null)
				cb_pushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I);
			return cb_pushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I;
		}

		/// <summary>
		/// Java entry point that forwards the base frame and the int track id to the managed Ex
		/// override.
		/// </summary>
		static int n_PushExternalVideoFrameEx_Lio_agora_base_VideoFrame_I (nint jnienv, nint native__this, nint native_frame, int videoTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var frame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PushExternalVideoFrameEx (frame, videoTrackId);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature reads the base frame object, then I (track id), returning I. Compare the
		/// non-Ex form, which returns Z.
		/// </summary>
		[global::Android.Runtime.Register ("pushExternalVideoFrameEx", "(Lio/agora/base/VideoFrame;I)I", "GetPushExternalVideoFrameEx_Lio_agora_base_VideoFrame_IHandler")]
		
		public unsafe override int PushExternalVideoFrameEx (global::JalraLia.Xamarin.Android.Base.VideoFrame frame, int videoTrackId)
		{
			const string __id = "pushExternalVideoFrameEx.(Lio/agora/base/VideoFrame;I)I";

			try {
				// Two slots: the frame handle, then the track id.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue (videoTrackId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (frame);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the Ex overload taking the other frame type, cached separately from
		/// the base-frame Ex delegate.
		/// </summary>
		static Delegate GetPushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_IHandler ()
		{
			if (cb_pushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I == null)
				cb_pushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I);
			return cb_pushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I;
		}

		/// <summary>
		/// Same as the base-frame Ex callback, except for the frame wrapper type.
		/// </summary>
		static int n_PushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_I (nint jnienv, nint native__this, nint native_frame, int videoTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var frame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.AgoraVideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PushExternalVideoFrameEx (frame, videoTrackId);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The parameter type in the signature, not the name, separates this overload from the
		/// base-frame Ex one.
		/// </summary>
		[global::Android.Runtime.Register ("pushExternalVideoFrameEx", "(Lio/agora/rtc2/video/AgoraVideoFrame;I)I", "GetPushExternalVideoFrameEx_Lio_agora_rtc2_video_AgoraVideoFrame_IHandler")]
		
		public unsafe override int PushExternalVideoFrameEx (global::JalraLia.Xamarin.Android.Video.AgoraVideoFrame frame, int videoTrackId)
		{
			const string __id = "pushExternalVideoFrameEx.(Lio/agora/rtc2/video/AgoraVideoFrame;I)I";

			try {
				// Frame handle first, track id second, as the signature requires.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new JniArgumentValue (videoTrackId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (frame);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the codec-capability query. The callback takes no arguments besides
		/// the environment and the target object.
		/// </summary>
		static Delegate GetQueryCodecCapabilityHandler ()
		{
			if (cb_queryCodecCapability == null)
				cb_queryCodecCapability = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_QueryCodecCapability);
			return cb_queryCodecCapability;
		}

		/// <summary>
		/// Returns an nint because the managed array result has to go back to Java as a new Java
		/// array reference.
		/// </summary>
		static nint n_QueryCodecCapability (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the managed CodecCapInfo array returned by the
			// override and hands its handle to Java.
			return global::Android.Runtime.JNIEnv.NewArray (__this.QueryCodecCapability ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("queryCodecCapability", "()[Lio/agora/rtc2/video/CodecCapInfo;", "GetQueryCodecCapabilityHandler")]
		
		public unsafe override global::JalraLia.Xamarin.Android.Video.CodecCapInfo[] QueryCodecCapability ()
		{
			// "()" means no parameters; the result is an array of CodecCapInfo objects.
			const string __id = "queryCodecCapability.()[Lio/agora/rtc2/video/CodecCapInfo;";
			// Passes null for the arguments because the Java method takes none, so no slots are
			// allocated.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands ownership of the returned local reference to GetArray, which
			// releases it after building the managed array. GetArray returns a general array, so
			// it is cast to the typed array here.
			return (global::JalraLia.Xamarin.Android.Video.CodecCapInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Video.CodecCapInfo));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the screen-capture capability query, which returns a plain int.
		/// </summary>
		static Delegate GetQueryScreenCaptureCapabilityHandler ()
		{
			if (cb_queryScreenCaptureCapability == null)
				cb_queryScreenCaptureCapability = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_QueryScreenCaptureCapability);
			return cb_queryScreenCaptureCapability;
		}

		/// <summary>
		/// The int from the managed method goes straight back to Java, with no conversion needed.
		/// </summary>
		static int n_QueryScreenCaptureCapability (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QueryScreenCaptureCapability ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "()I" means no parameters and an int result.
		/// </summary>
		[global::Android.Runtime.Register ("queryScreenCaptureCapability", "()I", "GetQueryScreenCaptureCapabilityHandler")]
		
		public unsafe override int QueryScreenCaptureCapability ()
		{
			const string __id = "queryScreenCaptureCapability.()I";
			// No arguments, so null is passed and no try/finally is needed: there are no handles
			// to keep alive or free.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for rate. Its callback takes two string handles with an int between them.
		/// </summary>
		static Delegate GetRate_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_rate_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_rate_Ljava_lang_String_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_Rate_Ljava_lang_String_ILjava_lang_String_);
			return cb_rate_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Java strings arrive as object handles and are converted to managed strings before the
		/// call.
		/// </summary>
		static int n_Rate_Ljava_lang_String_ILjava_lang_String_ (nint jnienv, nint native__this, nint native_callId, int rating, nint native_description)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string without taking the reference,
			// which still belongs to the JNI frame.
			string callId = global::Android.Runtime.JNIEnv.GetString (native_callId, JniHandleOwnership.DoNotTransfer);
			string description = global::Android.Runtime.JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Rate (callId, rating, description);
			// The managed result returns to Java as its int.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature reads String, I (rating), String, returning I, which matches the three slots
		/// below.
		/// </summary>
		[global::Android.Runtime.Register ("rate", "(Ljava/lang/String;ILjava/lang/String;)I", "GetRate_Ljava_lang_String_ILjava_lang_String_Handler")]
		
		public unsafe override int Rate (string callId, int rating, string description)
		{
			// Key for the rate method, matching the Register signature.
			const string __id = "rate.(Ljava/lang/String;ILjava/lang/String;)I";

			// NewString makes new Java strings and returns local references this method owns. Both
			// are created before the try so that finally can delete them.
			var native_callId = global::Android.Runtime.JNIEnv.NewString (callId);
			var native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				// Three slots in signature order: call id, rating, description.
				var __args = stackalloc JniArgumentValue [3];
				// The slot holds the local reference created above, not a managed wrapper, so no
				// KeepAlive is needed for the strings.
				__args [0] = new JniArgumentValue (native_callId);
				__args [1] = new JniArgumentValue (rating);
				__args [2] = new JniArgumentValue (native_description);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the local references made by NewString. Without this they stay in the
				// thread's local reference table, which JNI limits, until control returns to Java.
				JNIEnv.DeleteLocalRef (native_callId);
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for registering the encoded-audio observer. The callback carries two
		/// object handles, the config and the observer.
		/// </summary>
		static Delegate GetRegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_Handler ()
		{
			if (cb_registerAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_ == null)
				cb_registerAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_RegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_);
			return cb_registerAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_;
		}

		/// <summary>
		/// Java entry point that wraps the config and the observer handles and forwards them to the
		/// managed registration method.
		/// </summary>
		static int n_RegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_ (nint jnienv, nint native__this, nint native_config, nint native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.AudioEncodedFrameObserverConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			// The observer is wrapped through its interface type, so any Java object implementing
			// that interface can be passed in.
			var observer = global::Java.Lang.Object.GetObject<IAudioEncodedFrameObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RegisterAudioEncodedFrameObserver (config, observer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature reads the config object, then the observer interface, returning I.
		/// </summary>
		[global::Android.Runtime.Register ("registerAudioEncodedFrameObserver", "(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I", "GetRegisterAudioEncodedFrameObserver_Lio_agora_rtc2_internal_AudioEncodedFrameObserverConfig_Lio_agora_rtc2_IAudioEncodedFrameObserver_Handler")]
		
		public unsafe override int RegisterAudioEncodedFrameObserver (global::JalraLia.Xamarin.Android.Internal.AudioEncodedFrameObserverConfig config, IAudioEncodedFrameObserver observer)
		{
			const string __id = "registerAudioEncodedFrameObserver.(Lio/agora/rtc2/internal/AudioEncodedFrameObserverConfig;Lio/agora/rtc2/IAudioEncodedFrameObserver;)I";

			try {
				var __args = stackalloc JniArgumentValue [2];
				// Config first, observer second. A null for either is sent as a zero handle.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				// Returns the int that the Java registration call reports.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps config and observer alive only for the length of this call.
				GC.KeepAlive (config);
				GC.KeepAlive (observer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for registering the audio-frame observer, with one object handle.
		/// </summary>
		static Delegate GetRegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_Handler ()
		{
			if (cb_registerAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_ == null)
				cb_registerAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_);
			return cb_registerAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_;
		}

		/// <summary>
		/// Wraps the single observer handle and forwards it to the managed
		/// RegisterAudioFrameObserver.
		/// </summary>
		static int n_RegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_ (nint jnienv, nint native__this, nint native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var observer = global::Java.Lang.Object.GetObject<IAudioFrameObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RegisterAudioFrameObserver (observer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: one observer interface argument, int result.
		/// </summary>
		[global::Android.Runtime.Register ("registerAudioFrameObserver", "(Lio/agora/rtc2/IAudioFrameObserver;)I", "GetRegisterAudioFrameObserver_Lio_agora_rtc2_IAudioFrameObserver_Handler")]
		
		public unsafe override int RegisterAudioFrameObserver (IAudioFrameObserver observer)
		{
			const string __id = "registerAudioFrameObserver.(Lio/agora/rtc2/IAudioFrameObserver;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				// The observer is cast to Java.Lang.Object to read its JNI handle, and null is
				// sent as a zero handle.
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the observer reachable while Java uses its handle during the call.
				GC.KeepAlive (observer);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for registering the spectrum observer, cached in its own field.
		/// </summary>
		static Delegate GetRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler ()
		{
			if (cb_registerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ == null)
				cb_registerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_);
			return cb_registerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
		}

		static int n_RegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ (nint jnienv, nint native__this, nint native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped as the spectrum observer interface from the Audio namespace.
			var observer = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.RegisterAudioSpectrumObserver (observer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: one spectrum observer argument, int result.
		/// </summary>
		[global::Android.Runtime.Register ("registerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
		
		public unsafe override int RegisterAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver observer)
		{
			const string __id = "registerAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A single slot holds the observer's handle, or zero when it is null.
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Like the other register calls, this holds the observer alive only until the Java
				// call returns.
				GC.KeepAlive (observer);
			}
		}
	}
}
