/*
 * Overrides of the abstract RtcEngine members that forward each call to the Java object this
 * wrapper holds and return its result unchanged. Every method packs its arguments into a
 * stack-allocated JniArgumentValue array, in the order the JNI descriptor lists them. It then
 * calls one of the _members.InstanceMethods.InvokeAbstract…Method helpers with a key of the form
 * "javaName.descriptor". String arguments become JNI local references that are deleted in a
 * finally block. Wrapped Java objects are passed by raw Handle, with IntPtr.Zero for null, and
 * GC.KeepAlive holds each one until the call has returned. String results are read back with
 * GetString using TransferLocalRef, so the returned reference is released by that conversion
 * rather than in the finally block.
 */
using System;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	internal partial class RtcEngineInvoker : global::JalraLia.Xamarin.Android.RtcEngine {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableAudio' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableAudio", "()I", "GetEnableAudioHandler")]
		public override unsafe int EnableAudio ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableAudio.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableAudioQualityIndication' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableAudioQualityIndication", "(Z)I", "GetEnableAudioQualityIndication_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int EnableAudioQualityIndication (bool enabled)
		{
			// stackalloc puts the argument array in this call's stack frame, so nothing is
			// allocated on the managed heap. The pointer is only valid until the method returns,
			// which is why it is built and used in the same statement sequence. The element count,
			// 1, must equal the number of parameters in the descriptor "(Z)I".
			var __args = stackalloc JniArgumentValue [1];
			// A C# bool becomes a JNI boolean (Z), which matches the only slot the descriptor
			// declares.
			__args [0] = new JniArgumentValue (enabled);
			// The int comes straight back from Java; this wrapper does not interpret it or turn it
			// into an exception.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableAudioQualityIndication.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableAudioSpectrumMonitor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("enableAudioSpectrumMonitor", "(I)I", "GetEnableAudioSpectrumMonitor_IHandler")]
		public override unsafe int EnableAudioSpectrumMonitor (int intervalInMS)
		{
			var __args = stackalloc JniArgumentValue [1];
			// intervalInMS is forwarded as-is, so any int value, including zero or a negative
			// number, reaches the Java side unchanged.
			__args [0] = new JniArgumentValue (intervalInMS);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableAudioSpectrumMonitor.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableAudioVolumeIndication' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("enableAudioVolumeIndication", "(IIZ)I", "GetEnableAudioVolumeIndication_IIZHandler")]
		public override unsafe int EnableAudioVolumeIndication (int interval, int smooth, bool reportVad)
		{
			// Three slots for the descriptor "(IIZ)I": int, int, boolean, in that order.
			var __args = stackalloc JniArgumentValue [3];
			// Slot order is the contract with Java. Swapping the interval and smooth assignments
			// would still compile because both are ints, but the Java method would receive them in
			// each other's place. For example, interval 200 and smooth 3 would arrive as 3 and
			// 200.
			__args [0] = new JniArgumentValue (interval);
			__args [1] = new JniArgumentValue (smooth);
			// reportVad fills the third slot, matching the trailing Z inside the parentheses of
			// the descriptor.
			__args [2] = new JniArgumentValue (reportVad);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableAudioVolumeIndication.(IIZ)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableContentInspect' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.ContentInspectConfig']]"
		[global::Android.Runtime.Register ("enableContentInspect", "(ZLio/agora/rtc2/video/ContentInspectConfig;)I", "GetEnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_Handler")]
		public override unsafe int EnableContentInspect (bool enabled, global::JalraLia.Xamarin.Android.Video.ContentInspectConfig config)
		{
			// The try/finally exists so that GC.KeepAlive(config) runs after the Java call, even
			// when that call throws.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A null config is passed to Java as a null reference (IntPtr.Zero). Otherwise the
				// raw JNI handle of the wrapped Java object is taken through the Java.Lang.Object
				// cast. The (object) cast makes the null test a plain reference comparison.
				__args [1] = new JniArgumentValue ((object) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// The key carries the full descriptor, including the parameter's Java class path,
				// so the lookup is bound to this exact Java signature.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableContentInspect.(ZLio/agora/rtc2/video/ContentInspectConfig;)I", this, __args);
			} finally {
				// Only a raw handle went to Java, so without this call the runtime could collect
				// the managed config wrapper as soon as Handle was read. That could release the
				// underlying Java reference while Java was still using it.
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableCustomAudioLocalPlayback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("enableCustomAudioLocalPlayback", "(IZ)I", "GetEnableCustomAudioLocalPlayback_IZHandler")]
		public override unsafe int EnableCustomAudioLocalPlayback (int trackId, bool enabled)
		{
			var __args = stackalloc JniArgumentValue [2];
			// The descriptor "(IZ)I" fixes trackId in slot 0 and enabled in slot 1.
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (enabled);
			// trackId is passed through unchanged; any value, valid or not, is left for the Java
			// method to judge.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableCustomAudioLocalPlayback.(IZ)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableDualStreamMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableDualStreamMode", "(Z)I", "GetEnableDualStreamMode_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int EnableDualStreamMode (bool enabled)
		{
			// This is the one-argument overload. It is told apart from the two-argument
			// EnableDualStreamMode by its different descriptor in both the Register attribute and
			// the lookup key.
			var __args = stackalloc JniArgumentValue [1];
			// Only the flag is sent here; no stream configuration is passed with this overload.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableDualStreamMode.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableDualStreamMode' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.SimulcastStreamConfig']]"
		[global::Android.Runtime.Register ("enableDualStreamMode", "(ZLio/agora/rtc2/SimulcastStreamConfig;)I", "GetEnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_Handler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int EnableDualStreamMode (bool enabled, global::JalraLia.Xamarin.Android.SimulcastStreamConfig streamConfig)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// streamConfig may be null, in which case Java receives a null
				// SimulcastStreamConfig reference.
				__args [1] = new JniArgumentValue ((object) streamConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				// The descriptor "(ZLio/…/SimulcastStreamConfig;)I" selects the two-argument Java
				// overload; the single-argument key "(Z)I" would select the other one.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableDualStreamMode.(ZLio/agora/rtc2/SimulcastStreamConfig;)I", this, __args);
			} finally {
				// Keeps the streamConfig wrapper reachable until the JNI call is finished, for the
				// same reason as in EnableContentInspect.
				global::System.GC.KeepAlive (streamConfig);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableEncryption' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.internal.EncryptionConfig']]"
		[global::Android.Runtime.Register ("enableEncryption", "(ZLio/agora/rtc2/internal/EncryptionConfig;)I", "GetEnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_Handler")]
		public override unsafe int EnableEncryption (bool enabled, global::JalraLia.Xamarin.Android.Internal.EncryptionConfig config)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A null config reaches Java as a null EncryptionConfig; no check or default is
				// applied here.
				__args [1] = new JniArgumentValue ((object) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableEncryption.(ZLio/agora/rtc2/internal/EncryptionConfig;)I", this, __args);
			} finally {
				// Runs on both success and exception paths, so the config wrapper stays alive for
				// the whole call.
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableExtension' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override unsafe int EnableExtension (string provider, string extension, bool enable)
		{
			// NewString creates a Java string and returns a JNI local reference to it. JNI local
			// references are a limited resource, and this method is responsible for releasing
			// these.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			// The try starts only after both strings exist. The finally block then frees both
			// local references whether the Java call returns or throws.
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Strings travel as their local-reference handles, not as managed strings.
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				// enable goes third, matching the Z after the two String types in the descriptor.
				__args [2] = new JniArgumentValue (enable);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableExtension.(Ljava/lang/String;Ljava/lang/String;Z)I", this, __args);
			} finally {
				// Deleting the local references right away keeps repeated calls from filling the
				// thread's local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[global::Android.Runtime.Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int EnableExtension (string provider, string extension, bool enable, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			// Same string handling as the three-argument EnableExtension, plus a trailing
			// MediaSourceType argument.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (enable);
				// MediaSourceType is a bound Java class rather than a C# enum, so it is passed by
				// handle and may be null, which Java receives as a null reference.
				__args [3] = new JniArgumentValue ((object) sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				// The $ in Constants$MediaSourceType is the JNI spelling of a nested Java class.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableExtension.(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				// Both string references are freed first, then the sourceType wrapper is kept
				// alive up to this point so its Java object outlives the call.
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.ExtensionInfo'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_ZHandler")]
		public override unsafe int EnableExtension (string provider, string extension, global::JalraLia.Xamarin.Android.ExtensionInfo extensionInfo, bool enable)
		{
			// This overload has four arguments like the previous one, but in a different order: an
			// ExtensionInfo object third and the boolean last. The descriptor keeps the two apart.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				// extensionInfo takes slot 2 here, whereas in the previous overload slot 2 was the
				// boolean. Filling the slots in the wrong order would not match the descriptor.
				__args [2] = new JniArgumentValue ((object) extensionInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) extensionInfo).Handle);
				__args [3] = new JniArgumentValue (enable);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableExtension.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Z)I", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				// Keeps extensionInfo alive after the strings are deleted, so its handle in slot 2
				// stays valid for the whole Java call.
				global::System.GC.KeepAlive (extensionInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableExternalAudioSourceLocalPlayback' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableExternalAudioSourceLocalPlayback", "(Z)I", "GetEnableExternalAudioSourceLocalPlayback_ZHandler")]
		public override unsafe int EnableExternalAudioSourceLocalPlayback (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			// The single boolean slot matches "(Z)I".
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableExternalAudioSourceLocalPlayback.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableFaceDetection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableFaceDetection", "(Z)I", "GetEnableFaceDetection_ZHandler")]
		public override unsafe int EnableFaceDetection (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			// enabled is forwarded as a JNI boolean, and the int result is returned without
			// interpretation.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableFaceDetection.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableHighPerfWifiMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableHighPerfWifiMode", "(Z)Z", "GetEnableHighPerfWifiMode_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe bool EnableHighPerfWifiMode (bool enable)
		{
			// This method returns bool rather than int, because its descriptor ends in Z.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			// Because of that Z return, the boolean invoke helper is used; calling the Int32
			// helper with a Z-returning key would not match the Java method.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("enableHighPerfWifiMode.(Z)Z", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableInEarMonitoring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableInEarMonitoring", "(Z)I", "GetEnableInEarMonitoring_ZHandler")]
		public override unsafe int EnableInEarMonitoring (bool enabled)
		{
			// One-argument overload; the two-argument form below adds an int after the flag.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableInEarMonitoring.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableInEarMonitoring' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("enableInEarMonitoring", "(ZI)I", "GetEnableInEarMonitoring_ZIHandler")]
		public override unsafe int EnableInEarMonitoring (bool enabled, int includeAudioFilters)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (enabled);
			// includeAudioFilters is sent as a plain int with no range check, so any value reaches
			// Java.
			__args [1] = new JniArgumentValue (includeAudioFilters);
			// The "(ZI)I" key selects the two-argument Java overload.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableInEarMonitoring.(ZI)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableInstantMediaRendering' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableInstantMediaRendering", "()I", "GetEnableInstantMediaRenderingHandler")]
		public override unsafe int EnableInstantMediaRendering ()
		{
			// No arguments are needed, so the args pointer is null, as in EnableAudio.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableInstantMediaRendering.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableLocalAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableLocalAudio", "(Z)I", "GetEnableLocalAudio_ZHandler")]
		public override unsafe int EnableLocalAudio (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			// The flag is the only argument; the Java side decides what happens when the same
			// state is set twice.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableLocalAudio.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableLocalVideo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableLocalVideo", "(Z)I", "GetEnableLocalVideo_ZHandler")]
		public override unsafe int EnableLocalVideo (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			// Same single-boolean pattern; slot 0 carries enabled.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableLocalVideo.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableSoundPositionIndication' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableSoundPositionIndication", "(Z)I", "GetEnableSoundPositionIndication_ZHandler")]
		public override unsafe int EnableSoundPositionIndication (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			// enabled is passed straight through as a JNI boolean.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableSoundPositionIndication.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableSpatialAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableSpatialAudio", "(Z)I", "GetEnableSpatialAudio_ZHandler")]
		public override unsafe int EnableSpatialAudio (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			// The int returned by Java is handed back unchanged.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableSpatialAudio.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableVideo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableVideo", "()I", "GetEnableVideoHandler")]
		public override unsafe int EnableVideo ()
		{
			// Another no-argument call, so null is passed for the argument array.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableVideo.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableVideoImageSource' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.ImageTrackOptions']]"
		[global::Android.Runtime.Register ("enableVideoImageSource", "(ZLio/agora/rtc2/video/ImageTrackOptions;)I", "GetEnableVideoImageSource_ZLio_agora_rtc2_video_ImageTrackOptions_Handler")]
		public override unsafe int EnableVideoImageSource (bool enabled, global::JalraLia.Xamarin.Android.Video.ImageTrackOptions options)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// options may be null and is then passed as a Java null reference.
				__args [1] = new JniArgumentValue ((object) options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableVideoImageSource.(ZLio/agora/rtc2/video/ImageTrackOptions;)I", this, __args);
			} finally {
				// Holds the options wrapper until the call has returned, because Java got only its
				// raw handle.
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableVirtualBackground' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.VirtualBackgroundSource'] and parameter[3][@type='io.agora.rtc2.video.SegmentationProperty']]"
		[global::Android.Runtime.Register ("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Handler")]
		public override unsafe int EnableVirtualBackground (bool enabled, global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource backgroundSource, global::JalraLia.Xamarin.Android.Video.SegmentationProperty segproperty)
		{
			// Two object arguments share one try block, so a single finally keeps both alive.
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				// Each object argument is null-checked on its own. A null backgroundSource with a
				// non-null segproperty gives IntPtr.Zero in slot 1 and a real handle in slot 2.
				__args [1] = new JniArgumentValue ((object) backgroundSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundSource).Handle);
				__args [2] = new JniArgumentValue ((object) segproperty == null ? IntPtr.Zero : ((global::Java.Lang.Object) segproperty).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableVirtualBackground.(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;)I", this, __args);
			} finally {
				// Both wrappers are kept alive to the end. Dropping either call would let that
				// object be collected while Java might still be reading it.
				global::System.GC.KeepAlive (backgroundSource);
				global::System.GC.KeepAlive (segproperty);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableVirtualBackground' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.VirtualBackgroundSource'] and parameter[3][@type='io.agora.rtc2.video.SegmentationProperty'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[global::Android.Runtime.Register ("enableVirtualBackground", "(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableVirtualBackground_ZLio_agora_rtc2_video_VirtualBackgroundSource_Lio_agora_rtc2_video_SegmentationProperty_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int EnableVirtualBackground (bool enabled, global::JalraLia.Xamarin.Android.Video.VirtualBackgroundSource backgroundSource, global::JalraLia.Xamarin.Android.Video.SegmentationProperty segproperty, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			// Four-argument overload, identical to the previous one apart from an added
			// MediaSourceType in slot 3.
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (enabled);
				__args [1] = new JniArgumentValue ((object) backgroundSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundSource).Handle);
				__args [2] = new JniArgumentValue ((object) segproperty == null ? IntPtr.Zero : ((global::Java.Lang.Object) segproperty).Handle);
				// sourceType is handled like the other object arguments, with null becoming
				// IntPtr.Zero.
				__args [3] = new JniArgumentValue ((object) sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("enableVirtualBackground.(ZLio/agora/rtc2/video/VirtualBackgroundSource;Lio/agora/rtc2/video/SegmentationProperty;Lio/agora/rtc2/Constants$MediaSourceType;)I", this, __args);
			} finally {
				// KeepAlive is called for all three object arguments, one per handle placed in
				// __args.
				global::System.GC.KeepAlive (backgroundSource);
				global::System.GC.KeepAlive (segproperty);
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableWebSdkInteroperability' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableWebSdkInteroperability", "(Z)I", "GetEnableWebSdkInteroperability_ZHandler")]
		public override unsafe int EnableWebSdkInteroperability (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			// The single boolean is forwarded.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableWebSdkInteroperability.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='enableWirelessAccelerate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableWirelessAccelerate", "(Z)I", "GetEnableWirelessAccelerate_ZHandler")]
		public override unsafe int EnableWirelessAccelerate (bool enabled)
		{
			var __args = stackalloc JniArgumentValue [1];
			// Same single-boolean pattern; the Java int result is returned as-is.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("enableWirelessAccelerate.(Z)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getEffectCurrentPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getEffectCurrentPosition", "(I)I", "GetGetEffectCurrentPosition_IHandler")]
		public override unsafe int GetEffectCurrentPosition (int soundId)
		{
			var __args = stackalloc JniArgumentValue [1];
			// soundId is forwarded unchanged; this wrapper does nothing special for an unknown id.
			__args [0] = new JniArgumentValue (soundId);
			// The int returned by Java is passed back without conversion.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getEffectCurrentPosition.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getEffectDuration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getEffectDuration", "(Ljava/lang/String;)I", "GetGetEffectDuration_Ljava_lang_String_Handler")]
		public override unsafe int GetEffectDuration (string filePath)
		{
			// filePath becomes a Java string local reference before the try, and it is freed in
			// the finally block.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				// The Java int result is returned from inside the try, so the finally block still
				// runs and deletes the string reference.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getEffectDuration.(Ljava/lang/String;)I", this, __args);
			} finally {
				// The local reference is removed whether or not the call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getExtensionProperty' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.ExtensionInfo'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Handler")]
		public override unsafe string GetExtensionProperty (string provider, string extension, global::JalraLia.Xamarin.Android.ExtensionInfo extensionInfo, string key)
		{
			// Three local string references are created, one for each string parameter, and all
			// three are deleted in the finally block.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				// extensionInfo sits between the strings, in slot 2, matching its place in the
				// descriptor.
				__args [2] = new JniArgumentValue ((object) extensionInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) extensionInfo).Handle);
				__args [3] = new JniArgumentValue (native_key);
				// InvokeAbstractObjectMethod returns a JniObjectReference to the Java String
				// result. It is not wrapped here; only its Handle is used on the next line.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands ownership of the returned reference to GetString, which
				// releases it after copying the text. That is why __rm is not deleted in the
				// finally block.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// The three argument strings are freed, and extensionInfo is held alive through
				// the call.
				global::System.GC.KeepAlive (extensionInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getExtensionProperty' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string GetExtensionProperty (string provider, string extension, string key)
		{
			// Three-string overload with no ExtensionInfo or source type.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (native_key);
				// The descriptor lists three Strings in and one String out, which picks this
				// overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Converts the Java result to a managed string and lets the conversion release the
				// result reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				// Only the three argument references are deleted here; the result reference is
				// already taken care of by TransferLocalRef.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getExtensionProperty' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe string GetExtensionProperty (string provider, string extension, string key, global::JalraLia.Xamarin.Android.Constants.MediaSourceType sourceType)
		{
			// Same as the three-string overload with a MediaSourceType added in slot 3.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (native_key);
				// sourceType follows the same null-to-IntPtr.Zero rule as the other object
				// arguments.
				__args [3] = new JniArgumentValue ((object) sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", this, __args);
				// The string result is converted the same way as in the other GetExtensionProperty
				// overloads.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// Keeps sourceType alive after the string references are freed.
				global::System.GC.KeepAlive (sourceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getNativeMediaPlayer' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getNativeMediaPlayer", "(I)J", "GetGetNativeMediaPlayer_IHandler")]
		public override unsafe long GetNativeMediaPlayer (int sourceId)
		{
			// One int argument; the result is a Java long (J).
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sourceId);
			// The Int64 helper matches the J return type and hands the 64-bit value back
			// unchanged.
			return _members.InstanceMethods.InvokeAbstractInt64Method ("getNativeMediaPlayer.(I)J", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getParameter", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string GetParameter (string parameter, string args)
		{
			// Two local string references; both are released in the finally block.
			IntPtr native_parameter = global::Android.Runtime.JNIEnv.NewString (parameter);
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewString (args);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameter);
				__args [1] = new JniArgumentValue (native_args);
				// The String-returning key selects the object invoke helper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getParameter.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Ownership of the returned Java string reference passes to GetString, so it is
				// freed after conversion.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument references are deleted after the call, on both success and
				// exception paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='RtcEngine']/method[@name='getParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getParameters", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetParameters_Ljava_lang_String_Handler")]
		public override unsafe string GetParameters (string parameters)
		{
			// The single string argument becomes a local reference before the try.
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewString (parameters);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				// The Java String result comes back as a JniObjectReference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getParameters.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString copies the text and takes over the returned reference through
				// TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string's local reference once the call has returned or
				// thrown.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

	}
}
