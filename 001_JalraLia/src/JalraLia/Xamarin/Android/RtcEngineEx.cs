/*
 * Forwards .NET calls on an RtcEngineEx wrapper to the matching methods of the Java
 * io.agora.rtc2.RtcEngineEx object that the wrapper stands for, using JNI. Each override follows
 * the same path. It builds a member id from the Java method name and its JNI signature, packs its
 * arguments into a stack-allocated JniArgumentValue array, and calls through the shared static
 * _members table. It then returns the Java result, which is an int in every method except
 * UploadLogFile, which returns a string. Object arguments are passed as their JNI handles and kept
 * alive until the call returns. String arguments become Java local references that are deleted
 * afterwards.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace JalraLia.Xamarin.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']"
	internal partial class RtcEngineExInvoker : RtcEngineEx {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopEffect' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("stopEffect", "(I)I", "GetStopEffect_IHandler")]
		public override unsafe int StopEffect (int soundId)
		{
			// The id is the Java method name, a dot, then the JNI signature; here "(I)I" means one
			// int parameter and an int result, and _members uses this text to find the Java
			// method.
			const string __id = "stopEffect.(I)I";
			// One slot per Java parameter; the memory lives on the stack and is released when the
			// method returns, so no cleanup is needed for a plain int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (soundId);
			// Dispatches virtually on the Java object behind this wrapper and returns its int
			// unchanged, so any status or error code is decided on the Java side.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopLastmileProbeTest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopLastmileProbeTest", "()I", "GetStopLastmileProbeTestHandler")]
		public override unsafe int StopLastmileProbeTest ()
		{
			// "()I" is a method with no parameters that returns an int.
			const string __id = "stopLastmileProbeTest.()I";
			try {
				// A null argument pointer is passed because the Java method takes no parameters.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopLocalVideoTranscoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopLocalVideoTranscoder", "()I", "GetStopLocalVideoTranscoderHandler")]
		public override unsafe int StopLocalVideoTranscoder ()
		{
			// Same no-argument pattern as the stop methods above; only the id differs.
			const string __id = "stopLocalVideoTranscoder.()I";
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopPreview' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopPreview", "()I", "GetStopPreviewHandler")]
		public override unsafe int StopPreview ()
		{
			// This overload and the one below share the Java name stopPreview, so only the
			// signature part of the id tells them apart.
			const string __id = "stopPreview.()I";
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopPreview' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[global::Android.Runtime.Register ("stopPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStopPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StopPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			// The "$" in the signature marks VideoSourceType as a nested Java type inside
			// Constants.
			const string __id = "stopPreview.(Lio/agora/rtc2/Constants$VideoSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sourceType becomes IntPtr.Zero, so Java receives null; otherwise the cast
				// to Java.Lang.Object exposes the JNI Handle that refers to the Java enum object.
				__args [0] = new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps sourceType reachable until the Java call has finished, so the wrapper
				// cannot be collected and its handle released while Java still uses it.
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopRecordingDeviceTest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopRecordingDeviceTest", "()I", "GetStopRecordingDeviceTestHandler")]
		public override unsafe int StopRecordingDeviceTest ()
		{
			// No-argument call; the id must match the Java signature exactly or the lookup in
			// _members fails.
			const string __id = "stopRecordingDeviceTest.()I";
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopRhythmPlayer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopRhythmPlayer", "()I", "GetStopRhythmPlayerHandler")]
		public override unsafe int StopRhythmPlayer ()
		{
			// Same no-argument forwarding as StopPreview(); the int comes straight from Java.
			const string __id = "stopRhythmPlayer.()I";
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopRtmpStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stopRtmpStream", "(Ljava/lang/String;)I", "GetStopRtmpStream_Ljava_lang_String_Handler")]
		public override unsafe int StopRtmpStream (string? url)
		{
			// "Ljava/lang/String;" is the JNI form of a java.lang.String parameter.
			const string __id = "stopRtmpStream.(Ljava/lang/String;)I";
			// Copies the .NET string into a new Java string and holds it as a JNI local reference
			// that this method owns.
			var native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds the raw local reference created above, not a .NET
				// string.
				__args [0] = new JniArgumentValue (native_url);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Runs after the call even when it throws, so the local reference does not stay in
				// the JNI local reference table for the rest of the native frame.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='stopScreenCapture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScreenCapture", "()I", "GetStopScreenCaptureHandler")]
		public override unsafe int StopScreenCapture ()
		{
			// No arguments to marshal, so the call passes null for the argument array.
			const string __id = "stopScreenCapture.()I";
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='switchCamera' and count(parameter)=0]"
		[global::Android.Runtime.Register ("switchCamera", "()I", "GetSwitchCameraHandler")]
		public override unsafe int SwitchCamera ()
		{
			// Plain forwarding; the returned int is passed back as Java produced it.
			const string __id = "switchCamera.()I";
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='takeSnapshot' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("takeSnapshot", "(ILjava/lang/String;)I", "GetTakeSnapshot_ILjava_lang_String_Handler")]
		public override unsafe int TakeSnapshot (int uid, string? filePath)
		{
			// The signature lists an int and then a String, so the slots below must be filled in
			// that order.
			const string __id = "takeSnapshot.(ILjava/lang/String;)I";
			// Created before the try so the finally block can always delete this local reference.
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				// Two slots, one per Java parameter; the indices are positional and must follow
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is uid, the int parameter that comes first in "(ILjava/lang/String;)I".
				__args [0] = new JniArgumentValue (uid);
				// Slot 1 is the Java string reference made from filePath.
				__args [1] = new JniArgumentValue (native_filePath);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Releases the Java string only after Java has returned.
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='unRegisterAudioSpectrumObserver' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.audio.IAudioSpectrumObserver']]"
		[global::Android.Runtime.Register ("unRegisterAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetUnRegisterAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
		public override unsafe int UnRegisterAudioSpectrumObserver (global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
		{
			// The observer is passed as a Java interface reference from the io.agora.rtc2.audio
			// package.
			const string __id = "unRegisterAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The observer is an interface type, so it is cast to Java.Lang.Object to reach
				// its Handle; null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps the observer wrapper alive for the whole JNI call, because the argument
				// slot holds only its raw handle.
				global::System.GC.KeepAlive (observer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='unloadAllEffects' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unloadAllEffects", "()I", "GetUnloadAllEffectsHandler")]
		public override unsafe int UnloadAllEffects ()
		{
			// No parameters; same no-argument forwarding pattern.
			const string __id = "unloadAllEffects.()I";
			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='unloadEffect' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("unloadEffect", "(I)I", "GetUnloadEffect_IHandler")]
		public override unsafe int UnloadEffect (int soundId)
		{
			// Only a primitive int is passed, so there is no try/finally: nothing must be kept
			// alive or released.
			const string __id = "unloadEffect.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is copied by value into the slot.
			__args [0] = new JniArgumentValue (soundId);
			// Returns Java's int result directly.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='unregisterMediaMetadataObserver' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.IMetadataObserver'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("unregisterMediaMetadataObserver", "(Lio/agora/rtc2/IMetadataObserver;I)I", "GetUnregisterMediaMetadataObserver_Lio_agora_rtc2_IMetadataObserver_IHandler")]
		public override unsafe int UnregisterMediaMetadataObserver (global::JalraLia.Xamarin.Android.IMetadataObserver observer, int type)
		{
			// The object parameter comes first and the int second, matching
			// "(Lio/agora/rtc2/IMetadataObserver;I)I".
			const string __id = "unregisterMediaMetadataObserver.(Lio/agora/rtc2/IMetadataObserver;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Although the parameter is declared non-nullable, null is still mapped to
				// IntPtr.Zero rather than dereferenced.
				__args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				// Slot 1 carries type as a plain int.
				__args [1] = new JniArgumentValue (type);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Only the object argument needs KeepAlive; the int has no handle.
				global::System.GC.KeepAlive (observer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateChannelMediaOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ChannelMediaOptions']]"
		[global::Android.Runtime.Register ("updateChannelMediaOptions", "(Lio/agora/rtc2/ChannelMediaOptions;)I", "GetUpdateChannelMediaOptions_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
		public override unsafe int UpdateChannelMediaOptions (global::JalraLia.Xamarin.Android.ChannelMediaOptions? options)
		{
			// Takes one ChannelMediaOptions object and returns an int.
			const string __id = "updateChannelMediaOptions.(Lio/agora/rtc2/ChannelMediaOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The object is reached through Java.Lang.Object for its Handle; null is passed on
				// as a Java null.
				__args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps options from being collected before Java returns.
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[global::Android.Runtime.Register ("updateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		[global::System.Obsolete (@"deprecated")]
		public override unsafe int UpdateChannelMediaRelay (global::JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration? channelMediaRelayConfiguration)
		{
			// Marked Obsolete in .NET, but it still forwards to the Java method in the same way.
			const string __id = "updateChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Reads Handle directly without the Java.Lang.Object cast used elsewhere; the
				// declared parameter type exposes Handle itself.
				__args [0] = new JniArgumentValue (channelMediaRelayConfiguration == null ? IntPtr.Zero : channelMediaRelayConfiguration.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Same lifetime guard as the other object-argument methods.
				global::System.GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateDirectCdnStreamingMediaOptions' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.DirectCdnStreamingMediaOptions']]"
		[global::Android.Runtime.Register ("updateDirectCdnStreamingMediaOptions", "(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I", "GetUpdateDirectCdnStreamingMediaOptions_Lio_agora_rtc2_DirectCdnStreamingMediaOptions_Handler")]
		public override unsafe int UpdateDirectCdnStreamingMediaOptions (global::JalraLia.Xamarin.Android.DirectCdnStreamingMediaOptions? options)
		{
			// The signature names the Java type DirectCdnStreamingMediaOptions from io.agora.rtc2.
			const string __id = "updateDirectCdnStreamingMediaOptions.(Lio/agora/rtc2/DirectCdnStreamingMediaOptions;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero; otherwise the JNI handle of the wrapped Java object is
				// passed.
				__args [0] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps the options wrapper alive until after the call.
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateLocalTranscoderConfiguration' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.LocalTranscoderConfiguration']]"
		[global::Android.Runtime.Register ("updateLocalTranscoderConfiguration", "(Lio/agora/rtc2/LocalTranscoderConfiguration;)I", "GetUpdateLocalTranscoderConfiguration_Lio_agora_rtc2_LocalTranscoderConfiguration_Handler")]
		public override unsafe int UpdateLocalTranscoderConfiguration (global::JalraLia.Xamarin.Android.LocalTranscoderConfiguration? config)
		{
			// The parameter is the Java type LocalTranscoderConfiguration from io.agora.rtc2.
			const string __id = "updateLocalTranscoderConfiguration.(Lio/agora/rtc2/LocalTranscoderConfiguration;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes config's handle, or a Java null when config is null.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Guards config's lifetime during the call.
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateRtmpTranscoding' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.live.LiveTranscoding']]"
		[global::Android.Runtime.Register ("updateRtmpTranscoding", "(Lio/agora/rtc2/live/LiveTranscoding;)I", "GetUpdateRtmpTranscoding_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public override unsafe int UpdateRtmpTranscoding (global::JalraLia.Xamarin.Android.Live.LiveTranscoding? transcoding)
		{
			// The parameter is LiveTranscoding from the io.agora.rtc2.live package.
			const string __id = "updateRtmpTranscoding.(Lio/agora/rtc2/live/LiveTranscoding;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes transcoding's handle, or a Java null.
				__args [0] = new JniArgumentValue (transcoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps transcoding reachable until Java returns.
				global::System.GC.KeepAlive (transcoding);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='updateScreenCaptureParameters' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.ScreenCaptureParameters']]"
		[global::Android.Runtime.Register ("updateScreenCaptureParameters", "(Lio/agora/rtc2/ScreenCaptureParameters;)I", "GetUpdateScreenCaptureParameters_Lio_agora_rtc2_ScreenCaptureParameters_Handler")]
		public override unsafe int UpdateScreenCaptureParameters (global::JalraLia.Xamarin.Android.ScreenCaptureParameters? screenCaptureParameters)
		{
			// Takes one ScreenCaptureParameters object.
			const string __id = "updateScreenCaptureParameters.(Lio/agora/rtc2/ScreenCaptureParameters;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero; otherwise the handle of the Java object is passed.
				__args [0] = new JniArgumentValue (screenCaptureParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) screenCaptureParameters).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps the parameters object alive during the call.
				global::System.GC.KeepAlive (screenCaptureParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineEx']/method[@name='uploadLogFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("uploadLogFile", "()Ljava/lang/String;", "GetUploadLogFileHandler")]
		public override unsafe string? UploadLogFile ()
		{
			// The signature ends in "Ljava/lang/String;", so the result is a Java object reference
			// rather than an int.
			const string __id = "uploadLogFile.()Ljava/lang/String;";
			try {
				// Invokes the object-returning variant, then converts the returned Java string
				// into a .NET string; TransferLocalRef hands ownership of the local reference to
				// GetString so that it is released after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every override above. It binds the JNI class name io/agora/rtc2/RtcEngineEx to
		/// this invoker type, and each __id is resolved against it to find the Java method to call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/RtcEngineEx", typeof (RtcEngineExInvoker));
	}
}
