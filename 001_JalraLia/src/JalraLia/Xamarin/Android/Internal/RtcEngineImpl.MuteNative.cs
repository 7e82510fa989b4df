/*
 * Connects a managed engine object to its Java counterpart for muting local and remote audio and
 * video streams and the recording signal, both engine-wide and per connection through the "Ex"
 * variants. It also covers static version and error-description lookups, pushing external video
 * frames, raw event callbacks and pausing media relay. Calls from Java enter through a connector
 * that lazily caches a wrapped delegate in a static cb_ field, then through a static n_ callback
 * that resolves the managed peer and forwards to the instance method. Calls from managed code pack
 * arguments into a stack buffer and invoke the Java method through the shared _members table,
 * keyed by a name-plus-signature string.
 */
namespace JalraLia.Xamarin.Android.Internal {
	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {
		/// <java-name>
		/// muteAllRemoteVideoStreams
		/// </java-name>
		[global::Android.Runtime.Register ("muteAllRemoteVideoStreams", "(Z)I", "GetMuteAllRemoteVideoStreams_ZHandler")]
		public override unsafe int MuteAllRemoteVideoStreams (bool muted)
		{
			// The key is the Java method name, a dot and its JNI descriptor: "(Z)I" takes one
			// boolean and returns an int. It must match the Java method exactly, or the method
			// lookup fails at call time.
			const string __id = "muteAllRemoteVideoStreams.(Z)I";
			// The argument buffer lives on the stack only for the duration of this call, so no
			// heap allocation happens per call; its slot order must follow the descriptor's
			// parameter order.
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (muted);
			// When this object is a managed subclass, Java.Interop makes a non-virtual Java call
			// here. An override that calls base then reaches the Java implementation instead of
			// looping back through the registered callback. The int result is handed back
			// unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The runtime looks up this connector by the name given in a Register attribute's third
		/// argument. The delegate is created once and cached in the static field, so later
		/// registrations reuse the same instance.
		/// </summary>
		static global::System.Delegate GetMuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			// The wrapped delegate routes exceptions thrown in managed code through the runtime's
			// handling at the Java-to-managed boundary rather than letting them unwind into Java
			// frames.
			if (cb_muteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_ is null)
				cb_muteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Java enters here with the raw JNI environment, the receiver handle, the boolean and the
		/// connection handle. The return value of the managed method becomes the Java int result.
		/// </summary>
		static int n_MuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, bool muted, nint native_connection)
		{
			// DoNotTransfer leaves the incoming local reference owned by the JNI frame; the
			// wrapper neither deletes nor keeps it. The null-forgiving operator asserts that the
			// receiver always maps to a managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A null Java connection arrives as a zero handle and is forwarded to the managed
			// method as null.
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.MuteAllRemoteVideoStreamsEx (muted, connection);
			return __ret;
		}

		/// <java-name>
		/// muteAllRemoteVideoStreamsEx
		/// </java-name>
		[global::Android.Runtime.Register ("muteAllRemoteVideoStreamsEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteAllRemoteVideoStreamsEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteAllRemoteVideoStreamsEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The descriptor "(ZLio/agora/rtc2/RtcConnection;)I" means a boolean, then an object
			// of that Java class, returning an int.
			const string __id = "muteAllRemoteVideoStreamsEx.(ZLio/agora/rtc2/RtcConnection;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (muted);
				// A null connection is sent as a zero handle, which Java receives as null.
				// Otherwise the raw handle of the managed peer is passed.
				__args [1] = new Java.Interop.JniArgumentValue ((connection is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the raw handle was placed in the buffer, so nothing else keeps the peer
				// reachable. KeepAlive stops collection, and any finalization of its handle, until
				// the Java call has returned.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for the engine-wide local audio mute callback. It follows the same lazy
		/// caching as the other connectors and uses the boolean-to-int marshal delegate type.
		/// </summary>
		static global::System.Delegate GetMuteLocalAudioStream_ZHandler ()
		{
			if (cb_muteLocalAudioStream_Z is null)
				cb_muteLocalAudioStream_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteLocalAudioStream_Z);
			return cb_muteLocalAudioStream_Z;
		}

		/// <summary>
		/// Receives only the boolean from Java, because this overload carries no connection.
		/// </summary>
		static int n_MuteLocalAudioStream_Z (nint jnienv, nint native__this, bool muted)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.MuteLocalAudioStream (muted);
			return __ret;
		}

		/// <java-name>
		/// muteLocalAudioStream
		/// </java-name>
		[global::Android.Runtime.Register ("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
		public override unsafe int MuteLocalAudioStream (bool muted)
		{
			// "(Z)I" means a single boolean in and an int out; the int result comes straight from
			// Java.
			const string __id = "muteLocalAudioStream.(Z)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for the per-connection local audio mute. It shares the boolean-plus-object
		/// delegate type with the other Ex variants that take only muted and a connection.
		/// </summary>
		static global::System.Delegate GetMuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_ is null)
				cb_muteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Maps both the receiver and the connection handle to managed objects before dispatching,
		/// so an override works with managed types only.
		/// </summary>
		static int n_MuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, bool muted, nint native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.MuteLocalAudioStreamEx (muted, connection);
			return __ret;
		}

		/// <java-name>
		/// muteLocalAudioStreamEx
		/// </java-name>
		[global::Android.Runtime.Register ("muteLocalAudioStreamEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteLocalAudioStreamEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteLocalAudioStreamEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Same argument layout as the remote-stream-free Ex calls: slot 0 holds the boolean
			// and slot 1 the connection handle.
			const string __id = "muteLocalAudioStreamEx.(ZLio/agora/rtc2/RtcConnection;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (muted);
				__args [1] = new Java.Interop.JniArgumentValue ((connection is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for the engine-wide local video mute. The handler name in the Register
		/// attribute below must match this method's name for the runtime to find it.
		/// </summary>
		static global::System.Delegate GetMuteLocalVideoStream_ZHandler ()
		{
			if (cb_muteLocalVideoStream_Z is null)
				cb_muteLocalVideoStream_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteLocalVideoStream_Z);
			return cb_muteLocalVideoStream_Z;
		}

		/// <summary>
		/// Bridges a Java call into the managed MuteLocalVideoStream, which may be overridden.
		/// </summary>
		static int n_MuteLocalVideoStream_Z (nint jnienv, nint native__this, bool muted)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.MuteLocalVideoStream (muted);
			return __ret;
		}

		/// <java-name>
		/// muteLocalVideoStream
		/// </java-name>
		[global::Android.Runtime.Register ("muteLocalVideoStream", "(Z)I", "GetMuteLocalVideoStream_ZHandler")]
		public override unsafe int MuteLocalVideoStream (bool muted)
		{
			// One-argument call; the stack buffer holds just the boolean.
			const string __id = "muteLocalVideoStream.(Z)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for the per-connection local video mute. It is created only once per process
		/// because of the null check on the static field.
		/// </summary>
		static global::System.Delegate GetMuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_ is null)
				cb_muteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The managed connection may be null if Java passed null, and it is forwarded as is.
		/// </summary>
		static int n_MuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, bool muted, nint native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.MuteLocalVideoStreamEx (muted, connection);
			return __ret;
		}

		/// <java-name>
		/// muteLocalVideoStreamEx
		/// </java-name>
		[global::Android.Runtime.Register ("muteLocalVideoStreamEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteLocalVideoStreamEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteLocalVideoStreamEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Two-slot buffer matching "(ZLio/agora/rtc2/RtcConnection;)I".
			const string __id = "muteLocalVideoStreamEx.(ZLio/agora/rtc2/RtcConnection;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (muted);
				// Passing the handle rather than the object means the peer must stay reachable
				// until the call returns, which the finally block guarantees even if the call
				// throws.
				__args [1] = new Java.Interop.JniArgumentValue ((connection is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for the recording-signal mute callback. It is kept separate from the local
		/// audio stream mute because it binds a different Java method.
		/// </summary>
		static global::System.Delegate GetMuteRecordingSignal_ZHandler ()
		{
			if (cb_muteRecordingSignal_Z is null)
				cb_muteRecordingSignal_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteRecordingSignal_Z);
			return cb_muteRecordingSignal_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to MuteRecordingSignal on the resolved peer.
		/// </summary>
		static int n_MuteRecordingSignal_Z (nint jnienv, nint native__this, bool muted)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.MuteRecordingSignal (muted);
			return __ret;
		}

		/// <java-name>
		/// muteRecordingSignal
		/// </java-name>
		[global::Android.Runtime.Register ("muteRecordingSignal", "(Z)I", "GetMuteRecordingSignal_ZHandler")]
		public override unsafe int MuteRecordingSignal (bool muted)
		{
			// Keyed by "muteRecordingSignal.(Z)I"; a change in the Java signature would need a
			// matching change both here and in the Register attribute.
			const string __id = "muteRecordingSignal.(Z)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for the per-connection recording-signal mute, cached in its own static field.
		/// </summary>
		static global::System.Delegate GetMuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_ is null)
				cb_muteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_MuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_);
			return cb_muteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same shape as the other boolean-plus-connection callbacks: resolve the peer, map the
		/// connection, then forward.
		/// </summary>
		static int n_MuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, bool muted, nint native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.MuteRecordingSignalEx (muted, connection);
			return __ret;
		}

		/// <java-name>
		/// muteRecordingSignalEx
		/// </java-name>
		[global::Android.Runtime.Register ("muteRecordingSignalEx", "(ZLio/agora/rtc2/RtcConnection;)I", "GetMuteRecordingSignalEx_ZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRecordingSignalEx (bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The finally block runs whether the Java call returns or throws, so the connection is
			// always kept alive through the call.
			const string __id = "muteRecordingSignalEx.(ZLio/agora/rtc2/RtcConnection;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (muted);
				__args [1] = new Java.Interop.JniArgumentValue ((connection is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for the remote audio mute, whose marshal type takes an int before the boolean.
		/// It matches the descriptor "(IZ)I".
		/// </summary>
		static global::System.Delegate GetMuteRemoteAudioStream_IZHandler ()
		{
			if (cb_muteRemoteAudioStream_IZ is null)
				cb_muteRemoteAudioStream_IZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_MuteRemoteAudioStream_IZ);
			return cb_muteRemoteAudioStream_IZ;
		}

		/// <summary>
		/// The uid arrives as a plain Java int and is forwarded without conversion.
		/// </summary>
		static int n_MuteRemoteAudioStream_IZ (nint jnienv, nint native__this, int uid, bool muted)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.MuteRemoteAudioStream (uid, muted);
			return __ret;
		}

		/// <java-name>
		/// muteRemoteAudioStream
		/// </java-name>
		[global::Android.Runtime.Register ("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
		public override unsafe int MuteRemoteAudioStream (int uid, bool muted)
		{
			// "(IZ)I": an int uid, then a boolean, returning an int.
			const string __id = "muteRemoteAudioStream.(IZ)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			// Order matters. For MuteRemoteAudioStream(42, true), slot 0 holds 42 and slot 1 holds
			// true; swapping them would send the wrong values to Java.
			__args [0] = new Java.Interop.JniArgumentValue (uid);
			__args [1] = new Java.Interop.JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for the per-connection remote audio mute. It uses the int-boolean-object
		/// marshal type.
		/// </summary>
		static global::System.Delegate GetMuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_ is null)
				cb_muteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_I) n_MuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_);
			return cb_muteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Resolves three inputs from Java: the uid, the mute flag and the connection, mapped from
		/// its handle.
		/// </summary>
		static int n_MuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, int uid, bool muted, nint native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.MuteRemoteAudioStreamEx (uid, muted, connection);
			return __ret;
		}

		/// <java-name>
		/// muteRemoteAudioStreamEx
		/// </java-name>
		[global::Android.Runtime.Register ("muteRemoteAudioStreamEx", "(IZLio/agora/rtc2/RtcConnection;)I", "GetMuteRemoteAudioStreamEx_IZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRemoteAudioStreamEx (int uid, bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Three slots: "(IZLio/agora/rtc2/RtcConnection;)I" carries uid, muted and the
			// connection, in that order.
			const string __id = "muteRemoteAudioStreamEx.(IZLio/agora/rtc2/RtcConnection;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (uid);
				__args [1] = new Java.Interop.JniArgumentValue (muted);
				// The connection is in the last slot here, unlike the two-slot Ex calls where it
				// sits at index 1.
				__args [2] = new Java.Interop.JniArgumentValue ((connection is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for the engine-wide remote video mute, paired with the "(IZ)I" callback below.
		/// </summary>
		static global::System.Delegate GetMuteRemoteVideoStream_IZHandler ()
		{
			if (cb_muteRemoteVideoStream_IZ is null)
				cb_muteRemoteVideoStream_IZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_MuteRemoteVideoStream_IZ);
			return cb_muteRemoteVideoStream_IZ;
		}

		/// <summary>
		/// Forwards uid and flag to the managed MuteRemoteVideoStream on the peer.
		/// </summary>
		static int n_MuteRemoteVideoStream_IZ (nint jnienv, nint native__this, int uid, bool muted)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.MuteRemoteVideoStream (uid, muted);
			return __ret;
		}

		/// <java-name>
		/// muteRemoteVideoStream
		/// </java-name>
		[global::Android.Runtime.Register ("muteRemoteVideoStream", "(IZ)I", "GetMuteRemoteVideoStream_IZHandler")]
		public override unsafe int MuteRemoteVideoStream (int uid, bool muted)
		{
			// Same int-then-boolean layout as the remote audio call, but under a different method
			// key.
			const string __id = "muteRemoteVideoStream.(IZ)I";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (uid);
			__args [1] = new Java.Interop.JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for the per-connection remote video mute, cached once like the others.
		/// </summary>
		static global::System.Delegate GetMuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_muteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_ is null)
				cb_muteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZL_I) n_MuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_);
			return cb_muteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Connection mapping uses DoNotTransfer, so the Java local reference is released by the
		/// JNI frame rather than here.
		/// </summary>
		static int n_MuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, int uid, bool muted, nint native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.MuteRemoteVideoStreamEx (uid, muted, connection);
			return __ret;
		}

		/// <java-name>
		/// muteRemoteVideoStreamEx
		/// </java-name>
		[global::Android.Runtime.Register ("muteRemoteVideoStreamEx", "(IZLio/agora/rtc2/RtcConnection;)I", "GetMuteRemoteVideoStreamEx_IZLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int MuteRemoteVideoStreamEx (int uid, bool muted, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Argument layout is identical to the remote audio Ex call: uid, muted, connection
			// handle.
			const string __id = "muteRemoteVideoStreamEx.(IZLio/agora/rtc2/RtcConnection;)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				__args [0] = new Java.Interop.JniArgumentValue (uid);
				__args [1] = new Java.Interop.JniArgumentValue (muted);
				__args [2] = new Java.Interop.JniArgumentValue ((connection is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the connection peer alive until Java has finished using its handle.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <java-name>
		/// nativeGetChatEngineVersion
		/// </java-name>
		[global::Android.Runtime.Register ("nativeGetChatEngineVersion", "()Ljava/lang/String;", "")]
		public static unsafe string NativeGetChatEngineVersion ()
		{
			// A static Java method with no arguments that returns a string. The attribute's empty
			// connector means Java never calls back into managed code for it.
			const string __id = "nativeGetChatEngineVersion.()Ljava/lang/String;";
			// A static call has no receiver, and the null buffer stands for an empty argument
			// list.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef makes GetString free the returned Java local reference after
			// converting it, so repeated calls don't pile up local references.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <java-name>
		/// nativeGetErrorDescription
		/// </java-name>
		[global::Android.Runtime.Register ("nativeGetErrorDescription", "(I)Ljava/lang/String;", "")]
		public static unsafe string NativeGetErrorDescription (int err)
		{
			// "(I)Ljava/lang/String;" means an int error code in and a Java string out.
			const string __id = "nativeGetErrorDescription.(I)Ljava/lang/String;";
			Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (err);
			// The error code is the only argument; the result is a Java string reference converted
			// on the next line.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <java-name>
		/// nativeGetSdkVersion
		/// </java-name>
		[global::Android.Runtime.Register ("nativeGetSdkVersion", "()Ljava/lang/String;", "")]
		public static unsafe string NativeGetSdkVersion ()
		{
			// Same pattern as the engine version lookup: no arguments, and the string result is
			// converted and its local reference released.
			const string __id = "nativeGetSdkVersion.()Ljava/lang/String;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Connector for the external frame push. Its marshal type reads as a long, then an object,
		/// then an int, returning an int, following "(JLio/agora/base/VideoFrame;I)I".
		/// </summary>
		static global::System.Delegate GetNativePushExternalVideoFrame_JLio_agora_base_VideoFrame_IHandler ()
		{
			if (cb_nativePushExternalVideoFrame_JLio_agora_base_VideoFrame_I is null)
				cb_nativePushExternalVideoFrame_JLio_agora_base_VideoFrame_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLI_I) n_NativePushExternalVideoFrame_JLio_agora_base_VideoFrame_I);
			return cb_nativePushExternalVideoFrame_JLio_agora_base_VideoFrame_I;
		}

		/// <summary>
		/// The long arrives as a 64-bit Java value and the frame as a handle; both are forwarded
		/// with the track id to the managed method.
		/// </summary>
		static int n_NativePushExternalVideoFrame_JLio_agora_base_VideoFrame_I (nint jnienv, nint native__this, long nativeRtcEngineAndroid, nint native_frame, int videoTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The frame is mapped without taking ownership of the Java local reference; a null
			// frame becomes null.
			var frame = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.VideoFrame> (native_frame, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.NativePushExternalVideoFrame (nativeRtcEngineAndroid, frame, videoTrackId);
			return __ret;
		}

		/// <summary>
		/// This method is virtual rather than an override, so subclasses can intercept it while
		/// Java still reaches it through the callback above.
		/// </summary>
		[global::Android.Runtime.Register ("nativePushExternalVideoFrame", "(JLio/agora/base/VideoFrame;I)I", "GetNativePushExternalVideoFrame_JLio_agora_base_VideoFrame_IHandler")]
		public virtual unsafe int NativePushExternalVideoFrame (long nativeRtcEngineAndroid, global::JalraLia.Xamarin.Android.Base.VideoFrame? frame, int videoTrackId)
		{
			const string __id = "nativePushExternalVideoFrame.(JLio/agora/base/VideoFrame;I)I";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				// The long is stored as a 64-bit JNI value, matching the J in the descriptor.
				__args [0] = new Java.Interop.JniArgumentValue (nativeRtcEngineAndroid);
				// The frame may be null, which the nullable parameter allows; Java then receives
				// null.
				__args [1] = new Java.Interop.JniArgumentValue ((frame is null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [2] = new Java.Interop.JniArgumentValue (videoTrackId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the frame peer reachable until the Java call that uses its raw handle is
				// done.
				global::System.GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Connector for the event callback, which returns void and takes an int and a byte array,
		/// matching "(I[B)V".
		/// </summary>
		static global::System.Delegate GetOnEvent_IarrayBHandler ()
		{
			if (cb_onEvent_IarrayB is null)
				cb_onEvent_IarrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnEvent_IarrayB);
			return cb_onEvent_IarrayB;
		}

		/// <summary>
		/// Java passes the event bytes as a Java array handle, which must be copied into a managed
		/// array before the managed method can see it.
		/// </summary>
		static void n_OnEvent_IarrayB (nint jnienv, nint native__this, int eventId, nint native_evt)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetArray makes a managed copy of the Java byte array, and a null Java array yields
			// null.
			var evt = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_evt, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnEvent (eventId, evt);
			// Writes the managed copy back into the Java array so that edits made by an override
			// are visible to the Java caller. For example, if the override sets evt[0] to 1, Java
			// sees 1 at index 0 after the call.
			if (evt is not null)
				global::Android.Runtime.JNIEnv.CopyArray (evt, native_evt);
		}

		/// <summary>
		/// A protected virtual method that Java can call through the callback and that managed code
		/// can also call to reach the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onEvent", "(I[B)V", "GetOnEvent_IarrayBHandler")]
		protected virtual unsafe void OnEvent (int eventId, byte[] evt)
		{
			const string __id = "onEvent.(I[B)V";
			// Creates a Java copy of the managed bytes to pass across; that copy is a local
			// reference that must be deleted afterwards.
			var native_evt = global::Android.Runtime.JNIEnv.NewArray (evt);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (eventId);
				__args [1] = new Java.Interop.JniArgumentValue (native_evt);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, the Java array's contents are copied back into the managed
				// array, so changes Java made are seen by the caller. The local reference is then
				// deleted.
				if (evt is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_evt, evt);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_evt);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				global::System.GC.KeepAlive (evt);
			}
		}

		/// <summary>
		/// Connector for the extended event callback: a string, an int, a string, an int and a byte
		/// array, returning void.
		/// </summary>
		static global::System.Delegate GetOnEventEx_Ljava_lang_String_ILjava_lang_String_IarrayBHandler ()
		{
			if (cb_onEventEx_Ljava_lang_String_ILjava_lang_String_IarrayB is null)
				cb_onEventEx_Ljava_lang_String_ILjava_lang_String_IarrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILIL_V) n_OnEventEx_Ljava_lang_String_ILjava_lang_String_IarrayB);
			return cb_onEventEx_Ljava_lang_String_ILjava_lang_String_IarrayB;
		}

		/// <summary>
		/// Java supplies the channel id and user id as string handles, along with the uid, the
		/// event id and the event bytes.
		/// </summary>
		static void n_OnEventEx_Ljava_lang_String_ILjava_lang_String_IarrayB (nint jnienv, nint native__this, nint native_channelId, int uid, nint native_userId, int eventId, nint native_evt)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Each string is converted to a managed string without taking ownership of the Java
			// reference; a null Java string becomes null.
			var channelId = global::Android.Runtime.JNIEnv.GetString (native_channelId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var userId = global::Android.Runtime.JNIEnv.GetString (native_userId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// As in the single-event callback, the bytes are copied into a managed array so the
			// override can read and change them.
			var evt = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_evt, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnEventEx (channelId, uid, userId, eventId, evt);
			// Only the byte array is copied back. The strings need no copy because Java strings
			// can't be changed in place.
			if (evt is not null)
				global::Android.Runtime.JNIEnv.CopyArray (evt, native_evt);
		}

		/// <summary>
		/// The managed-to-Java side of the extended event. Both strings are nullable, and the byte
		/// array follows the event id.
		/// </summary>
		[global::Android.Runtime.Register ("onEventEx", "(Ljava/lang/String;ILjava/lang/String;I[B)V", "GetOnEventEx_Ljava_lang_String_ILjava_lang_String_IarrayBHandler")]
		protected virtual unsafe void OnEventEx (string? channelId, int uid, string? userId, int eventId, byte[] evt)
		{
			const string __id = "onEventEx.(Ljava/lang/String;ILjava/lang/String;I[B)V";
			// NewString creates Java local references for both strings; the finally block deletes
			// them whatever the call's outcome.
			var native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			var native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
			var native_evt = global::Android.Runtime.JNIEnv.NewArray (evt);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
				__args [0] = new Java.Interop.JniArgumentValue (native_channelId);
				__args [1] = new Java.Interop.JniArgumentValue (uid);
				__args [2] = new Java.Interop.JniArgumentValue (native_userId);
				__args [3] = new Java.Interop.JniArgumentValue (eventId);
				// The five slots follow the descriptor order: channel id, uid, user id, event id,
				// event bytes.
				__args [4] = new Java.Interop.JniArgumentValue (native_evt);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The string references are released unconditionally. The array reference is
				// released only inside the branch below, after its contents are copied back.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
				// Copies Java's possibly changed bytes back into the caller's array before
				// deleting the local reference.
				if (evt is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_evt, evt);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_evt);
				}
				global::System.GC.KeepAlive (evt);
			}
		}

		/// <summary>
		/// Connector for pausing media relay across all channels; it uses the no-argument
		/// int-returning marshal type.
		/// </summary>
		static global::System.Delegate GetPauseAllChannelMediaRelayHandler ()
		{
			if (cb_pauseAllChannelMediaRelay is null)
				cb_pauseAllChannelMediaRelay = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PauseAllChannelMediaRelay);
			return cb_pauseAllChannelMediaRelay;
		}

		/// <summary>
		/// No arguments beyond the JNI environment and receiver; the peer's result is returned to
		/// Java.
		/// </summary>
		static int n_PauseAllChannelMediaRelay (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.PauseAllChannelMediaRelay ();
			return __ret;
		}

		/// <java-name>
		/// pauseAllChannelMediaRelay
		/// </java-name>
		[global::Android.Runtime.Register ("pauseAllChannelMediaRelay", "()I", "GetPauseAllChannelMediaRelayHandler")]
		public override unsafe int PauseAllChannelMediaRelay ()
		{
			// "()I" means no parameters and an int result.
			const string __id = "pauseAllChannelMediaRelay.()I";
			// A null buffer is passed because the method takes no arguments, so no stack
			// allocation is needed.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Connector for the per-connection relay pause, taking a single object argument and
		/// returning an int.
		/// </summary>
		static global::System.Delegate GetPauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_pauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ is null)
				cb_pauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_);
			return cb_pauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Java passes only the connection handle besides the receiver.
		/// </summary>
		static int n_PauseAllChannelMediaRelayEx_Lio_agora_rtc2_RtcConnection_ (nint jnienv, nint native__this, nint native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Maps the connection handle to its managed peer, or null, before forwarding to the
			// per-connection pause method.
			var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PauseAllChannelMediaRelayEx (connection);
			return __ret;
		}
	}
}
