/*
 * Bridges a group of int-returning engine operations (starting screen capture, the stop
 * operations, camera switching and snapshots) between managed code and a Java class over JNI, in
 * both directions. Outbound, each public method packs its arguments into a stack-allocated
 * JniArgumentValue array and has _members invoke the Java method by name and JNI signature,
 * returning the Java int unchanged. Inbound, each static n_ method is the native callback Java
 * reaches for a managed override: it turns raw handles back into the managed peer and arguments,
 * then calls the virtual managed method. Each Get...Handler builds the delegate for that callback
 * once and caches it in a static cb_ field, and the Register attribute ties the Java name,
 * signature and handler together. Object arguments are held alive with GC.KeepAlive and Java
 * strings are released as local references after every call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
	/// <summary>
	/// <para>The <c>RtcEngineImpl</c> class. </para>
	/// </summary>
	/// <java-name>io/agora/rtc2/internal/RtcEngineImpl</java-name>
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {

		/// <summary>
		/// Native callback run when Java invokes startScreenCapture on an instance whose managed
		/// type overrides it; jnienv and native__this are raw JNI pointers that only mean something
		/// during this call.
		/// </summary>
		static int n_StartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI frame of this call, so
			// the wrapper returned here must not delete it.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parameters object arrives as a handle and is resolved to its managed wrapper
			// type before it is handed on.
			var parameters = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.ScreenCaptureParameters> (native_parameters, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so an override in a managed subclass runs here, and its int result
			// goes back to Java as is.
			int __ret = __this.StartScreenCapture (parameters);
			return __ret;
		}

		/// <summary>
		/// Named in the Register attribute below, so the runtime calls it when binding the Java
		/// native method to managed code; the delegate is created on first use and the static field
		/// returns the same instance afterwards.
		/// </summary>
		static Delegate GetStartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_Handler ()
		{
			// The check and the store are not locked, so concurrent first calls may each build a
			// delegate; both wrap the same static method, so whichever is kept behaves the same.
			if (cb_startScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_ == null)
				cb_startScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_);
			return cb_startScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_;
		}

		/// <summary>
		/// Links the Java method name, its JNI signature (one ScreenCaptureParameters object in,
		/// int out) and the handler method above.
		/// </summary>
		[global::Android.Runtime.Register ("startScreenCapture", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetStartScreenCapture_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public override unsafe int StartScreenCapture (global::JalraLia.Xamarin.Android.ScreenCaptureParameters? parameters)
		{
			// The try/finally makes the KeepAlive run even when the Java call throws.
			try {
				// One slot per Java parameter; stackalloc puts the array on this method's stack,
				// so it needs no freeing and must not outlive the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's JNI handle is passed.
				__args [0] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				// The key is the Java method name joined to its JNI signature with a dot; _members
				// resolves the method from it and calls it virtually on the Java object, so a
				// Java-side override also runs.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("startScreenCapture.(Lio/agora/rtc2/ScreenCaptureParameters;)I", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned, so its
				// finalizer cannot release the handle stored in __args while Java still reads it.
				global::System.GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Java-to-managed path for stopAllEffects; with no arguments, only the instance handle has
		/// to be resolved.
		/// </summary>
		static int n_StopAllEffects (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed StopAllEffects, which is an override here, so a further subclass
			// override wins.
			int __ret = __this.StopAllEffects ();
			return __ret;
		}

		/// <summary>
		/// Same lazy caching as the other handlers, in its own static field so each Java method
		/// keeps a distinct delegate.
		/// </summary>
		static Delegate GetStopAllEffectsHandler ()
		{
			if (cb_stopAllEffects == null)
				cb_stopAllEffects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopAllEffects);
			return cb_stopAllEffects;
		}

		/// <summary>
		/// Signature ()I: no parameters, int result.
		/// </summary>
		[global::Android.Runtime.Register ("stopAllEffects", "()I", "GetStopAllEffectsHandler")]
		public override unsafe int StopAllEffects ()
		{
			// With no parameters, null is passed in place of an argument array.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopAllEffects.()I", this, null);
		}

		/// <summary>
		/// Native callback for stopAllRemoteVideo; resolves the instance and forwards to the
		/// managed method.
		/// </summary>
		static int n_StopAllRemoteVideo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopAllRemoteVideo ();
			return __ret;
		}

		/// <summary>
		/// Returns the cached delegate for stopAllRemoteVideo, creating it the first time it is
		/// asked for.
		/// </summary>
		static Delegate GetStopAllRemoteVideoHandler ()
		{
			if (cb_stopAllRemoteVideo == null)
				cb_stopAllRemoteVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopAllRemoteVideo);
			return cb_stopAllRemoteVideo;
		}

		/// <summary>
		/// Marked virtual rather than override below, so this member starts a new virtual slot
		/// instead of overriding a base one; registration works the same either way.
		/// </summary>
		[global::Android.Runtime.Register ("stopAllRemoteVideo", "()I", "GetStopAllRemoteVideoHandler")]
		public virtual unsafe int StopAllRemoteVideo ()
		{
			// Result is the Java int, returned without translation.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopAllRemoteVideo.()I", this, null);
		}

		/// <summary>
		/// Callback for stopAudioMixing coming in from Java.
		/// </summary>
		static int n_StopAudioMixing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopAudioMixing ();
			return __ret;
		}

		/// <summary>
		/// Supplies the stopAudioMixing delegate from its static cache.
		/// </summary>
		static Delegate GetStopAudioMixingHandler ()
		{
			if (cb_stopAudioMixing == null)
				cb_stopAudioMixing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopAudioMixing);
			return cb_stopAudioMixing;
		}

		[global::Android.Runtime.Register ("stopAudioMixing", "()I", "GetStopAudioMixingHandler")]
		public override unsafe int StopAudioMixing ()
		{
			// Invokes the Java stopAudioMixing with no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopAudioMixing.()I", this, null);
		}

		/// <summary>
		/// Callback for stopAudioRecording; same resolve-then-forward shape as the other
		/// parameterless callbacks.
		/// </summary>
		static int n_StopAudioRecording (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopAudioRecording ();
			return __ret;
		}

		/// <summary>
		/// Lazily creates the stopAudioRecording delegate and keeps it in cb_stopAudioRecording.
		/// </summary>
		static Delegate GetStopAudioRecordingHandler ()
		{
			if (cb_stopAudioRecording == null)
				cb_stopAudioRecording = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopAudioRecording);
			return cb_stopAudioRecording;
		}

		/// <summary>
		/// Binds stopAudioRecording, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopAudioRecording", "()I", "GetStopAudioRecordingHandler")]
		public override unsafe int StopAudioRecording ()
		{
			// Calls the Java stopAudioRecording and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopAudioRecording.()I", this, null);
		}

		/// <summary>
		/// Callback for stopCameraCapture; the source type comes from Java as an object handle, not
		/// a primitive.
		/// </summary>
		static int n_StopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// VideoSourceType is a Java object, so it is resolved to its managed wrapper rather
			// than read as a number.
			var sourceType = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopCameraCapture (sourceType);
			return __ret;
		}

		static Delegate GetStopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Handler ()
		{
			// Caches the stopCameraCapture delegate on first request.
			if (cb_stopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_ == null)
				cb_stopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_);
			return cb_stopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_;
		}

		/// <summary>
		/// The $ in the signature marks VideoSourceType as a nested class of Constants.
		/// </summary>
		[global::Android.Runtime.Register ("stopCameraCapture", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopCameraCapture_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StopCameraCapture (global::JalraLia.Xamarin.Android.Constants.VideoSourceType? sourceType)
		{
			// try/finally so the source-type wrapper stays reachable through the whole call, even
			// when it throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes null as IntPtr.Zero; otherwise the handle of the enum-like Java object is
				// passed.
				__args [0] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				// Dispatches to the Java stopCameraCapture with the one object argument.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("stopCameraCapture.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				// Holds the sourceType wrapper alive until after the Java call returns.
				global::System.GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Callback for the parameterless stopChannelMediaRelay.
		/// </summary>
		static int n_StopChannelMediaRelay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopChannelMediaRelay ();
			return __ret;
		}

		/// <summary>
		/// Supplies and caches the stopChannelMediaRelay delegate.
		/// </summary>
		static Delegate GetStopChannelMediaRelayHandler ()
		{
			if (cb_stopChannelMediaRelay == null)
				cb_stopChannelMediaRelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopChannelMediaRelay);
			return cb_stopChannelMediaRelay;
		}

		/// <summary>
		/// Binds stopChannelMediaRelay, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopChannelMediaRelay", "()I", "GetStopChannelMediaRelayHandler")]
		public override unsafe int StopChannelMediaRelay ()
		{
			// Calls the Java stopChannelMediaRelay with no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopChannelMediaRelay.()I", this, null);
		}

		/// <summary>
		/// Callback for stopChannelMediaRelayEx, which also receives an RtcConnection handle.
		/// </summary>
		static int n_StopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The connection handle is resolved to its managed RtcConnection wrapper before the
			// call.
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopChannelMediaRelayEx (connection);
			return __ret;
		}

		static Delegate GetStopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			// Caches the delegate for stopChannelMediaRelayEx.
			if (cb_stopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_stopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_);
			return cb_stopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Signature takes one RtcConnection object and returns int.
		/// </summary>
		[global::Android.Runtime.Register ("stopChannelMediaRelayEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetStopChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StopChannelMediaRelayEx (global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// try/finally so the connection is kept alive on both the normal and the exception
			// path.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null connection is sent as a Java null; otherwise its handle is passed.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Calls the Java stopChannelMediaRelayEx with that single argument.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("stopChannelMediaRelayEx.(Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// Keeps the connection wrapper reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Callback for stopDirectCdnStreaming, with no arguments to convert.
		/// </summary>
		static int n_StopDirectCdnStreaming (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopDirectCdnStreaming ();
			return __ret;
		}

		/// <summary>
		/// Supplies the cached stopDirectCdnStreaming delegate.
		/// </summary>
		static Delegate GetStopDirectCdnStreamingHandler ()
		{
			if (cb_stopDirectCdnStreaming == null)
				cb_stopDirectCdnStreaming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopDirectCdnStreaming);
			return cb_stopDirectCdnStreaming;
		}

		/// <summary>
		/// Binds stopDirectCdnStreaming, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopDirectCdnStreaming", "()I", "GetStopDirectCdnStreamingHandler")]
		public override unsafe int StopDirectCdnStreaming ()
		{
			// Calls the Java stopDirectCdnStreaming and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopDirectCdnStreaming.()I", this, null);
		}

		/// <summary>
		/// Callback for stopEchoTest coming in from Java.
		/// </summary>
		static int n_StopEchoTest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopEchoTest ();
			return __ret;
		}

		/// <summary>
		/// Returns the stopEchoTest delegate, building it on first use.
		/// </summary>
		static Delegate GetStopEchoTestHandler ()
		{
			if (cb_stopEchoTest == null)
				cb_stopEchoTest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopEchoTest);
			return cb_stopEchoTest;
		}

		/// <summary>
		/// Binds stopEchoTest, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopEchoTest", "()I", "GetStopEchoTestHandler")]
		public override unsafe int StopEchoTest ()
		{
			// Calls the Java stopEchoTest with no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopEchoTest.()I", this, null);
		}

		/// <summary>
		/// Callback for stopEffect; soundId arrives as a plain JNI int and needs no conversion.
		/// </summary>
		static int n_StopEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards soundId unchanged to the managed StopEffect.
			int __ret = __this.StopEffect (soundId);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for the int-taking stopEffect callback.
		/// </summary>
		static Delegate GetStopEffect_IHandler ()
		{
			if (cb_stopEffect_I == null)
				cb_stopEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_StopEffect_I);
			return cb_stopEffect_I;
		}

		/// <summary>
		/// Signature (I)I: one int in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("stopEffect", "(I)I", "GetStopEffect_IHandler")]
		public override unsafe int StopEffect (int soundId)
		{
			// An int needs no reference handling, so unlike the object-taking methods there is no
			// try/finally here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The soundId value is stored directly in the single argument slot.
			__args [0] = new JniArgumentValue (soundId);
			// Calls the Java stopEffect with that soundId.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopEffect.(I)I", this, __args);
		}

		/// <summary>
		/// Callback for stopLastmileProbeTest.
		/// </summary>
		static int n_StopLastmileProbeTest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopLastmileProbeTest ();
			return __ret;
		}

		/// <summary>
		/// Supplies the cached stopLastmileProbeTest delegate.
		/// </summary>
		static Delegate GetStopLastmileProbeTestHandler ()
		{
			if (cb_stopLastmileProbeTest == null)
				cb_stopLastmileProbeTest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopLastmileProbeTest);
			return cb_stopLastmileProbeTest;
		}

		/// <summary>
		/// Binds stopLastmileProbeTest, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopLastmileProbeTest", "()I", "GetStopLastmileProbeTestHandler")]
		public override unsafe int StopLastmileProbeTest ()
		{
			// Calls the Java stopLastmileProbeTest and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopLastmileProbeTest.()I", this, null);
		}

		/// <summary>
		/// Callback for stopLocalVideoTranscoder.
		/// </summary>
		static int n_StopLocalVideoTranscoder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopLocalVideoTranscoder ();
			return __ret;
		}

		/// <summary>
		/// Builds on first use and then reuses the stopLocalVideoTranscoder delegate.
		/// </summary>
		static Delegate GetStopLocalVideoTranscoderHandler ()
		{
			if (cb_stopLocalVideoTranscoder == null)
				cb_stopLocalVideoTranscoder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopLocalVideoTranscoder);
			return cb_stopLocalVideoTranscoder;
		}

		/// <summary>
		/// Binds stopLocalVideoTranscoder, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopLocalVideoTranscoder", "()I", "GetStopLocalVideoTranscoderHandler")]
		public override unsafe int StopLocalVideoTranscoder ()
		{
			// Calls the Java stopLocalVideoTranscoder with no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopLocalVideoTranscoder.()I", this, null);
		}

		/// <summary>
		/// Callback for the parameterless overload of stopPreview; the overload taking a source
		/// type has its own callback below.
		/// </summary>
		static int n_StopPreview (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopPreview ();
			return __ret;
		}

		static Delegate GetStopPreviewHandler ()
		{
			if (cb_stopPreview == null)
				cb_stopPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopPreview);
			return cb_stopPreview;
		}

		/// <summary>
		/// Both Java overloads share the name stopPreview; the signature here, ()I, tells this one
		/// apart.
		/// </summary>
		[global::Android.Runtime.Register ("stopPreview", "()I", "GetStopPreviewHandler")]
		public override unsafe int StopPreview ()
		{
			// The signature in the key picks the no-argument Java overload.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopPreview.()I", this, null);
		}

		/// <summary>
		/// Callback for the stopPreview overload that receives a VideoSourceType.
		/// </summary>
		static int n_StopPreview_Lio_agora_rtc2_Constants_VideoSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceType)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the source-type handle to its managed wrapper, as in the camera-capture
			// callback.
			var sourceType = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution on the argument selects the one-parameter managed StopPreview.
			int __ret = __this.StopPreview (sourceType);
			return __ret;
		}

		static Delegate GetStopPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler ()
		{
			// Caches the delegate for this overload in its own field, so the two overloads never
			// share a callback.
			if (cb_stopPreview_Lio_agora_rtc2_Constants_VideoSourceType_ == null)
				cb_stopPreview_Lio_agora_rtc2_Constants_VideoSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StopPreview_Lio_agora_rtc2_Constants_VideoSourceType_);
			return cb_stopPreview_Lio_agora_rtc2_Constants_VideoSourceType_;
		}

		/// <summary>
		/// The signature with the Constants$VideoSourceType parameter picks this overload on the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.Register ("stopPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StopPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType? sourceType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the source type's handle, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				// Key includes the full signature so the one-argument Java overload is called.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("stopPreview.(Lio/agora/rtc2/Constants$VideoSourceType;)I", this, __args);
			} finally {
				// Keeps sourceType alive until the overload call returns.
				global::System.GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Callback for stopRecording with a channel id string, an int uid and a JNI boolean.
		/// </summary>
		static int n_StopRecording_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int uid, bool isLocal)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The channel id arrives as a Java string handle and is turned into a managed string;
			// DoNotTransfer leaves that reference to the JNI frame.
			var channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are forwarded in the same order the Java signature declares them.
			int __ret = __this.StopRecording (channelId, uid, isLocal);
			return __ret;
		}

		static Delegate GetStopRecording_Ljava_lang_String_IZHandler ()
		{
			// Caches the stopRecording delegate.
			if (cb_stopRecording_Ljava_lang_String_IZ == null)
				cb_stopRecording_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_I) n_StopRecording_Ljava_lang_String_IZ);
			return cb_stopRecording_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// Signature (Ljava/lang/String;IZ)I: a String, an int and a boolean, returning int.
		/// </summary>
		[global::Android.Runtime.Register ("stopRecording", "(Ljava/lang/String;IZ)I", "GetStopRecording_Ljava_lang_String_IZHandler")]
		public virtual unsafe int StopRecording (string? channelId, int uid, bool isLocal)
		{
			// Creates a Java string holding a new local reference; this happens before the try so
			// the finally always has that handle to delete.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			try {
				// Three slots, filled in signature order: String, int, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_channelId);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (isLocal);
				// Calls the Java stopRecording with all three arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("stopRecording.(Ljava/lang/String;IZ)I", this, __args);
			} finally {
				// Deletes the local reference in every case so repeated calls do not build up
				// references in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_channelId);
			}
		}

		/// <summary>
		/// Callback for stopRecordingDeviceTest.
		/// </summary>
		static int n_StopRecordingDeviceTest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopRecordingDeviceTest ();
			return __ret;
		}

		/// <summary>
		/// Supplies the cached stopRecordingDeviceTest delegate.
		/// </summary>
		static Delegate GetStopRecordingDeviceTestHandler ()
		{
			if (cb_stopRecordingDeviceTest == null)
				cb_stopRecordingDeviceTest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopRecordingDeviceTest);
			return cb_stopRecordingDeviceTest;
		}

		/// <summary>
		/// Binds stopRecordingDeviceTest, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopRecordingDeviceTest", "()I", "GetStopRecordingDeviceTestHandler")]
		public override unsafe int StopRecordingDeviceTest ()
		{
			// Calls the Java stopRecordingDeviceTest and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopRecordingDeviceTest.()I", this, null);
		}

		/// <summary>
		/// Callback for stopRemoteVideo; the uid arrives as a plain int.
		/// </summary>
		static int n_StopRemoteVideo_I (IntPtr jnienv, IntPtr native__this, int uid)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopRemoteVideo (uid);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for stopRemoteVideo.
		/// </summary>
		static Delegate GetStopRemoteVideo_IHandler ()
		{
			if (cb_stopRemoteVideo_I == null)
				cb_stopRemoteVideo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_StopRemoteVideo_I);
			return cb_stopRemoteVideo_I;
		}

		/// <summary>
		/// Like StopAllRemoteVideo, declared virtual rather than override below.
		/// </summary>
		[global::Android.Runtime.Register ("stopRemoteVideo", "(I)I", "GetStopRemoteVideo_IHandler")]
		public virtual unsafe int StopRemoteVideo (int uid)
		{
			// A primitive argument only, so there is nothing to release and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uid);
			// Calls the Java stopRemoteVideo with the uid.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopRemoteVideo.(I)I", this, __args);
		}

		/// <summary>
		/// Callback for stopRhythmPlayer.
		/// </summary>
		static int n_StopRhythmPlayer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopRhythmPlayer ();
			return __ret;
		}

		/// <summary>
		/// Supplies the cached stopRhythmPlayer delegate.
		/// </summary>
		static Delegate GetStopRhythmPlayerHandler ()
		{
			if (cb_stopRhythmPlayer == null)
				cb_stopRhythmPlayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopRhythmPlayer);
			return cb_stopRhythmPlayer;
		}

		/// <summary>
		/// Binds stopRhythmPlayer, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopRhythmPlayer", "()I", "GetStopRhythmPlayerHandler")]
		public override unsafe int StopRhythmPlayer ()
		{
			// Calls the Java stopRhythmPlayer with no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopRhythmPlayer.()I", this, null);
		}

		/// <summary>
		/// Callback for stopRtmpStream; the url arrives as a Java string handle.
		/// </summary>
		static int n_StopRtmpStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the url handle to a managed string before forwarding it.
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopRtmpStream (url);
			return __ret;
		}

		static Delegate GetStopRtmpStream_Ljava_lang_String_Handler ()
		{
			// Caches the stopRtmpStream delegate.
			if (cb_stopRtmpStream_Ljava_lang_String_ == null)
				cb_stopRtmpStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StopRtmpStream_Ljava_lang_String_);
			return cb_stopRtmpStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Signature takes one String and returns int.
		/// </summary>
		[global::Android.Runtime.Register ("stopRtmpStream", "(Ljava/lang/String;)I", "GetStopRtmpStream_Ljava_lang_String_Handler")]
		public override unsafe int StopRtmpStream (string? url)
		{
			// Creates the Java string outside the try so the finally can always delete it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// Calls the Java stopRtmpStream with the url string.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("stopRtmpStream.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Frees the local reference made for the url.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Callback for stopRtmpStreamEx, receiving a url string handle and a connection object
		/// handle.
		/// </summary>
		static int n_StopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The url is converted to a managed string and the connection resolved to its wrapper,
			// each from its own handle.
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopRtmpStreamEx (url, connection);
			return __ret;
		}

		static Delegate GetStopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			// Caches the stopRtmpStreamEx delegate.
			if (cb_stopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ == null)
				cb_stopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_);
			return cb_stopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Signature takes a String and an RtcConnection, in that order, and returns int.
		/// </summary>
		[global::Android.Runtime.Register ("stopRtmpStreamEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", "GetStopRtmpStreamEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StopRtmpStreamEx (string? url, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The url's local reference is made before the try, so the finally cleanup always has
			// a valid handle to delete.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Two slots: url first, connection second, matching the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// A null connection is passed as Java null.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("stopRtmpStreamEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", this, __args);
			} finally {
				// The finally does both cleanups: the url's local reference is deleted here.
				JNIEnv.DeleteLocalRef (native_url);
				// The connection wrapper is kept reachable until the Java call has returned.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Callback for stopScreenCapture, the counterpart to StartScreenCapture at the top.
		/// </summary>
		static int n_StopScreenCapture (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.StopScreenCapture ();
			return __ret;
		}

		/// <summary>
		/// Supplies the cached stopScreenCapture delegate.
		/// </summary>
		static Delegate GetStopScreenCaptureHandler ()
		{
			if (cb_stopScreenCapture == null)
				cb_stopScreenCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StopScreenCapture);
			return cb_stopScreenCapture;
		}

		/// <summary>
		/// Binds stopScreenCapture, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("stopScreenCapture", "()I", "GetStopScreenCaptureHandler")]
		public override unsafe int StopScreenCapture ()
		{
			// Calls the Java stopScreenCapture with no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("stopScreenCapture.()I", this, null);
		}

		/// <summary>
		/// Callback for switchCamera coming in from Java.
		/// </summary>
		static int n_SwitchCamera (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SwitchCamera ();
			return __ret;
		}

		/// <summary>
		/// Returns the switchCamera delegate, creating it on first request.
		/// </summary>
		static Delegate GetSwitchCameraHandler ()
		{
			if (cb_switchCamera == null)
				cb_switchCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SwitchCamera);
			return cb_switchCamera;
		}

		/// <summary>
		/// Binds switchCamera, ()I, to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("switchCamera", "()I", "GetSwitchCameraHandler")]
		public override unsafe int SwitchCamera ()
		{
			// Calls the Java switchCamera and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("switchCamera.()I", this, null);
		}

		/// <summary>
		/// Callback for takeSnapshot; the uid comes first as an int, then the file path as a string
		/// handle.
		/// </summary>
		static int n_TakeSnapshot_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_filePath)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the file path handle to a managed string.
			var filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.TakeSnapshot (uid, filePath);
			return __ret;
		}

		static Delegate GetTakeSnapshot_ILjava_lang_String_Handler ()
		{
			// Caches the takeSnapshot delegate.
			if (cb_takeSnapshot_ILjava_lang_String_ == null)
				cb_takeSnapshot_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_TakeSnapshot_ILjava_lang_String_);
			return cb_takeSnapshot_ILjava_lang_String_;
		}

		/// <summary>
		/// Signature (ILjava/lang/String;)I: an int followed by a String.
		/// </summary>
		[global::Android.Runtime.Register ("takeSnapshot", "(ILjava/lang/String;)I", "GetTakeSnapshot_ILjava_lang_String_Handler")]
		public override unsafe int TakeSnapshot (int uid, string? filePath)
		{
			// Creates the Java string for the path before the try so the finally can always delete
			// it.
			IntPtr native_filePath = JNIEnv.NewString (filePath);
			try {
				// Slot order follows the signature: uid at index 0, path at index 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (native_filePath);
				// Calls the Java takeSnapshot with the uid and the path.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("takeSnapshot.(ILjava/lang/String;)I", this, __args);
			} finally {
				// Releases the path's local reference whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}
	}
}
