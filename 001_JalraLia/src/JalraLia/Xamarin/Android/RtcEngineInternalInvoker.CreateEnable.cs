/*
 * Forwards a group of RtcEngineInternal calls to the Java object this wrapper stands for, over
 * JNI. Each override builds a "name.descriptor" key and packs its arguments into a stack-allocated
 * JniArgumentValue array: primitives go by value, wrapped Java objects by their Handle, and
 * strings as new Java strings. It then hands the key and array to _members.InstanceMethods, which
 * looks up the Java method and invokes it virtually on this instance's peer. Int and bool results
 * come back unchanged, and object results are wrapped by Java.Lang.Object.GetObject, which takes
 * over the returned local reference. Object arguments are kept reachable with GC.KeepAlive until
 * the call ends, and Java strings made for a call are deleted in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
    using global::JalraLia.Xamarin.Android.MediaPlayer;
    using global::JalraLia.Xamarin.Android.Video;
    using global::JalraLia.Xamarin.Android.Internal;
    using global::JalraLia.Xamarin.Android.Audio;

	internal partial class RtcEngineInternalInvoker : RtcEngineInternal {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='createCustomAudioTrack' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.Constants.AudioTrackType'] and parameter[2][@type='io.agora.rtc2.audio.AudioTrackConfig']]"
		[Register ("createCustomAudioTrack", "(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I", "GetCreateCustomAudioTrack_Lio_agora_rtc2_Constants_AudioTrackType_Lio_agora_rtc2_audio_AudioTrackConfig_Handler")]
		public override unsafe int CreateCustomAudioTrack (global::JalraLia.Xamarin.Android.Constants.AudioTrackType? trackType, AudioTrackConfig? config)
		{
			const string __id = "createCustomAudioTrack.(Lio/agora/rtc2/Constants$AudioTrackType;Lio/agora/rtc2/audio/AudioTrackConfig;)I";
			// The try exists only so the KeepAlive calls in finally run after the Java call,
			// whether it returns or throws.
			try {
				// One slot per Java parameter, in declaration order; the array lives on the stack
				// for this call only, which is why the method is unsafe, and no heap allocation is
				// made.
				var __args = stackalloc JniArgumentValue [2];
				// The enum value goes to Java as an object reference, not as a number; a null
				// argument becomes IntPtr.Zero, which Java receives as null. Reading Handle copies
				// only the raw pointer and does not keep the wrapper alive.
				__args [0] = new JniArgumentValue ((trackType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) trackType).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) config).Handle);
				// Looks up the method by __id and calls it through virtual dispatch on this
				// object's Java instance. The int is returned exactly as Java produced it; nothing
				// here checks or translates it.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps trackType and config reachable until the call has returned; without this
				// the GC could collect a wrapper right after its Handle was read, and its cleanup
				// could release the Java reference while Java is still using it.
				global::System.GC.KeepAlive (trackType);
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='createCustomEncodedVideoTrack' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.EncodedVideoTrackOptions']]"
		[Register ("createCustomEncodedVideoTrack", "(Lio/agora/rtc2/EncodedVideoTrackOptions;)I", "GetCreateCustomEncodedVideoTrack_Lio_agora_rtc2_EncodedVideoTrackOptions_Handler")]
		public override unsafe int CreateCustomEncodedVideoTrack (global::JalraLia.Xamarin.Android.EncodedVideoTrackOptions? encodedOpt)
		{
			// Descriptor "(L…EncodedVideoTrackOptions;)I": one object parameter, int result.
			const string __id = "createCustomEncodedVideoTrack.(Lio/agora/rtc2/EncodedVideoTrackOptions;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null encodedOpt is passed on as a Java null; the managed side does not reject
				// it.
				__args [0] = new JniArgumentValue ((encodedOpt == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) encodedOpt).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Holds encodedOpt alive past the call, for the same reason as in
				// CreateCustomAudioTrack.
				global::System.GC.KeepAlive (encodedOpt);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='createCustomVideoTrack' and count(parameter)=0]"
		[Register ("createCustomVideoTrack", "()I", "GetCreateCustomVideoTrackHandler")]
		public override unsafe int CreateCustomVideoTrack ()
		{
			// "()I": no parameters and an int result.
			const string __id = "createCustomVideoTrack.()I";
			// With no parameters, a null argument pointer is passed; there is no object to keep
			// alive, so no try/finally is needed.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='createDataStream' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("createDataStream", "(ZZ)I", "GetCreateDataStream_ZZHandler")]
		public override unsafe int CreateDataStream (bool reliable, bool ordered)
		{
			// "(ZZ)I" takes two Java booleans; this descriptor is what separates this overload
			// from the DataStreamConfig one below, which has the same Java name.
			const string __id = "createDataStream.(ZZ)I";
			var __args = stackalloc JniArgumentValue [2];
			// The slot order must match the Java parameter order. Both values are bool, so
			// swapping these two lines would still compile but would exchange reliable and
			// ordered.
			__args [0] = new JniArgumentValue (reliable);
			__args [1] = new JniArgumentValue (ordered);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='createDataStream' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.DataStreamConfig']]"
		[Register ("createDataStream", "(Lio/agora/rtc2/DataStreamConfig;)I", "GetCreateDataStream_Lio_agora_rtc2_DataStreamConfig_Handler")]
		public override unsafe int CreateDataStream (global::JalraLia.Xamarin.Android.DataStreamConfig? config)
		{
			const string __id = "createDataStream.(Lio/agora/rtc2/DataStreamConfig;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null config reaches Java as null rather than being replaced by a default.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps config alive until Java has finished with its handle.
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='createMediaPlayer' and count(parameter)=0]"
		[Register ("createMediaPlayer", "()Lio/agora/mediaplayer/IMediaPlayer;", "GetCreateMediaPlayerHandler")]
		public override unsafe global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer? CreateMediaPlayer ()
		{
			// Returns an object: the descriptor ends in L…IMediaPlayer; rather than I.
			const string __id = "createMediaPlayer.()Lio/agora/mediaplayer/IMediaPlayer;";
			// InvokeAbstractObjectMethod returns a JniObjectReference that is a JNI local
			// reference to the Java result.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef gives GetObject ownership of that local reference, so nothing here
			// deletes it. A null Java result yields null, which is why the return type is
			// nullable.
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='createMediaRecorder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RecorderStreamInfo']]"
		[Register ("createMediaRecorder", "(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;", "GetCreateMediaRecorder_Lio_agora_rtc2_RecorderStreamInfo_Handler")]
		public override unsafe global::JalraLia.Xamarin.Android.AgoraMediaRecorder? CreateMediaRecorder (global::JalraLia.Xamarin.Android.RecorderStreamInfo? info)
		{
			// Takes one object and returns one: "(L…RecorderStreamInfo;)L…AgoraMediaRecorder;".
			const string __id = "createMediaRecorder.(Lio/agora/rtc2/RecorderStreamInfo;)Lio/agora/rtc2/AgoraMediaRecorder;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) info).Handle);
				// The argument is still needed while Java runs, so the object call sits inside the
				// try that keeps info alive.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned Java recorder and takes over its local reference; a null
				// result from Java gives a null AgoraMediaRecorder.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.AgoraMediaRecorder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result has been wrapped, so info stays reachable through both the
				// call and the wrapping.
				global::System.GC.KeepAlive (info);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='destroyCustomAudioTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomAudioTrack", "(I)I", "GetDestroyCustomAudioTrack_IHandler")]
		public override unsafe int DestroyCustomAudioTrack (int trackId)
		{
			// "(I)I": one Java int parameter, int result.
			const string __id = "destroyCustomAudioTrack.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			// trackId is forwarded as it is; no range or sign check is made on the managed side.
			__args [0] = new JniArgumentValue (trackId);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='destroyCustomEncodedVideoTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomEncodedVideoTrack", "(I)I", "GetDestroyCustomEncodedVideoTrack_IHandler")]
		public override unsafe int DestroyCustomEncodedVideoTrack (int video_track_id)
		{
			// Same descriptor as DestroyCustomVideoTrack below; only the Java name differs, so
			// type checking cannot catch a call to the wrong one.
			const string __id = "destroyCustomEncodedVideoTrack.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			// The id is forwarded unchanged, including zero or negative values.
			__args [0] = new JniArgumentValue (video_track_id);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='destroyCustomVideoTrack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroyCustomVideoTrack", "(I)I", "GetDestroyCustomVideoTrack_IHandler")]
		public override unsafe int DestroyCustomVideoTrack (int video_track_id)
		{
			// "(I)I" again, keyed by the destroyCustomVideoTrack name.
			const string __id = "destroyCustomVideoTrack.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			// Passed to Java as a plain int with no managed-side validation.
			__args [0] = new JniArgumentValue (video_track_id);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='destroyMediaRecorder' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.AgoraMediaRecorder']]"
		[Register ("destroyMediaRecorder", "(Lio/agora/rtc2/AgoraMediaRecorder;)V", "GetDestroyMediaRecorder_Lio_agora_rtc2_AgoraMediaRecorder_Handler")]
		public override unsafe void DestroyMediaRecorder (global::JalraLia.Xamarin.Android.AgoraMediaRecorder? mediaRecorder)
		{
			// The trailing V marks a Java void method, so nothing is returned.
			const string __id = "destroyMediaRecorder.(Lio/agora/rtc2/AgoraMediaRecorder;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// mediaRecorder is only passed by handle; this method does not dispose or
				// otherwise release the managed wrapper, so the caller keeps it.
				__args [0] = new JniArgumentValue ((mediaRecorder == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) mediaRecorder).Handle);
				// InvokeAbstractVoidMethod is used because there is no result to read back.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the recorder wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (mediaRecorder);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='disableAudio' and count(parameter)=0]"
		[Register ("disableAudio", "()I", "GetDisableAudioHandler")]
		public override unsafe int DisableAudio ()
		{
			// Parameterless int call: no argument array is built and null is passed instead.
			const string __id = "disableAudio.()I";
			// Whatever int Java returns is passed straight back.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='disableAudioSpectrumMonitor' and count(parameter)=0]"
		[Register ("disableAudioSpectrumMonitor", "()I", "GetDisableAudioSpectrumMonitorHandler")]
		public override unsafe int DisableAudioSpectrumMonitor ()
		{
			// Same parameterless pattern; it pairs by name with EnableAudioSpectrumMonitor, which
			// takes an interval.
			const string __id = "disableAudioSpectrumMonitor.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='disableVideo' and count(parameter)=0]"
		[Register ("disableVideo", "()I", "GetDisableVideoHandler")]
		public override unsafe int DisableVideo ()
		{
			// Parameterless int call forwarded to disableVideo.
			const string __id = "disableVideo.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableAudio' and count(parameter)=0]"
		[Register ("enableAudio", "()I", "GetEnableAudioHandler")]
		public override unsafe int EnableAudio ()
		{
			// Parameterless int call forwarded to enableAudio.
			const string __id = "enableAudio.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableAudioQualityIndication' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("enableAudioQualityIndication", "(Z)I", "GetEnableAudioQualityIndication_ZHandler")]
		public override unsafe int EnableAudioQualityIndication (bool enabled)
		{
			// The Obsolete attribute only raises a build warning at call sites; the call itself
			// still reaches Java.
			const string __id = "enableAudioQualityIndication.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The managed bool is passed as a Java boolean to match the Z in "(Z)I".
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableAudioSpectrumMonitor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("enableAudioSpectrumMonitor", "(I)I", "GetEnableAudioSpectrumMonitor_IHandler")]
		public override unsafe int EnableAudioSpectrumMonitor (int intervalInMS)
		{
			// "(I)I": the interval is a plain int.
			const string __id = "enableAudioSpectrumMonitor.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			// intervalInMS is forwarded unchanged; any limits on it are not checked here.
			__args [0] = new JniArgumentValue (intervalInMS);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableAudioVolumeIndication' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("enableAudioVolumeIndication", "(IIZ)I", "GetEnableAudioVolumeIndication_IIZHandler")]
		public override unsafe int EnableAudioVolumeIndication (int interval, int smooth, bool reportVad)
		{
			// "(IIZ)I": two ints and then a boolean, in that order.
			const string __id = "enableAudioVolumeIndication.(IIZ)I";
			var __args = stackalloc JniArgumentValue [3];
			// The slots follow the descriptor: interval, then smooth, then reportVad. Reordering
			// the two int lines would compile but swap their meanings.
			__args [0] = new JniArgumentValue (interval);
			__args [1] = new JniArgumentValue (smooth);
			__args [2] = new JniArgumentValue (reportVad);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableContentInspect' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.ContentInspectConfig']]"
		[Register ("enableContentInspect", "(ZLio/agora/rtc2/video/ContentInspectConfig;)I", "GetEnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_Handler")]
		public override unsafe int EnableContentInspect (bool enabled, global::JalraLia.Xamarin.Android.Video.ContentInspectConfig? config)
		{
			// A boolean first and then an object, as "(ZL…ContentInspectConfig;)I" requires.
			const string __id = "enableContentInspect.(ZLio/agora/rtc2/video/ContentInspectConfig;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// The config may be null, and it is passed to Java as null when it is.
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the object argument needs KeepAlive; the bool was copied into the array by
				// value.
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableCustomAudioLocalPlayback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("enableCustomAudioLocalPlayback", "(IZ)I", "GetEnableCustomAudioLocalPlayback_IZHandler")]
		public override unsafe int EnableCustomAudioLocalPlayback (int trackId, bool enabled)
		{
			// "(IZ)I": the track id as an int, then the flag as a boolean.
			const string __id = "enableCustomAudioLocalPlayback.(IZ)I";
			var __args = stackalloc JniArgumentValue [2];
			// trackId goes first; the slot order follows the Java parameter list.
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableDualStreamMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("enableDualStreamMode", "(Z)I", "GetEnableDualStreamMode_ZHandler")]
		public override unsafe int EnableDualStreamMode (bool enabled)
		{
			// The deprecated single-flag overload; the descriptor "(Z)I" separates it from the
			// SimulcastStreamConfig variant.
			const string __id = "enableDualStreamMode.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag is the only argument.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableDualStreamMode' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.SimulcastStreamConfig']]"
		[Obsolete ("deprecated")]
		[Register ("enableDualStreamMode", "(ZLio/agora/rtc2/SimulcastStreamConfig;)I", "GetEnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_Handler")]
		public override unsafe int EnableDualStreamMode (bool enabled, global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig)
		{
			// The two-argument deprecated overload, selected by its distinct descriptor.
			const string __id = "enableDualStreamMode.(ZLio/agora/rtc2/SimulcastStreamConfig;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A null streamConfig reaches Java as null.
				__args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) streamConfig).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps streamConfig alive until Java returns.
				global::System.GC.KeepAlive (streamConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableEncryption' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.internal.EncryptionConfig']]"
		[Register ("enableEncryption", "(ZLio/agora/rtc2/internal/EncryptionConfig;)I", "GetEnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_Handler")]
		public override unsafe int EnableEncryption (bool enabled, global::JalraLia.Xamarin.Android.Internal.EncryptionConfig? config)
		{
			// The config type comes from the Internal namespace, which matches the internal
			// package in the descriptor.
			const string __id = "enableEncryption.(ZLio/agora/rtc2/internal/EncryptionConfig;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A null config is sent as a Java null; the managed side adds no default.
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) config).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps config reachable until the call has finished with its handle.
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableExtension' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override unsafe int EnableExtension (string? provider, string? extension, bool enable)
		{
			// "(Ljava/lang/String;Ljava/lang/String;Z)I": two Java strings, then a boolean.
			const string __id = "enableExtension.(Ljava/lang/String;Ljava/lang/String;Z)I";
			// NewString creates a new Java string and returns a JNI local reference to it. That
			// reference belongs to this method and must be deleted here.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			// The try makes sure both string references are deleted even if the Java call throws.
			try {
				var __args = stackalloc JniArgumentValue [3];
				// The Java strings are passed by their local reference handles, not as managed
				// strings.
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the local references. JNI's local reference table is limited, so
				// skipping this on repeated calls from a long-running thread could fill it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int EnableExtension (string? provider, string? extension, bool enable, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			// Extends the three-argument overload with a MediaSourceType object as the last
			// parameter.
			const string __id = "enableExtension.(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I";
			// Creates the Java strings before the try, as the three-argument overload does.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (enable);
				// The source type goes as an object handle, and null as a Java null.
				__args [3] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The finally does two kinds of cleanup: it deletes the strings this method
				// created and keeps alive the wrapper it only borrowed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				// sourceType is owned by the caller, so it is kept alive rather than deleted.
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.ExtensionInfo'] and parameter[4][@type='boolean']]"
		[Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_ZHandler")]
		public override unsafe int EnableExtension (string? provider, string? extension, global::JalraLia.Xamarin.Android.ExtensionInfo? extensionInfo, bool enable)
		{
			// This overload puts the ExtensionInfo object before the boolean, as the descriptor
			// ends in "L…ExtensionInfo;Z)I". The slot order below must follow that order, not the
			// order of the other overloads.
			const string __id = "enableExtension.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I";
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			// Both strings are new local references that this method owns until the finally.
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				// The third slot is the object here, unlike the other overloads where it holds the
				// boolean.
				__args [2] = new JniArgumentValue ((extensionInfo == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) extensionInfo).Handle);
				// The flag comes last, in the fourth slot.
				__args [3] = new JniArgumentValue (enable);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the two Java strings created above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				// Keeps extensionInfo alive until after the call, since only its raw handle was
				// passed.
				global::System.GC.KeepAlive (extensionInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableExternalAudioSourceLocalPlayback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableExternalAudioSourceLocalPlayback", "(Z)I", "GetEnableExternalAudioSourceLocalPlayback_ZHandler")]
		public override unsafe int EnableExternalAudioSourceLocalPlayback (bool enabled)
		{
			// Single boolean parameter, int result.
			const string __id = "enableExternalAudioSourceLocalPlayback.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a Java boolean.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableFaceDetection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableFaceDetection", "(Z)I", "GetEnableFaceDetection_ZHandler")]
		public override unsafe int EnableFaceDetection (bool enabled)
		{
			// Single boolean parameter, int result.
			const string __id = "enableFaceDetection.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag is forwarded unchanged.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableHighPerfWifiMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("enableHighPerfWifiMode", "(Z)Z", "GetEnableHighPerfWifiMode_ZHandler")]
		public override unsafe bool EnableHighPerfWifiMode (bool enable)
		{
			// "(Z)Z": it returns a Java boolean, unlike the int-returning calls around it.
			const string __id = "enableHighPerfWifiMode.(Z)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			// InvokeAbstractBooleanMethod is used because the descriptor ends in Z. Using the
			// Int32 variant with this key would not match the Java method.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableInEarMonitoring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableInEarMonitoring", "(Z)I", "GetEnableInEarMonitoring_ZHandler")]
		public override unsafe int EnableInEarMonitoring (bool enabled)
		{
			// The one-flag overload; the "(ZI)I" variant below adds an int.
			const string __id = "enableInEarMonitoring.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// Only the enabled flag is sent.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableInEarMonitoring' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("enableInEarMonitoring", "(ZI)I", "GetEnableInEarMonitoring_ZIHandler")]
		public override unsafe int EnableInEarMonitoring (bool enabled, int includeAudioFilters)
		{
			// "(ZI)I": a boolean and then an int.
			const string __id = "enableInEarMonitoring.(ZI)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enabled);
			// includeAudioFilters is forwarded as a raw int; this code does not check which values
			// are allowed.
			__args [1] = new JniArgumentValue (includeAudioFilters);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableInstantMediaRendering' and count(parameter)=0]"
		[Register ("enableInstantMediaRendering", "()I", "GetEnableInstantMediaRenderingHandler")]
		public override unsafe int EnableInstantMediaRendering ()
		{
			// Parameterless int call; there are no arguments, so there is no try/finally.
			const string __id = "enableInstantMediaRendering.()I";
			// The int result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableLocalAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableLocalAudio", "(Z)I", "GetEnableLocalAudio_ZHandler")]
		public override unsafe int EnableLocalAudio (bool enabled)
		{
			// One boolean parameter forwarded to enableLocalAudio.
			const string __id = "enableLocalAudio.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag fills the only argument slot.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableLocalVideo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableLocalVideo", "(Z)I", "GetEnableLocalVideo_ZHandler")]
		public override unsafe int EnableLocalVideo (bool enabled)
		{
			// One boolean parameter forwarded to enableLocalVideo.
			const string __id = "enableLocalVideo.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag fills the only argument slot.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableSoundPositionIndication' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableSoundPositionIndication", "(Z)I", "GetEnableSoundPositionIndication_ZHandler")]
		public override unsafe int EnableSoundPositionIndication (bool enabled)
		{
			// One boolean parameter, int result.
			const string __id = "enableSoundPositionIndication.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a Java boolean.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableSpatialAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableSpatialAudio", "(Z)I", "GetEnableSpatialAudio_ZHandler")]
		public override unsafe int EnableSpatialAudio (bool enabled)
		{
			// One boolean parameter, int result.
			const string __id = "enableSpatialAudio.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a Java boolean.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableVideo' and count(parameter)=0]"
		[Register ("enableVideo", "()I", "GetEnableVideoHandler")]
		public override unsafe int EnableVideo ()
		{
			// Parameterless int call forwarded to enableVideo.
			const string __id = "enableVideo.()I";
			// No argument array is needed, so null is passed.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableVideoImageSource' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.ImageTrackOptions']]"
		[Register ("enableVideoImageSource", "(ZLio/agora/rtc2/video/ImageTrackOptions;)I", "GetEnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_Handler")]
		public override unsafe int EnableVideoImageSource (bool enabled, global::JalraLia.Xamarin.Android.Video.ImageTrackOptions? options)
		{
			// A boolean followed by an ImageTrackOptions object.
			const string __id = "enableVideoImageSource.(ZLio/agora/rtc2/video/ImageTrackOptions;)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A null options is passed to Java as null.
				__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps options alive until the call returns.
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableVirtualBackground' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.VirtualBackgroundSource'] and parameter[3][@type='io.agora.rtc2.video.SegmentationProperty']]"
		[Register ("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Handler")]
		public override unsafe int EnableVirtualBackground (bool enabled, global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource? backgroundSource, global::JalraLia.Xamarin.Android.Video.SegmentationProperty? segproperty)
		{
			// Three parameters: a flag and two objects, each of which may be null.
			const string __id = "enableVirtualBackground.(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				// Each object slot handles null on its own, so one argument can be null while the
				// other is not.
				__args [1] = new JniArgumentValue ((backgroundSource == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) backgroundSource).Handle);
				__args [2] = new JniArgumentValue ((segproperty == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) segproperty).Handle);
				// The int from Java is returned without interpretation.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both object arguments are kept alive, since each was passed only by its raw
				// handle.
				global::System.GC.KeepAlive (backgroundSource);
				global::System.GC.KeepAlive (segproperty);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableVirtualBackground' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.VirtualBackgroundSource'] and parameter[3][@type='io.agora.rtc2.video.SegmentationProperty'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[Register ("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int EnableVirtualBackground (bool enabled, global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource? backgroundSource, global::JalraLia.Xamarin.Android.Video.SegmentationProperty? segproperty, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			// Same as the three-argument overload, plus a MediaSourceType object in the fourth
			// slot.
			const string __id = "enableVirtualBackground.(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (enabled);
				// The three object slots follow the descriptor order: background source,
				// segmentation property, source type.
				__args [1] = new JniArgumentValue ((backgroundSource == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) backgroundSource).Handle);
				__args [2] = new JniArgumentValue ((segproperty == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) segproperty).Handle);
				__args [3] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) sourceType).Handle);
				// Selected by the four-parameter descriptor, not by the Java name alone.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// All three object arguments are kept alive until after the Java call.
				global::System.GC.KeepAlive (backgroundSource);
				global::System.GC.KeepAlive (segproperty);
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableWebSdkInteroperability' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableWebSdkInteroperability", "(Z)I", "GetEnableWebSdkInteroperability_ZHandler")]
		public override unsafe int EnableWebSdkInteroperability (bool enabled)
		{
			// One boolean parameter, int result.
			const string __id = "enableWebSdkInteroperability.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag is forwarded unchanged.
			__args [0] = new JniArgumentValue (enabled);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngineInternal']/method[@name='enableWirelessAccelerate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableWirelessAccelerate", "(Z)I", "GetEnableWirelessAccelerate_ZHandler")]
		public override unsafe int EnableWirelessAccelerate (bool enabled)
		{
			// One boolean parameter, int result.
			const string __id = "enableWirelessAccelerate.(Z)I";
			var __args = stackalloc JniArgumentValue [1];
			// The flag fills the only argument slot.
			__args [0] = new JniArgumentValue (enabled);
			// The int returned by Java is passed back unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

	}
}
