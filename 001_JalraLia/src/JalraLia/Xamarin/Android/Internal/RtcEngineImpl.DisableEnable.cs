/*
 * Forwards engine operations from managed code to the matching Java methods over JNI, and lets
 * Java calls to those same methods reach managed overrides. Each Java method is served by three
 * members that work together: a static handler getter that builds and caches a delegate in a `cb_`
 * field, a static `n_` callback that turns raw JNI handles back into managed objects and calls the
 * virtual managed method, and the public method that packs its arguments into a stack array and
 * invokes the Java method by name and JNI signature through `_members`. The `Register` attribute
 * on each public method ties the Java name and signature to its handler getter. No state is shared
 * apart from the `cb_` caches and `_members`.
 */
using Android.Runtime;
using System;
using Java.Interop;

using JalraLia.Xamarin.Android.Video;

namespace JalraLia.Xamarin.Android.Internal {
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='disableAudio' and count(parameter)=0]"
		[Register ("disableAudio", "()I", "GetDisableAudioHandler")]
		public override unsafe int DisableAudio ()
		{
			// With no parameters, null is passed as the argument pointer. The id string joins the
			// Java method name and its JNI signature, so `()I` means no arguments and an int
			// result. It must match the signature in the `Register` attribute, or the Java method
			// lookup fails. The Java int comes back unchanged as the return value.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("disableAudio.()I", this, null);
		}

		/// <summary>
		/// Builds the JNI-callable delegate the first time only. Later calls return the cached
		/// instance from the static field, which also keeps the delegate reachable for as long as
		/// the type stays loaded.
		/// </summary>
		static Delegate GetDisableAudioSpectrumMonitorHandler ()
		{
			if (cb_disableAudioSpectrumMonitor == null)
				cb_disableAudioSpectrumMonitor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DisableAudioSpectrumMonitor);
			return cb_disableAudioSpectrumMonitor;
		}

		/// <summary>
		/// Java-to-managed entry point. `GetObject` with `DoNotTransfer` finds the managed peer for
		/// the Java `this` handle and leaves the JNI reference with the caller. The call on the
		/// peer is virtual, so a managed subclass override runs in place of the Java
		/// implementation.
		/// </summary>
		static int n_DisableAudioSpectrumMonitor (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisableAudioSpectrumMonitor ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='disableAudioSpectrumMonitor' and count(parameter)=0]"
		[Register ("disableAudioSpectrumMonitor", "()I", "GetDisableAudioSpectrumMonitorHandler")]
		public override unsafe int DisableAudioSpectrumMonitor ()
		{
			// Same pattern as `DisableAudio`: no arguments, and the Java int is passed straight
			// through as the return value.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("disableAudioSpectrumMonitor.()I", this, null);
		}

		/// <summary>
		/// Cached in `cb_disableVideo` on first use. The delegate wraps `n_DisableVideo`, whose two
		/// pointer parameters match the JNI call for a no-argument method.
		/// </summary>
		static Delegate GetDisableVideoHandler ()
		{
			if (cb_disableVideo == null)
				cb_disableVideo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DisableVideo);
			return cb_disableVideo;
		}

		/// <summary>
		/// Resolves the Java receiver to its managed peer without taking ownership of the handle,
		/// then calls `DisableVideo` on the peer.
		/// </summary>
		static int n_DisableVideo (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisableVideo ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='disableVideo' and count(parameter)=0]"
		[Register ("disableVideo", "()I", "GetDisableVideoHandler")]
		public override unsafe int DisableVideo ()
		{
			// Id `disableVideo.()I`: no arguments and an int result, forwarded unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("disableVideo.()I", this, null);
		}

		/// <summary>
		/// Differs from its neighbours only in return type: the delegate type is the void variant
		/// because `doDestroy` returns nothing (`()V`).
		/// </summary>
		static Delegate GetDoDestroyHandler ()
		{
			if (cb_doDestroy == null)
				cb_doDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DoDestroy);
			return cb_doDestroy;
		}

		/// <summary>
		/// No result is returned to Java; the callback only dispatches to the managed `DoDestroy`.
		/// </summary>
		static void n_DoDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DoDestroy ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='doDestroy' and count(parameter)=0]"
		[Register ("doDestroy", "()V", "GetDoDestroyHandler")]
		public virtual unsafe void DoDestroy ()
		{
			// Declared `virtual` rather than `override`, so this is where the member first appears
			// in the managed hierarchy. It is invoked through the void-returning call, so nothing
			// comes back from Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doDestroy.()V", this, null);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for `n_EnableAudio` in `cb_enableAudio`.
		/// </summary>
		static Delegate GetEnableAudioHandler ()
		{
			if (cb_enableAudio == null)
				cb_enableAudio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_EnableAudio);
			return cb_enableAudio;
		}

		/// <summary>
		/// Resolves the receiver without taking ownership and calls `EnableAudio`, so an override
		/// in a managed subclass is honoured.
		/// </summary>
		static int n_EnableAudio (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableAudio ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableAudio' and count(parameter)=0]"
		[Register ("enableAudio", "()I", "GetEnableAudioHandler")]
		public override unsafe int EnableAudio ()
		{
			// No-argument forward. The int from Java is returned as-is and is not interpreted
			// here.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("enableAudio.()I", this, null);
		}

		/// <summary>
		/// Each overload or signature has its own `cb_` field and handler name. The `_Z` suffix
		/// keeps this handler apart from others with the same Java name.
		/// </summary>
		static Delegate GetEnableAudioQualityIndication_ZHandler ()
		{
			if (cb_enableAudioQualityIndication_Z == null)
				cb_enableAudioQualityIndication_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableAudioQualityIndication_Z);
			return cb_enableAudioQualityIndication_Z;
		}

		/// <summary>
		/// The boolean arrives already converted from the JNI boolean and is passed on unchanged.
		/// </summary>
		static int n_EnableAudioQualityIndication_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableAudioQualityIndication (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableAudioQualityIndication' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableAudioQualityIndication", "(Z)I", "GetEnableAudioQualityIndication_ZHandler")]
		public override unsafe int EnableAudioQualityIndication (bool enabled)
		{
			// `(Z)I` declares a single boolean argument, so the array below needs exactly one
			// slot.
			const string __id = "enableAudioQualityIndication.(Z)I";
			// `stackalloc` places the argument block on this method's stack frame, so it needs no
			// freeing and is valid only until the method returns, which is after the Java call
			// completes.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool constructor writes a JNI boolean into the slot, matching the `Z` in the
			// signature.
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate for the one-int-argument form `(I)I`.
		/// </summary>
		static Delegate GetEnableAudioSpectrumMonitor_IHandler ()
		{
			if (cb_enableAudioSpectrumMonitor_I == null)
				cb_enableAudioSpectrumMonitor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_EnableAudioSpectrumMonitor_I);
			return cb_enableAudioSpectrumMonitor_I;
		}

		/// <summary>
		/// `intervalInMS` is handed to the managed method as received. Nothing here checks for zero
		/// or negative values.
		/// </summary>
		static int n_EnableAudioSpectrumMonitor_I (IntPtr jnienv, IntPtr native__this, int intervalInMS)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableAudioSpectrumMonitor (intervalInMS);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableAudioSpectrumMonitor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("enableAudioSpectrumMonitor", "(I)I", "GetEnableAudioSpectrumMonitor_IHandler")]
		public override unsafe int EnableAudioSpectrumMonitor (int intervalInMS)
		{
			// One int argument and an int result. Any value, including zero or a negative number,
			// goes to Java unvalidated.
			const string __id = "enableAudioSpectrumMonitor.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (intervalInMS);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for the three-argument form. The delegate's parameter list must line up with
		/// `n_EnableAudioVolumeIndication_IIZ`: two pointers, then int, int, bool.
		/// </summary>
		static Delegate GetEnableAudioVolumeIndication_IIZHandler ()
		{
			if (cb_enableAudioVolumeIndication_IIZ == null)
				cb_enableAudioVolumeIndication_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_I) n_EnableAudioVolumeIndication_IIZ);
			return cb_enableAudioVolumeIndication_IIZ;
		}

		/// <summary>
		/// The parameters arrive in Java order, interval, smooth, reportVad, and are forwarded in
		/// that same order.
		/// </summary>
		static int n_EnableAudioVolumeIndication_IIZ (IntPtr jnienv, IntPtr native__this, int interval, int smooth, bool reportVad)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableAudioVolumeIndication (interval, smooth, reportVad);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableAudioVolumeIndication' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("enableAudioVolumeIndication", "(IIZ)I", "GetEnableAudioVolumeIndication_IIZHandler")]
		public override unsafe int EnableAudioVolumeIndication (int interval, int smooth, bool reportVad)
		{
			// Worked example: `(IIZ)I` decodes as int, int, boolean, returning int. That gives
			// three slots, filled in exactly that order below.
			const string __id = "enableAudioVolumeIndication.(IIZ)I";
			// Sized to the three parameters in the signature. Reading past them would fall outside
			// the stack block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Slot order is the only link between the managed and Java parameters. Swapping
			// `interval` and `smooth` would still type-check, since both are ints, but would
			// silently exchange their meanings in Java.
			__args [0] = new JniArgumentValue (interval);
			__args [1] = new JniArgumentValue (smooth);
			// The third slot must be the boolean, to match the `Z` at the end of the parameter
			// list.
			__args [2] = new JniArgumentValue (reportVad);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for the variant that adds a connection object. The delegate type has one extra
		/// pointer parameter for the object handle.
		/// </summary>
		static Delegate GetEnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_enableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_ == null)
				cb_enableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZL_I) n_EnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_);
			return cb_enableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Object parameters arrive as raw JNI handles (`native_connection`) and must be converted
		/// before the managed method can use them.
		/// </summary>
		static int n_EnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int interval, int smooth, bool reportVad, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the connection handle in its managed peer without taking ownership. The
			// nullable declaration allows for a Java null being passed through.
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return __this.EnableAudioVolumeIndicationEx (interval, smooth, reportVad, connection);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableAudioVolumeIndicationEx' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("enableAudioVolumeIndicationEx", "(IIZLio/agora/rtc2/RtcConnection;)I", "GetEnableAudioVolumeIndicationEx_IIZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int EnableAudioVolumeIndicationEx (int interval, int smooth, bool reportVad, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			// The `try` exists so the `finally` below can keep `connection` alive for the whole
			// duration of the JNI call.
			try {
				const string __id = "enableAudioVolumeIndicationEx.(IIZLio/agora/rtc2/RtcConnection;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (interval);
				__args [1] = new JniArgumentValue (smooth);
				__args [2] = new JniArgumentValue (reportVad);
				// A null managed connection becomes a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing JNI handle is passed, with no new Java object
				// created.
				__args [3] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Only the raw `Handle` value sits in the argument block, so without this the
				// wrapper could become unreachable and be finalized during the call, releasing the
				// handle while Java still uses it.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Caches the delegate for the boolean-plus-config form `(ZL...)I`.
		/// </summary>
		static Delegate GetEnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_Handler ()
		{
			if (cb_enableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_ == null)
				cb_enableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_EnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_);
			return cb_enableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_;
		}

		/// <summary>
		/// The config handle is converted with `DoNotTransfer`, so the managed peer does not take
		/// over the caller's reference.
		/// </summary>
		static int n_EnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Video.ContentInspectConfig? config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.ContentInspectConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return __this.EnableContentInspect (enabled, config);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableContentInspect' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.video.ContentInspectConfig']]"
		[Register ("enableContentInspect", "(ZLio/agora/rtc2/video/ContentInspectConfig;)I", "GetEnableContentInspect_ZLio_agora_rtc2_video_ContentInspectConfig_Handler")]
		public override unsafe int EnableContentInspect (bool enabled, global::JalraLia.Xamarin.Android.Video.ContentInspectConfig? config)
		{
			// Same keep-alive pattern as the connection variant, applied here to `config`.
			try {
				const string __id = "enableContentInspect.(ZLio/agora/rtc2/video/ContentInspectConfig;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A null config is sent as a zero handle; otherwise the config's existing handle
				// is used.
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the config wrapper reachable until Java has returned, so its handle cannot
				// be released mid-call.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Handler for `(IZ)I`: an int followed by a boolean.
		/// </summary>
		static Delegate GetEnableCustomAudioLocalPlayback_IZHandler ()
		{
			if (cb_enableCustomAudioLocalPlayback_IZ == null)
				cb_enableCustomAudioLocalPlayback_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_EnableCustomAudioLocalPlayback_IZ);
			return cb_enableCustomAudioLocalPlayback_IZ;
		}

		/// <summary>
		/// `trackId` and `enabled` pass through unchanged, in the same order Java sent them.
		/// </summary>
		static int n_EnableCustomAudioLocalPlayback_IZ (IntPtr jnienv, IntPtr native__this, int trackId, bool enabled)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableCustomAudioLocalPlayback (trackId, enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableCustomAudioLocalPlayback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("enableCustomAudioLocalPlayback", "(IZ)I", "GetEnableCustomAudioLocalPlayback_IZHandler")]
		public override unsafe int EnableCustomAudioLocalPlayback (int trackId, bool enabled)
		{
			// Signature order is int then boolean, so `trackId` takes slot 0 and `enabled` slot 1.
			const string __id = "enableCustomAudioLocalPlayback.(IZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (trackId);
			__args [1] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The single-boolean overload of `enableDualStreamMode`. It has its own handler because
		/// its signature `(Z)I` differs from the two-argument overload below.
		/// </summary>
		static Delegate GetEnableDualStreamMode_ZHandler ()
		{
			if (cb_enableDualStreamMode_Z == null)
				cb_enableDualStreamMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_EnableDualStreamMode_Z);
			return cb_enableDualStreamMode_Z;
		}

		/// <summary>
		/// Calls the one-argument managed overload, so a subclass must override that overload
		/// specifically to intercept this Java call.
		/// </summary>
		static int n_EnableDualStreamMode_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			return global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableDualStreamMode (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableDualStreamMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableDualStreamMode", "(Z)I", "GetEnableDualStreamMode_ZHandler")]
		public override unsafe int EnableDualStreamMode (bool enabled)
		{
			// The Java overload is chosen by this signature string, not by the name alone. `(Z)I`
			// selects the boolean-only method.
			const string __id = "enableDualStreamMode.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for the overload that adds a stream configuration object.
		/// </summary>
		static Delegate GetEnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_Handler ()
		{
			if (cb_enableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_ == null)
				cb_enableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_EnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_);
			return cb_enableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_;
		}

		/// <summary>
		/// Resolves both the receiver and the config handle to managed peers before dispatching to
		/// the two-argument overload.
		/// </summary>
		static int n_EnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_streamConfig)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.SimulcastStreamConfig> (native_streamConfig, JniHandleOwnership.DoNotTransfer);
			return __this.EnableDualStreamMode (enabled, streamConfig);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableDualStreamMode' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.SimulcastStreamConfig']]"
		[Register ("enableDualStreamMode", "(ZLio/agora/rtc2/SimulcastStreamConfig;)I", "GetEnableDualStreamMode_ZLio_agora_rtc2_SimulcastStreamConfig_Handler")]
		public override unsafe int EnableDualStreamMode (bool enabled, global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig)
		{
			try {
				// This signature adds a class-typed argument, so it selects a different Java
				// method than the `(Z)I` overload with the same name.
				const string __id = "enableDualStreamMode.(ZLio/agora/rtc2/SimulcastStreamConfig;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A null `streamConfig` reaches Java as null; otherwise its existing handle is
				// passed.
				__args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps `streamConfig` reachable until the Java call returns.
				GC.KeepAlive (streamConfig);
			}
		}

		/// <summary>
		/// Handler for the `Ex` form taking a boolean and two objects. The delegate carries two
		/// extra pointer parameters, one per object.
		/// </summary>
		static Delegate GetEnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_enableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ == null)
				cb_enableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_I) n_EnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_);
			return cb_enableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Both object handles are converted independently; either may be a Java null.
		/// </summary>
		static int n_EnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_streamConfig, IntPtr native_connection)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.SimulcastStreamConfig> (native_streamConfig, JniHandleOwnership.DoNotTransfer);
			// The connection is resolved without taking ownership, like the config above.
			global::JalraLia.Xamarin.Android.RtcConnection? connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return __this.EnableDualStreamModeEx (enabled, streamConfig, connection);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableDualStreamModeEx' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.SimulcastStreamConfig'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("enableDualStreamModeEx", "(ZLio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I", "GetEnableDualStreamModeEx_ZLio_agora_rtc2_SimulcastStreamConfig_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int EnableDualStreamModeEx (bool enabled, global::JalraLia.Xamarin.Android.SimulcastStreamConfig? streamConfig, global::JalraLia.Xamarin.Android.RtcConnection? connection)
		{
			try {
				// Argument order is boolean, stream config, connection, and the slots below follow
				// that order.
				const string __id = "enableDualStreamModeEx.(ZLio/agora/rtc2/SimulcastStreamConfig;Lio/agora/rtc2/RtcConnection;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (enabled);
				// Each object is null-checked separately, so passing a config without a
				// connection, or the reverse, sends a zero handle only for the missing one.
				__args [1] = new JniArgumentValue ((streamConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) streamConfig).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Both wrappers must stay reachable until Java returns, because only their raw
				// handles were placed in the argument block.
				GC.KeepAlive (streamConfig);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Handler for the boolean-plus-encryption-config form.
		/// </summary>
		static Delegate GetEnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_Handler ()
		{
			if (cb_enableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_ == null)
				cb_enableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_EnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_);
			return cb_enableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_;
		}

		/// <summary>
		/// Resolves the receiver and the encryption config, then dispatches to the managed
		/// `EnableEncryption`.
		/// </summary>
		static int n_EnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_config)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Internal.EncryptionConfig? config = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.EncryptionConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return __this.EnableEncryption (enabled, config);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableEncryption' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='io.agora.rtc2.internal.EncryptionConfig']]"
		[Register ("enableEncryption", "(ZLio/agora/rtc2/internal/EncryptionConfig;)I", "GetEnableEncryption_ZLio_agora_rtc2_internal_EncryptionConfig_Handler")]
		public override unsafe int EnableEncryption (bool enabled, global::JalraLia.Xamarin.Android.Internal.EncryptionConfig? config)
		{
			// The config object is passed by handle, and the `finally` keeps its wrapper alive for
			// the call.
			try {
				const string __id = "enableEncryption.(ZLio/agora/rtc2/internal/EncryptionConfig;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (enabled);
				// A zero handle is sent when `config` is null; otherwise the config's existing
				// handle is passed.
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Prevents the config wrapper from being finalized while Java is using its handle.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Handler for the two-string-plus-boolean overload of `enableExtension`.
		/// </summary>
		static Delegate GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_I) n_EnableExtension_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java strings arrive as handles and are copied into managed strings before the managed
		/// method runs.
		/// </summary>
		static int n_EnableExtension_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, bool enable)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetString` with `DoNotTransfer` copies the text and leaves the caller's JNI
			// reference alone, so nothing needs releasing here.
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? @extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			return __this.EnableExtension (provider, @extension, enable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableExtension' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;Z)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override unsafe int EnableExtension (string? provider, string? @extension, bool enable)
		{
			// Managed strings have no Java handle of their own, so new Java strings are created as
			// local references. This is done before the `try`, so the `finally` always has both
			// handles to release.
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (@extension);
			try {
				const string __id = "enableExtension.(Ljava/lang/String;Ljava/lang/String;Z)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// String slots carry the new local-reference handles, not the managed strings.
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (enable);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Local references are deleted even if the call throws. Without this, each call
				// would leave two references in the thread's local reference table until the
				// native frame ends.
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		/// <summary>
		/// Handler for the four-argument overload that adds a media source type.
		/// </summary>
		static Delegate GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_Handler ()
		{
			if (cb_enableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_ == null)
				cb_enableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_I) n_EnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_);
			return cb_enableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_;
		}

		/// <summary>
		/// Mixes both conversion styles: strings are copied into managed strings, while the source
		/// type is wrapped as a managed peer.
		/// </summary>
		static int n_EnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, bool enable, IntPtr native_sourceType)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? @extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			// The source type comes in as an object handle, not a primitive, so it is resolved
			// like the config objects and may be null.
			global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.MediaSourceType> (native_sourceType, JniHandleOwnership.DoNotTransfer);
			return __this.EnableExtension (provider, @extension, enable, sourceType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='enableExtension' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='io.agora.rtc2.Constants.MediaSourceType']]"
		[Register ("enableExtension", "(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I", "GetEnableExtension_Ljava_lang_String_Ljava_lang_String_ZLio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public override unsafe int EnableExtension (string? provider, string? @extension, bool enable, global::JalraLia.Xamarin.Android.Constants.MediaSourceType? sourceType)
		{
			// Two new Java strings are created here, and both are released in the `finally`.
			IntPtr native_provider = JNIEnv.NewString (provider);
			IntPtr native_extension = JNIEnv.NewString (@extension);
			try {
				// `$` in the signature marks `MediaSourceType` as a class nested in `Constants`,
				// which is how JNI names nested classes.
				const string __id = "enableExtension.(Ljava/lang/String;Ljava/lang/String;ZLio/agora/rtc2/Constants$MediaSourceType;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_provider);
				__args [1] = new JniArgumentValue (native_extension);
				__args [2] = new JniArgumentValue (enable);
				// A null `sourceType` is sent as a zero handle.
				__args [3] = new JniArgumentValue ((sourceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Cleanup covers two kinds of argument: the strings created here are deleted,
				// while the `sourceType` wrapper, which owns its own handle, is only kept alive.
				JNIEnv.DeleteLocalRef (native_provider);
				JNIEnv.DeleteLocalRef (native_extension);
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// Handler for the overload that takes an `ExtensionInfo` object. Its signature puts the
		/// object before the boolean, unlike the `MediaSourceType` overload, which puts the boolean
		/// first.
		/// </summary>
		static Delegate GetEnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_ZHandler ()
		{
			if (cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z == null)
				cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_I) n_EnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z);
			return cb_enableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z;
		}

		/// <summary>
		/// The parameter order here is provider, extension, extensionInfo, enable, matching this
		/// overload's Java signature.
		/// </summary>
		static int n_EnableExtension_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_provider, IntPtr native_extension, IntPtr native_extensionInfo, bool enable)
		{
			global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? provider = JNIEnv.GetString (native_provider, JniHandleOwnership.DoNotTransfer);
			string? @extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			// `ExtensionInfo` is resolved as a managed peer without taking ownership, and may be
			// null if Java passed null.
			ExtensionInfo? extensionInfo = global::Java.Lang.Object.GetObject<ExtensionInfo> (native_extensionInfo, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in Java order, so the managed overload receives the object
			// third and the boolean last.
			return __this.EnableExtension (provider, @extension, extensionInfo, enable);
		}
	}
}
