/*
 * Binds a set of int-returning Java instance methods (preview, rendering tracing, channel media
 * relay, recording, device test, rhythm player, RTMP streaming) so managed code can call them
 * through JNI. Each binding has three parts: a public method that packs its arguments and invokes
 * the Java method by its name-plus-signature id, a static n_ callback that Java uses to reach a
 * managed override, and a Get…Handler method that lazily builds and caches the callback delegate.
 * The Register attribute links all three, so its name, signature and handler name must change
 * together. String arguments become JNI local references freed in finally, and object arguments
 * are held by GC.KeepAlive.
 */
#pragma warning disable 0108

using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute below, so the Android runtime
		/// looks it up by that exact name when it registers native methods for a managed subclass.
		/// Renaming it without updating the attribute breaks that lookup.
		/// </summary>
		static Delegate GetStartMediaRenderingTracingHandler ()
		{
			// The delegate is built once and kept in the static field. The field keeps the
			// delegate reachable so the garbage collector cannot reclaim it while native code may
			// still call through it. Later calls return the same instance.
			if (cb_startMediaRenderingTracing == null)
				cb_startMediaRenderingTracing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartMediaRenderingTracing);
			return cb_startMediaRenderingTracing;
		}

		/// <summary>
		/// Entry point for calls that start on the Java side: jnienv and native__this are the JNI
		/// environment and the Java object. It finds the managed peer and dispatches through the
		/// virtual method, so a managed subclass override runs instead of the base binding.
		/// </summary>
		static int n_StartMediaRenderingTracing (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the JNI call frame. The callback
			// only borrows it and must not take ownership or free it.
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartMediaRenderingTracing ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startMediaRenderingTracing' and count(parameter)=0]"
		[Register ("startMediaRenderingTracing", "()I", "GetStartMediaRenderingTracingHandler")]
		public override unsafe int StartMediaRenderingTracing ()
		{
			// The id is the Java method name, a dot, then its JNI signature; "()I" means no
			// parameters and an int result. It must match the Register attribute exactly, or the
			// method lookup fails.
			const string __id = "startMediaRenderingTracing.()I";
			try {
				// Passing null for the argument pointer is how a zero-parameter call is made. The
				// Java int result is returned as is, with no mapping on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern, but the delegate type _JniMarshal_PPL_I adds one object reference
		/// (L) after the two pointers (PP), which matches the connection parameter of the callback
		/// below.
		/// </summary>
		static Delegate GetStartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_);
			return cb_startMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// native_connection is a raw JNI reference to the Java connection object, passed in by the
		/// Java caller.
		/// </summary>
		static int n_StartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no jnienv; it wraps the Java reference in its managed
			// type without taking ownership of the handle.
			global::JalraLia.Xamarin.Android.RtcConnection connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return __this.StartMediaRenderingTracingEx (connection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startMediaRenderingTracingEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startMediaRenderingTracingEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetStartMediaRenderingTracingEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StartMediaRenderingTracingEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "startMediaRenderingTracingEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				// stackalloc puts the one-slot argument array on the stack, so it needs no heap
				// allocation and is released when the method returns. The slot count must equal
				// the parameter count in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
				// Otherwise the existing Java handle of the peer is passed, and no new reference
				// is created.
				__args [0] = new JniArgumentValue ((object) connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the raw handle went into the argument array, so nothing else references
				// connection during the call. KeepAlive stops the peer, and the Java object it
				// holds, from being collected before the Java method has returned.
				GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the channel relay start-or-update method. The delegate signature is one
		/// object reference and an int result, as with the tracing variant.
		/// </summary>
		static Delegate GetStartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler ()
		{
			if (cb_startOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ == null)
				cb_startOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_);
			return cb_startOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_;
		}

		/// <summary>
		/// Converts the configuration handle back into its managed wrapper before it dispatches to
		/// the possibly overridden managed method.
		/// </summary>
		static int n_StartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer);
			return __this.StartOrUpdateChannelMediaRelay (channelMediaRelayConfiguration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startOrUpdateChannelMediaRelay' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration']]"
		[Register ("startOrUpdateChannelMediaRelay", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I", "GetStartOrUpdateChannelMediaRelay_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Handler")]
		public override unsafe int StartOrUpdateChannelMediaRelay (JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration)
		{
			// The parameter class in this signature lives in a video subpackage, which the managed
			// type mirrors with its Video namespace.
			const string __id = "startOrUpdateChannelMediaRelay.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration is forwarded to Java as null. Any check on it happens on
				// the Java side.
				__args [0] = new JniArgumentValue ((object) channelMediaRelayConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Holds the configuration wrapper alive until the Java call has finished with its
				// handle.
				GC.KeepAlive (channelMediaRelayConfiguration);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPLL_I has two L slots, one for the relay configuration
		/// and one for the connection, in that order.
		/// </summary>
		static Delegate GetStartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_);
			return cb_startOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The argument order here (configuration, then connection) must match both the JNI
		/// signature and the delegate type, because JNI passes arguments by position.
		/// </summary>
		static int n_StartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_channelMediaRelayConfiguration, IntPtr native_connection)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration> (native_channelMediaRelayConfiguration, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Ex method with the two wrappers, either of which may be
			// null when Java passed null.
			return __this.StartOrUpdateChannelMediaRelayEx (channelMediaRelayConfiguration, connection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startOrUpdateChannelMediaRelayEx' and count(parameter)=2 and parameter[1][@type='io.agora.rtc2.video.ChannelMediaRelayConfiguration'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startOrUpdateChannelMediaRelayEx", "(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I", "GetStartOrUpdateChannelMediaRelayEx_Lio_agora_rtc2_video_ChannelMediaRelayConfiguration_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StartOrUpdateChannelMediaRelayEx (JalraLia.Xamarin.Android.Video.ChannelMediaRelayConfiguration channelMediaRelayConfiguration, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Two object parameters appear in the signature in the same order as the managed
			// parameters.
			const string __id = "startOrUpdateChannelMediaRelayEx.(Lio/agora/rtc2/video/ChannelMediaRelayConfiguration;Lio/agora/rtc2/RtcConnection;)I";
			try {
				// Two slots, one for each parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the configuration and slot 1 is the connection. Swapping them would
				// pass each handle where Java expects the other class.
				__args [0] = new JniArgumentValue ((object) channelMediaRelayConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelMediaRelayConfiguration).Handle);
				__args [1] = new JniArgumentValue ((object) connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both object arguments are kept alive because both handles were passed only as
				// raw pointers.
				GC.KeepAlive (channelMediaRelayConfiguration);
				GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless startPreview. The overload below with the same Java name
		/// is told apart only by its JNI signature and its own handler name.
		/// </summary>
		static Delegate GetStartPreviewHandler ()
		{
			if (cb_startPreview == null)
				cb_startPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_StartPreview);
			return cb_startPreview;
		}

		/// <summary>
		/// Callback for the "()I" form of startPreview. It calls the managed overload with no
		/// arguments.
		/// </summary>
		static int n_StartPreview (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartPreview ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startPreview' and count(parameter)=0]"
		[Register ("startPreview", "()I", "GetStartPreviewHandler")]
		public override unsafe int StartPreview ()
		{
			// Same Java name as the other overload; the "()I" suffix in the id selects this one.
			const string __id = "startPreview.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the startPreview overload that takes a source type, kept in its own cb_
		/// field so the two overloads never share a delegate.
		/// </summary>
		static Delegate GetStartPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler ()
		{
			if (cb_startPreview_Lio_agora_rtc2_Constants_VideoSourceType_ == null)
				cb_startPreview_Lio_agora_rtc2_Constants_VideoSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartPreview_Lio_agora_rtc2_Constants_VideoSourceType_);
			return cb_startPreview_Lio_agora_rtc2_Constants_VideoSourceType_;
		}

		/// <summary>
		/// The source type arrives as an object reference and not as an int, because on the Java
		/// side it is a class instance.
		/// </summary>
		static int n_StartPreview_Lio_agora_rtc2_Constants_VideoSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceType)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped as the managed VideoSourceType class; a Java null gives a null
			// wrapper passed to the overload.
			global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.VideoSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			return __this.StartPreview (sourceType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startPreview' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.VideoSourceType']]"
		[Register ("startPreview", "(Lio/agora/rtc2/Constants$VideoSourceType;)I", "GetStartPreview_Lio_agora_rtc2_Constants_VideoSourceType_Handler")]
		public override unsafe int StartPreview (global::JalraLia.Xamarin.Android.Constants.VideoSourceType sourceType)
		{
			// The dollar sign in Constants$VideoSourceType is the JNI way of naming a nested
			// class; the managed code writes it with a dot as Constants.VideoSourceType.
			const string __id = "startPreview.(Lio/agora/rtc2/Constants$VideoSourceType;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The source type is passed by its Java handle, so a managed null reaches Java as
				// null and does not fall back to the parameterless overload.
				__args [0] = new JniArgumentValue ((object) sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the source type wrapper alive for the duration of the call.
				GC.KeepAlive (sourceType);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type name spells the callback signature: PP is jnienv and native__this, L
		/// is native_path, IIIII are the five ints from containerFormat to uid, L is
		/// native_channelId, Z is isLocal, and _I is the int return.
		/// </summary>
		static Delegate GetStartRecording_Ljava_lang_String_IIIIILjava_lang_String_ZHandler ()
		{
			if (cb_startRecording_Ljava_lang_String_IIIIILjava_lang_String_Z == null)
				cb_startRecording_Ljava_lang_String_IIIIILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIILZ_I) n_StartRecording_Ljava_lang_String_IIIIILjava_lang_String_Z);
			return cb_startRecording_Ljava_lang_String_IIIIILjava_lang_String_Z;
		}

		/// <summary>
		/// Java strings arrive as references and are copied into managed strings; the five ints and
		/// the bool come across as plain values.
		/// </summary>
		static int n_StartRecording_Ljava_lang_String_IIIIILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_path, int containerFormat, int streamType, int maxDuration, int interval, int uid, IntPtr native_channelId, bool isLocal)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the text and, with DoNotTransfer, leaves the Java reference to the
			// caller.
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			string channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the order of the Java signature. StartRecording is
			// declared virtual here, not override, so a managed subclass can still replace it and
			// is reached through this path.
			return __this.StartRecording (path, containerFormat, streamType, maxDuration, interval, uid, channelId, isLocal);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startRecording' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='boolean']]"
		[Register ("startRecording", "(Ljava/lang/String;IIIIILjava/lang/String;Z)I", "GetStartRecording_Ljava_lang_String_IIIIILjava_lang_String_ZHandler")]
		public virtual unsafe int StartRecording (string path, int containerFormat, int streamType, int maxDuration, int interval, int uid, string channelId, bool isLocal)
		{
			// The signature lists eight parameters: a String, five ints, a String and a boolean,
			// then the int result I.
			const string __id = "startRecording.(Ljava/lang/String;IIIIILjava/lang/String;Z)I";
			// NewString makes a JNI local reference holding a copy of the text. It is created
			// before the try, and the finally block below deletes it.
			IntPtr native_path = JNIEnv.NewString (path);
			// Same for channelId, which takes the seventh position in the Java parameter list.
			IntPtr native_channelId = JNIEnv.NewString (channelId);
			try {
				// Eight slots, matching the eight parameters of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Slot indexes follow the Java parameter order: 0 path, 1 to 5 the five ints, 6
				// channelId, 7 isLocal. For example, uid goes into slot 5 because it is the sixth
				// parameter.
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (containerFormat);
				__args [2] = new JniArgumentValue (streamType);
				__args [3] = new JniArgumentValue (maxDuration);
				__args [4] = new JniArgumentValue (interval);
				__args [5] = new JniArgumentValue (uid);
				__args [6] = new JniArgumentValue (native_channelId);
				__args [7] = new JniArgumentValue (isLocal);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Local references are limited per JNI frame, so both strings are freed here on
				// every exit path, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_channelId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the device test method. The delegate type _JniMarshal_PPI_I carries a
		/// single int after the two pointers.
		/// </summary>
		static Delegate GetStartRecordingDeviceTest_IHandler ()
		{
			if (cb_startRecordingDeviceTest_I == null)
				cb_startRecordingDeviceTest_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_StartRecordingDeviceTest_I);
			return cb_startRecordingDeviceTest_I;
		}

		/// <summary>
		/// The int needs no conversion, so the callback only resolves the managed peer before it
		/// dispatches.
		/// </summary>
		static int n_StartRecordingDeviceTest_I (IntPtr jnienv, IntPtr native__this, int indicationInterval)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartRecordingDeviceTest (indicationInterval);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startRecordingDeviceTest' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startRecordingDeviceTest", "(I)I", "GetStartRecordingDeviceTest_IHandler")]
		public override unsafe int StartRecordingDeviceTest (int indicationInterval)
		{
			// "(I)I" means one int parameter and an int result.
			const string __id = "startRecordingDeviceTest.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive value goes straight into the slot. No reference is created, so the
				// finally block has nothing to release.
				__args [0] = new JniArgumentValue (indicationInterval);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the rhythm player. The delegate type has three L slots: two sound strings
		/// and the config object.
		/// </summary>
		static Delegate GetStartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler ()
		{
			if (cb_startRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ == null)
				cb_startRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_StartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_);
			return cb_startRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_;
		}

		/// <summary>
		/// Both sound strings and the config arrive as references, in the order sound1, sound2,
		/// config.
		/// </summary>
		static int n_StartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sound1, IntPtr native_sound2, IntPtr native_config)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each sound reference is copied into its own managed string. Neither is released here
			// because the caller owns it.
			string sound1 = JNIEnv.GetString (native_sound1, JniHandleOwnership.DoNotTransfer);
			string sound2 = JNIEnv.GetString (native_sound2, JniHandleOwnership.DoNotTransfer);
			JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return __this.StartRhythmPlayer (sound1, sound2, config);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startRhythmPlayer' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.agora.rtc2.audio.AgoraRhythmPlayerConfig']]"
		[Register ("startRhythmPlayer", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I", "GetStartRhythmPlayer_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_audio_AgoraRhythmPlayerConfig_Handler")]
		public override unsafe int StartRhythmPlayer (string sound1, string sound2, JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig config)
		{
			// Two String parameters followed by the config class, then an int result.
			const string __id = "startRhythmPlayer.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/audio/AgoraRhythmPlayerConfig;)I";
			// Both strings become local references before the try. Each is deleted in finally, so
			// neither leaks if the call throws.
			IntPtr native_sound1 = JNIEnv.NewString (sound1);
			IntPtr native_sound2 = JNIEnv.NewString (sound2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_sound1);
				__args [1] = new JniArgumentValue (native_sound2);
				// The config passes its existing handle, or IntPtr.Zero when it is null. Unlike
				// the strings, no new reference is made for it.
				__args [2] = new JniArgumentValue ((object) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the two local string references are deleted; the config handle belongs to
				// its peer and is kept alive, not freed.
				JNIEnv.DeleteLocalRef (native_sound1);
				JNIEnv.DeleteLocalRef (native_sound2);
				GC.KeepAlive (config);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for RTMP streaming with transcoding. Its delegate type _JniMarshal_PPLL_I has
		/// one slot for the URL and one for the transcoding object.
		/// </summary>
		static Delegate GetStartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Handler ()
		{
			if (cb_startRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_ == null)
				cb_startRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_);
			return cb_startRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_;
		}

		/// <summary>
		/// The URL comes as a Java string reference and the transcoding settings as an object
		/// reference.
		/// </summary>
		static int n_StartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_transcoding)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The URL is copied into a managed string, so later use does not depend on the Java
			// reference.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveTranscoding> (native_transcoding, JniHandleOwnership.DoNotTransfer);
			return __this.StartRtmpStreamWithTranscoding (url, transcoding);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startRtmpStreamWithTranscoding' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.live.LiveTranscoding']]"
		[Register ("startRtmpStreamWithTranscoding", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I", "GetStartRtmpStreamWithTranscoding_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Handler")]
		public override unsafe int StartRtmpStreamWithTranscoding (string url, JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding)
		{
			// A String and then the transcoding class, returning int.
			const string __id = "startRtmpStreamWithTranscoding.(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;)I";
			// The URL is the only argument that needs a new local reference; the transcoding
			// object is passed by its existing handle.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// A null transcoding object reaches Java as null.
				__args [1] = new JniArgumentValue ((object) transcoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the URL reference and keeps the transcoding wrapper alive; these are two
				// different cleanups for two kinds of argument.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (transcoding);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the connection-scoped variant. The three L slots are the URL, the
		/// transcoding object and the connection.
		/// </summary>
		static Delegate GetStartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_StartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_);
			return cb_startRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same as the variant without a connection, plus a third reference for the connection.
		/// </summary>
		static int n_StartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_transcoding, IntPtr native_connection)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Live.LiveTranscoding> (native_transcoding, JniHandleOwnership.DoNotTransfer);
			// The connection is wrapped without taking ownership, like every other object argument
			// in these callbacks.
			global::JalraLia.Xamarin.Android.RtcConnection connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return __this.StartRtmpStreamWithTranscodingEx (url, transcoding, connection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startRtmpStreamWithTranscodingEx' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.live.LiveTranscoding'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startRtmpStreamWithTranscodingEx", "(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I", "GetStartRtmpStreamWithTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_live_LiveTranscoding_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StartRtmpStreamWithTranscodingEx (string url, JalraLia.Xamarin.Android.Live.LiveTranscoding transcoding, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The RtcConnection parameter is last in the signature, after the URL and the
			// transcoding object.
			const string __id = "startRtmpStreamWithTranscodingEx.(Ljava/lang/String;Lio/agora/rtc2/live/LiveTranscoding;Lio/agora/rtc2/RtcConnection;)I";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// Three slots: 0 URL, 1 transcoding, 2 connection.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue ((object) transcoding == null ? IntPtr.Zero : ((global::Java.Lang.Object) transcoding).Handle);
				// The connection handle goes into the last slot, matching its position in the Java
				// signature.
				__args [2] = new JniArgumentValue ((object) connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The URL local reference is deleted, and both object arguments are kept alive
				// until the call has returned.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (transcoding);
				GC.KeepAlive (connection);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for RTMP streaming without transcoding. It needs only one L slot, for the URL.
		/// </summary>
		static Delegate GetStartRtmpStreamWithoutTranscoding_Ljava_lang_String_Handler ()
		{
			if (cb_startRtmpStreamWithoutTranscoding_Ljava_lang_String_ == null)
				cb_startRtmpStreamWithoutTranscoding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_StartRtmpStreamWithoutTranscoding_Ljava_lang_String_);
			return cb_startRtmpStreamWithoutTranscoding_Ljava_lang_String_;
		}

		/// <summary>
		/// The only argument beyond the receiver is the URL string reference.
		/// </summary>
		static int n_StartRtmpStreamWithoutTranscoding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			return __this.StartRtmpStreamWithoutTranscoding (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startRtmpStreamWithoutTranscoding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startRtmpStreamWithoutTranscoding", "(Ljava/lang/String;)I", "GetStartRtmpStreamWithoutTranscoding_Ljava_lang_String_Handler")]
		public override unsafe int StartRtmpStreamWithoutTranscoding (string url)
		{
			// One String parameter and an int result.
			const string __id = "startRtmpStreamWithoutTranscoding.(Ljava/lang/String;)I";
			// The URL local reference is created before the try so the finally block can always
			// delete it.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// No object arguments exist here, so releasing the URL reference is the only
				// cleanup.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the connection-scoped variant without transcoding: URL and connection,
		/// both references.
		/// </summary>
		static Delegate GetStartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_startRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ == null)
				cb_startRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_StartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_);
			return cb_startRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Resolves the receiver, copies the URL and wraps the connection, then dispatches to the
		/// managed Ex method.
		/// </summary>
		static int n_StartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_connection)
		{
			JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.RtcConnection connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return __this.StartRtmpStreamWithoutTranscodingEx (url, connection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='startRtmpStreamWithoutTranscodingEx' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("startRtmpStreamWithoutTranscodingEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I", "GetStartRtmpStreamWithoutTranscodingEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int StartRtmpStreamWithoutTranscodingEx (string url, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// String first and connection second, returning int.
			const string __id = "startRtmpStreamWithoutTranscodingEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;)I";
			// A new local reference for the URL. The connection uses its own handle and needs no
			// new reference.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				// A null connection reaches Java as null.
				__args [1] = new JniArgumentValue ((object) connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the URL reference and keeps the connection wrapper alive until the Java
				// method has returned.
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (connection);
			}
		}

	}
}
