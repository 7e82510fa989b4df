/*
 * Forwards engine calls from .NET to a Java RtcEngine object through JNI, as one part of a partial
 * class. Each override packs its arguments into a stack-allocated JniArgumentValue array and
 * passes it to the shared _members table with a "name.signature" key. The table invokes that Java
 * method on the Java object behind this instance, and the int or string it returns goes back to
 * the caller unchanged. Strings become Java local references that are deleted in finally blocks,
 * and wrapper arguments are passed by Handle and kept reachable until the call ends. The static
 * member table is the only state the methods share.
 */
using JalraLia.Xamarin.Android.Audio;
using JalraLia.Xamarin.Android.Live;
using JalraLia.Xamarin.Android.Video;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using System;
namespace JalraLia.Xamarin.Android
{

	internal partial class RtcEngineInvoker : global::JalraLia.Xamarin.Android.RtcEngine {
		/// <summary>
		/// Shared lookup table for every call below, tied to the Java class path and to this
		/// managed type; each method is found by its name plus JNI signature string, so a key that
		/// does not match the Java method exactly would fail to resolve at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/RtcEngine", typeof (RtcEngineInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopRtmpStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stopRtmpStream", "(Ljava/lang/String;)I", "GetStopRtmpStream_Ljava_lang_String_Handler")]
		public override unsafe int StopRtmpStream (string? url)
		{
			// The .NET string is copied into a new Java string, and the local reference created
			// here must be released by the finally block below.
			var native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				// One slot per Java parameter, allocated on the stack so no heap array is made per
				// call; its size must match the parameter count in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// The key "stopRtmpStream.(Ljava/lang/String;)I" reads as one String argument
				// returning int, and the call dispatches on the Java object behind this, so any
				// Java override runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("stopRtmpStream.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws, so repeated calls do not pile up local
				// references in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='stopScreenCapture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScreenCapture", "()I", "GetStopScreenCaptureHandler")]
		public override unsafe int StopScreenCapture ()
		{
			const string __id = "stopScreenCapture.()I";
			// With no parameters, null is passed instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='switchCamera' and count(parameter)=0]"
		[global::Android.Runtime.Register ("switchCamera", "()I", "GetSwitchCameraHandler")]
		public override unsafe int SwitchCamera ()
		{
			// Same no-argument pattern as StopScreenCapture; the int status comes straight from
			// the Java method.
			const string __id = "switchCamera.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='takeSnapshot' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("takeSnapshot", "(ILjava/lang/String;)I", "GetTakeSnapshot_ILjava_lang_String_Handler")]
		public override unsafe int TakeSnapshot (int uid, string? filePath)
		{
			// As in StopRtmpStream, the path string becomes a Java local reference owned by this
			// method.
			var native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must follow the signature "(ILjava/lang/String;)I": the int uid
				// first, then the string reference.
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (native_filePath);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("takeSnapshot.(ILjava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Releases the path string's local reference whether or not the Java call
				// succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='unRegisterAudioSpectrumObserver' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.IAudioSpectrumObserver']]"
		[global::Android.Runtime.Register ("unRegisterAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetUnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
		public override unsafe int UnRegisterAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface-typed observer is cast to Java.Lang.Object to reach its JNI
				// handle, so an implementation that is not a Java.Lang.Object subclass throws
				// InvalidCastException here; a null observer is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("unRegisterAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", this, __args);
				return __rm;
			} finally {
				// Keeps the managed observer alive until the Java call has returned, so its handle
				// cannot be released by garbage collection while Java is still using it.
				global::System.GC.KeepAlive (observer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='unloadAllEffects' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unloadAllEffects", "()I", "GetUnloadAllEffectsHandler")]
		public override unsafe int UnloadAllEffects ()
		{
			// No arguments, so nothing needs to be released after the call.
			const string __id = "unloadAllEffects.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='unloadEffect' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("unloadEffect", "(I)I", "GetUnloadEffect_IHandler")]
		public override unsafe int UnloadEffect (int soundId)
		{
			// Only a primitive int is passed, so unlike the string and object methods there is no
			// try/finally cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (soundId);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("unloadEffect.(I)I", this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='unregisterMediaMetadataObserver' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.IMetadataObserver'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("unregisterMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetUnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
		public override unsafe int UnregisterMediaMetadataObserver (global::JalraLia.Xamarin.Android.IMetadataObserver? observer, int type)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order matches "(Lio/agora/rtc2/IMetadataObserver;I)I": the observer handle
				// first, then the int type.
				__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				__args [1] = new JniArgumentValue (type);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("unregisterMediaMetadataObserver.(Lio/agora/rtc2/IMetadataObserver;I)I", this, __args);
				return __rm;
			} finally {
				// Keeps the observer reachable until Java is done, as in
				// UnRegisterAudioSpectrumObserver.
				global::System.GC.KeepAlive (observer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateChannelMediaOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ChannelMediaOptions']]"
		[global::Android.Runtime.Register ("updateChannelMediaOptions", "(Lio/agora/rtc2/ChannelMediaOptions;)I", "GetUpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
		public override unsafe int UpdateChannelMediaOptions (global::JalraLia.Xamarin.Android.ChannelMediaOptions? options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The options wrapper already is a Java object, so its Handle is passed directly
				// without a cast; null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("updateChannelMediaOptions.(Lio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
				return __rm;
			} finally {
				// Holds the options object alive across the call so its Java peer stays valid.
				global::System.GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Marks the method obsolete so callers get a warning, while the call still reaches Java as
		/// usual.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[global::Android.Runtime.Register ("updateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public override unsafe int UpdateChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The configuration object is passed by handle; the Java side receives the same
				// object, not a copy made here.
				__args [0] = new JniArgumentValue ((channelMediaRelayConfiguration == null) ? IntPtr.Zero : channelMediaRelayConfiguration.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("updateChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateDirectCdnStreamingMediaOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.DirectCdnStreamingMediaOptions']]"
		[global::Android.Runtime.Register ("updateDirectCdnStreamingMediaOptions", "(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetUpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
		public override unsafe int UpdateDirectCdnStreamingMediaOptions (global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
				// Each update method uses the same shape: a handle or null, one int result, then
				// KeepAlive on the argument in finally.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("updateDirectCdnStreamingMediaOptions.(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateLocalTranscoderConfiguration' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LocalTranscoderConfiguration']]"
		[global::Android.Runtime.Register ("updateLocalTranscoderConfiguration", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetUpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
		public override unsafe int UpdateLocalTranscoderConfiguration (global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration? config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null config is sent to Java as a null reference; how Java treats it decides the
				// returned status.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : config.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("updateLocalTranscoderConfiguration.(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateRtmpTranscoding' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.live.LiveTranscoding']]"
		[global::Android.Runtime.Register ("updateRtmpTranscoding", "(Lio/agora/rtc2/live/LiveTranscoding;)I", "GetUpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public override unsafe int UpdateRtmpTranscoding (global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle refers to the live transcoding object, so it must stay reachable,
				// which the finally block ensures.
				__args [0] = new JniArgumentValue ((transcoding == null) ? IntPtr.Zero : transcoding.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("updateRtmpTranscoding.(Lio/agora/rtc2/live/LiveTranscoding;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (transcoding);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='updateScreenCaptureParameters' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ScreenCaptureParameters']]"
		[global::Android.Runtime.Register ("updateScreenCaptureParameters", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetUpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public override unsafe int UpdateScreenCaptureParameters (global::JalraLia.Xamarin.Android.ScreenCaptureParameters? screenCaptureParameters)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single-object pattern as the other update methods, with a nullable
				// parameter mapped to IntPtr.Zero.
				__args [0] = new JniArgumentValue ((screenCaptureParameters == null) ? IntPtr.Zero : screenCaptureParameters.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("updateScreenCaptureParameters.(Lio/agora/rtc2/ScreenCaptureParameters;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (screenCaptureParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='uploadLogFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("uploadLogFile", "()Ljava/lang/String;", "GetUploadLogFileHandler")]
		public override unsafe string? UploadLogFile ()
		{
			const string __id = "uploadLogFile.()Ljava/lang/String;";
			// InvokeAbstractObjectMethod is used because the signature returns java.lang.String,
			// giving back a local reference instead of a primitive.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the returned Java string into a .NET string and, through TransferLocalRef,
			// hands ownership of the local reference to the conversion so it is released there
			// instead of leaking.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
