/*
 * Wraps a Java class as a managed peer so that every bound method forwards its call through JNI
 * and returns the Java method's int result. Each bound method turns its arguments into
 * JniArgumentValue slots: primitives are passed as they are, objects as their JNI handles, and
 * arrays as fresh Java copies that are copied back after the call. It then invokes the Java method
 * named by a "name.signature" id through the shared static _members. Each Java method also has a
 * static pair used in the other direction: a getter that lazily creates and caches a delegate, and
 * an n_ marshaller. The marshaller rebuilds managed values from JNI handles, calls the managed
 * virtual method, and copies arrays back to Java. The static delegate fields and _members are the
 * only state, and all instances share them.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Agora.Spatialaudio.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']"
	[Register ("io/agora/spatialaudio/internal/LocalSpatialAudioImpl", DoNotGenerateAcw=true)]
	public class LocalSpatialAudioImpl : global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine
	{
		/// <summary>
		/// Exposes the JNI class handle of the bound Java class, read from the peer type held by
		/// _members. The static field initializer for _members runs before that field is first
		/// read, so the handle is available even though the field is declared at the end of the
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Gives the same JNI class handle that class_ref returns. Both properties must stay
			// consistent with the class name passed to _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// This is the managed type registered with _members, which is
			// typeof(LocalSpatialAudioImpl) per the initializer at the end of the class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer value tells the base type whether
		/// it takes over the reference or must leave it to the caller.
		/// </summary>
		protected LocalSpatialAudioImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/constructor[@name='LocalSpatialAudioImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocalSpatialAudioImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature "()V" selects the Java constructor that takes no parameters and
			// returns nothing.
			const string __id = "()V";

			// The base call passed IntPtr.Zero. A non-zero handle here therefore means this
			// managed instance is already bound to a Java object, and creating a second one is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than the declared class, so creation is resolved
			// against the instance's actual type when a subclass is being constructed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference returned by creation over to this object,
			// so the caller must not delete it afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation started above. Both calls must use the same __id and the same
			// empty argument list, or they would target different constructors.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached connector delegate for clearRemotePositions. It stays null until the handler
		/// getter first runs, then keeps the same delegate for the life of the process.
		/// </summary>
		static Delegate cb_clearRemotePositions;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of ClearRemotePositions. It creates the
		/// delegate on first use and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetClearRemotePositionsHandler ()
		{
			if (cb_clearRemotePositions == null)
				cb_clearRemotePositions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ClearRemotePositions);
			return cb_clearRemotePositions;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed peer for native__this without taking
		/// ownership of the reference, then calls the virtual ClearRemotePositions, so a managed
		/// override is what runs.
		/// </summary>
		static int n_ClearRemotePositions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClearRemotePositions ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='clearRemotePositions' and count(parameter)=0]"
		[Register ("clearRemotePositions", "()I", "GetClearRemotePositionsHandler")]
		public override unsafe int ClearRemotePositions ()
		{
			// The id joins the Java method name and its JNI signature; "()I" means no parameters
			// and an int result.
			const string __id = "clearRemotePositions.()I";
			// Passing null for the arguments matches the empty parameter list. The Java result
			// code is returned unchanged, and the wrapper adds no checks of its own.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for clearRemotePositionsEx, filled lazily by the getter below.
		/// </summary>
		static Delegate cb_clearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate once and hands back the same instance on later calls.
		/// </summary>
		static Delegate GetClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_clearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_ == null)
				cb_clearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_);
			return cb_clearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Marshaller for calls arriving from Java. The connection handle is wrapped without taking
		/// ownership, and a zero handle yields a null connection for the managed method.
		/// </summary>
		static int n_ClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return __this.ClearRemotePositionsEx (connection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='clearRemotePositionsEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("clearRemotePositionsEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int ClearRemotePositionsEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The signature takes one RtcConnection object and returns int. The class path inside
			// it must match the Java type exactly, or the method lookup fails.
			const string __id = "clearRemotePositionsEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				// One stack slot per Java parameter; it exists only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is sent as a zero handle, which Java receives as null; nothing
				// here rejects it.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned, so its
				// handle cannot be collected or finalized while Java is still using it. Placing it
				// in finally covers the exception path too.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Delegate cache for initialize, created on first request.
		/// </summary>
		static Delegate cb_initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the connector delegate for initialize, creating it on the first request and
		/// reusing it afterwards.
		/// </summary>
		static Delegate GetInitialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_Handler ()
		{
			if (cb_initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_ == null)
				cb_initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_);
			return cb_initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_;
		}

		/// <summary>
		/// Rebuilds the config wrapper from its JNI handle without taking ownership and forwards to
		/// the managed Initialize, returning its int result to Java.
		/// </summary>
		static int n_Initialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.LocalSpatialAudioConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			return __this.Initialize (config);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='io.agora.spatialaudio.LocalSpatialAudioConfig']]"
		[Register ("initialize", "(Lio/agora/spatialaudio/LocalSpatialAudioConfig;)I", "GetInitialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_Handler")]
		public override unsafe int Initialize (global::JalraLia.Xamarin.Android.SpatialAudio.LocalSpatialAudioConfig config)
		{
			// The signature expects one LocalSpatialAudioConfig object and yields an int status.
			const string __id = "initialize.(Lio/agora/spatialaudio/LocalSpatialAudioConfig;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config becomes a zero handle, so the Java method decides how to treat a
				// missing configuration.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Holds config alive until after the Java call, even if the call throws.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Delegate cache for muteAllRemoteAudioStreams; the Z suffix stands for the JNI boolean
		/// parameter.
		/// </summary>
		static Delegate cb_muteAllRemoteAudioStreams_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and then reuses the connector delegate for muteAllRemoteAudioStreams.
		/// </summary>
		static Delegate GetMuteAllRemoteAudioStreams_ZHandler ()
		{
			if (cb_muteAllRemoteAudioStreams_Z == null)
				cb_muteAllRemoteAudioStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteAllRemoteAudioStreams_Z);
			return cb_muteAllRemoteAudioStreams_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool, so no handle lookup is needed apart
		/// from the target object.
		/// </summary>
		static int n_MuteAllRemoteAudioStreams_Z (IntPtr jnienv, IntPtr native__this, bool mute)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MuteAllRemoteAudioStreams (mute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='muteAllRemoteAudioStreams' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
		public override unsafe int MuteAllRemoteAudioStreams (bool mute)
		{
			// "(Z)I" means one boolean parameter and an int result.
			const string __id = "muteAllRemoteAudioStreams.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Primitive arguments need no lifetime handling, which is why this method has no
			// try/finally block.
			__args [0] = new JniArgumentValue (mute);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for muteLocalAudioStream.
		/// </summary>
		static Delegate cb_muteLocalAudioStream_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the connector delegate for muteLocalAudioStream on first use.
		/// </summary>
		static Delegate GetMuteLocalAudioStream_ZHandler ()
		{
			if (cb_muteLocalAudioStream_Z == null)
				cb_muteLocalAudioStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteLocalAudioStream_Z);
			return cb_muteLocalAudioStream_Z;
		}

		/// <summary>
		/// Resolves the managed peer and forwards the mute flag unchanged to the managed override.
		/// </summary>
		static int n_MuteLocalAudioStream_Z (IntPtr jnienv, IntPtr native__this, bool mute)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MuteLocalAudioStream (mute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='muteLocalAudioStream' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
		public override unsafe int MuteLocalAudioStream (bool mute)
		{
			// Same boolean-in, int-out signature as muteAllRemoteAudioStreams, but it targets a
			// different Java method name.
			const string __id = "muteLocalAudioStream.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed by value as a JNI boolean.
			__args [0] = new JniArgumentValue (mute);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for muteRemoteAudioStream; IZ marks the int and boolean parameters in
		/// that order.
		/// </summary>
		static Delegate cb_muteRemoteAudioStream_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector delegate for muteRemoteAudioStream once and returns it on every
		/// call.
		/// </summary>
		static Delegate GetMuteRemoteAudioStream_IZHandler ()
		{
			if (cb_muteRemoteAudioStream_IZ == null)
				cb_muteRemoteAudioStream_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_MuteRemoteAudioStream_IZ);
			return cb_muteRemoteAudioStream_IZ;
		}

		/// <summary>
		/// Receives uid and mute as primitives in Java parameter order and passes them straight to
		/// the managed method.
		/// </summary>
		static int n_MuteRemoteAudioStream_IZ (IntPtr jnienv, IntPtr native__this, int uid, bool mute)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MuteRemoteAudioStream (uid, mute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='muteRemoteAudioStream' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
		public override unsafe int MuteRemoteAudioStream (int uid, bool mute)
		{
			// "(IZ)I" declares an int followed by a boolean, returning int.
			const string __id = "muteRemoteAudioStream.(IZ)I";
			// The slots must be filled in signature order. Swapping uid and mute would make Java
			// read the values as the wrong types.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (mute);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for release.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the release connector delegate and reuses it afterwards.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Can call the protected Release because it is declared inside the same class.
		/// </summary>
		static int n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()I", "GetReleaseHandler")]
		protected override unsafe int Release ()
		{
			// Unlike the other bound methods, Release is protected, so code outside this class and
			// its subclasses cannot call it directly. The Java int result is returned unchanged.
			const string __id = "release.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for removeRemotePosition.
		/// </summary>
		static Delegate cb_removeRemotePosition_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the connector delegate for removeRemotePosition on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetRemoveRemotePosition_IHandler ()
		{
			if (cb_removeRemotePosition_I == null)
				cb_removeRemotePosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_RemoveRemotePosition_I);
			return cb_removeRemotePosition_I;
		}

		/// <summary>
		/// Forwards the uid from Java to the managed RemoveRemotePosition and returns its status.
		/// </summary>
		static int n_RemoveRemotePosition_I (IntPtr jnienv, IntPtr native__this, int uid)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveRemotePosition (uid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='removeRemotePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeRemotePosition", "(I)I", "GetRemoveRemotePosition_IHandler")]
		public override unsafe int RemoveRemotePosition (int uid)
		{
			// "(I)I" means a single int parameter and an int result.
			const string __id = "removeRemotePosition.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The uid is passed as is; this wrapper applies no range or existence check.
			__args [0] = new JniArgumentValue (uid);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for removeRemotePositionEx, which takes a uid plus a connection.
		/// </summary>
		static Delegate cb_removeRemotePositionEx_ILio_agora_rtc2_RtcConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the connector delegate for removeRemotePositionEx.
		/// </summary>
		static Delegate GetRemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_removeRemotePositionEx_ILio_agora_rtc2_RtcConnection_ == null)
				cb_removeRemotePositionEx_ILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_RemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_);
			return cb_removeRemotePositionEx_ILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Takes the uid as a primitive and the connection as a handle, wrapping the latter without
		/// ownership before calling the managed override.
		/// </summary>
		static int n_RemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveRemotePositionEx (uid, connection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='removeRemotePositionEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("removeRemotePositionEx", "(ILio/agora/rtc2/RtcConnection;)I", "GetRemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int RemoveRemotePositionEx (int uid, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The int comes first and the RtcConnection object second, so the slots below follow
			// that order.
			const string __id = "removeRemotePositionEx.(ILio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// A null connection is sent to Java as a zero handle, as in
				// ClearRemotePositionsEx.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the object argument needs KeepAlive, because uid is a plain value copied
				// into the slot.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Delegate cache for setAudioRecvRange; F marks the float parameter.
		/// </summary>
		static Delegate cb_setAudioRecvRange_F;
#pragma warning disable 0169
		/// <summary>
		/// Returns the setAudioRecvRange connector delegate, creating it the first time.
		/// </summary>
		static Delegate GetSetAudioRecvRange_FHandler ()
		{
			if (cb_setAudioRecvRange_F == null)
				cb_setAudioRecvRange_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_SetAudioRecvRange_F);
			return cb_setAudioRecvRange_F;
		}

		/// <summary>
		/// Passes the float range from Java straight to the managed SetAudioRecvRange.
		/// </summary>
		static int n_SetAudioRecvRange_F (IntPtr jnienv, IntPtr native__this, float range)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetAudioRecvRange (range);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='setAudioRecvRange' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAudioRecvRange", "(F)I", "GetSetAudioRecvRange_FHandler")]
		public override unsafe int SetAudioRecvRange (float range)
		{
			// "(F)I" means a single float parameter and an int result.
			const string __id = "setAudioRecvRange.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The range is forwarded unchecked, so negative or NaN values reach Java as given.
			__args [0] = new JniArgumentValue (range);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setDistanceUnit.
		/// </summary>
		static Delegate cb_setDistanceUnit_F;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setDistanceUnit connector delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetSetDistanceUnit_FHandler ()
		{
			if (cb_setDistanceUnit_F == null)
				cb_setDistanceUnit_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_SetDistanceUnit_F);
			return cb_setDistanceUnit_F;
		}

		/// <summary>
		/// Forwards the float unit unchanged to the managed SetDistanceUnit.
		/// </summary>
		static int n_SetDistanceUnit_F (IntPtr jnienv, IntPtr native__this, float unit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetDistanceUnit (unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='setDistanceUnit' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setDistanceUnit", "(F)I", "GetSetDistanceUnit_FHandler")]
		public override unsafe int SetDistanceUnit (float unit)
		{
			// Same float-in, int-out shape as setAudioRecvRange, bound to a different Java method.
			const string __id = "setDistanceUnit.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The unit value is passed without conversion or validation.
			__args [0] = new JniArgumentValue (unit);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setMaxAudioRecvCount.
		/// </summary>
		static Delegate cb_setMaxAudioRecvCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and returns the connector delegate for setMaxAudioRecvCount.
		/// </summary>
		static Delegate GetSetMaxAudioRecvCount_IHandler ()
		{
			if (cb_setMaxAudioRecvCount_I == null)
				cb_setMaxAudioRecvCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetMaxAudioRecvCount_I);
			return cb_setMaxAudioRecvCount_I;
		}

		/// <summary>
		/// Hands the int maxCount from Java to the managed SetMaxAudioRecvCount.
		/// </summary>
		static int n_SetMaxAudioRecvCount_I (IntPtr jnienv, IntPtr native__this, int maxCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetMaxAudioRecvCount (maxCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='setMaxAudioRecvCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxAudioRecvCount", "(I)I", "GetSetMaxAudioRecvCount_IHandler")]
		public override unsafe int SetMaxAudioRecvCount (int maxCount)
		{
			// "(I)I": one int parameter and an int result.
			const string __id = "setMaxAudioRecvCount.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Zero or negative counts are not filtered here; the Java side receives them as given.
			__args [0] = new JniArgumentValue (maxCount);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setPlayerAttenuation; IDZ marks int, double and boolean parameters in
		/// that order.
		/// </summary>
		static Delegate cb_setPlayerAttenuation_IDZ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setPlayerAttenuation connector delegate once and returns it on later calls.
		/// </summary>
		static Delegate GetSetPlayerAttenuation_IDZHandler ()
		{
			if (cb_setPlayerAttenuation_IDZ == null)
				cb_setPlayerAttenuation_IDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDZ_I) n_SetPlayerAttenuation_IDZ);
			return cb_setPlayerAttenuation_IDZ;
		}

		/// <summary>
		/// Receives playerId, attenuation and forceSet as primitives and forwards them in the same
		/// order.
		/// </summary>
		static int n_SetPlayerAttenuation_IDZ (IntPtr jnienv, IntPtr native__this, int playerId, double attenuation, bool forceSet)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetPlayerAttenuation (playerId, attenuation, forceSet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='setPlayerAttenuation' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='boolean']]"
		[Register ("setPlayerAttenuation", "(IDZ)I", "GetSetPlayerAttenuation_IDZHandler")]
		public override unsafe int SetPlayerAttenuation (int playerId, double attenuation, bool forceSet)
		{
			// "(IDZ)I" declares an int, a double and a boolean, returning int.
			const string __id = "setPlayerAttenuation.(IDZ)I";
			// Three slots matching the three parameters. The attenuation slot must hold a double,
			// because the signature says D and Java reads it as a double.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (playerId);
			__args [1] = new JniArgumentValue (attenuation);
			__args [2] = new JniArgumentValue (forceSet);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setRemoteAudioAttenuation, which has the same parameter shape as
		/// setPlayerAttenuation.
		/// </summary>
		static Delegate cb_setRemoteAudioAttenuation_IDZ;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setRemoteAudioAttenuation connector delegate lazily and caches it.
		/// </summary>
		static Delegate GetSetRemoteAudioAttenuation_IDZHandler ()
		{
			if (cb_setRemoteAudioAttenuation_IDZ == null)
				cb_setRemoteAudioAttenuation_IDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDZ_I) n_SetRemoteAudioAttenuation_IDZ);
			return cb_setRemoteAudioAttenuation_IDZ;
		}

		/// <summary>
		/// Forwards uid, attenuation and forceSet to the managed method in Java parameter order.
		/// </summary>
		static int n_SetRemoteAudioAttenuation_IDZ (IntPtr jnienv, IntPtr native__this, int uid, double attenuation, bool forceSet)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetRemoteAudioAttenuation (uid, attenuation, forceSet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='setRemoteAudioAttenuation' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='boolean']]"
		[Register ("setRemoteAudioAttenuation", "(IDZ)I", "GetSetRemoteAudioAttenuation_IDZHandler")]
		public override unsafe int SetRemoteAudioAttenuation (int uid, double attenuation, bool forceSet)
		{
			// Same "(IDZ)I" signature as setPlayerAttenuation, but the first int is a uid rather
			// than a player id.
			const string __id = "setRemoteAudioAttenuation.(IDZ)I";
			// Slot order is uid, attenuation, forceSet; it must stay aligned with the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (attenuation);
			__args [2] = new JniArgumentValue (forceSet);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for setZones, whose single parameter is an array of SpatialAudioZone.
		/// </summary>
		static Delegate cb_setZones_arrayLio_agora_spatialaudio_SpatialAudioZone_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and returns the setZones connector delegate.
		/// </summary>
		static Delegate GetSetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_Handler ()
		{
			if (cb_setZones_arrayLio_agora_spatialaudio_SpatialAudioZone_ == null)
				cb_setZones_arrayLio_agora_spatialaudio_SpatialAudioZone_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_);
			return cb_setZones_arrayLio_agora_spatialaudio_SpatialAudioZone_;
		}

		/// <summary>
		/// Copies the Java array into a new managed array, runs the managed SetZones, then writes
		/// the managed elements back into the Java array. This makes element replacements made by
		/// an override visible to the Java caller; a null array skips the copy-back.
		/// </summary>
		static int n_SetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zones)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray produces a separate managed copy, not a view, which is why the explicit
			// copy-back below is needed.
			var zones = (global::JalraLia.Xamarin.Android.SpatialAudio.SpatialAudioZone[]) JNIEnv.GetArray (native_zones, JniHandleOwnership.DoNotTransfer, typeof (global::JalraLia.Xamarin.Android.SpatialAudio.SpatialAudioZone));
			var __ret = __this.SetZones (zones);
			if (zones != null)
				JNIEnv.CopyArray (zones, native_zones);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='setZones' and count(parameter)=1 and parameter[1][@type='io.agora.spatialaudio.SpatialAudioZone[]']]"
		[Register ("setZones", "([Lio/agora/spatialaudio/SpatialAudioZone;)I", "GetSetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_Handler")]
		public override unsafe int SetZones (global::JalraLia.Xamarin.Android.SpatialAudio.SpatialAudioZone[] zones)
		{
			// The leading "[" in the signature marks an array of SpatialAudioZone objects.
			const string __id = "setZones.([Lio/agora/spatialaudio/SpatialAudioZone;)I";
			// Creates a new Java array from the managed elements. Java works on this copy, not on
			// the managed array itself.
			IntPtr native_zones = JNIEnv.NewArray (zones);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java array reference is what gets passed, not the managed array.
				__args [0] = new JniArgumentValue (native_zones);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back and the reference release run only when zones is not null. They
				// also run when the Java call throws, because they sit in finally.
				if (zones != null) {
					// Writes the Java array's contents back into the managed array, so elements
					// the Java method changed are seen by the caller.
					JNIEnv.CopyArray (native_zones, zones);
					// Releases the local reference that NewArray created, so repeated calls do not
					// accumulate references.
					JNIEnv.DeleteLocalRef (native_zones);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (zones);
			}
		}

		/// <summary>
		/// Delegate cache for updatePlayerPositionInfo.
		/// </summary>
		static Delegate cb_updatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the updatePlayerPositionInfo connector delegate on first use and returns it
		/// thereafter.
		/// </summary>
		static Delegate GetUpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler ()
		{
			if (cb_updatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ == null)
				cb_updatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_UpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_);
			return cb_updatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_;
		}

		/// <summary>
		/// Wraps the position info handle without ownership; a zero handle yields null, and the
		/// method forwards to the managed override with the player id.
		/// </summary>
		static int n_UpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ (IntPtr jnienv, IntPtr native__this, int playerId, IntPtr native_positionInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var positionInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo> (native_positionInfo, JniHandleOwnership.DoNotTransfer);
			return __this.UpdatePlayerPositionInfo (playerId, positionInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='updatePlayerPositionInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.spatialaudio.RemoteVoicePositionInfo']]"
		[Register ("updatePlayerPositionInfo", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I", "GetUpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler")]
		public override unsafe int UpdatePlayerPositionInfo (int playerId, global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo positionInfo)
		{
			// The signature takes an int player id and a RemoteVoicePositionInfo object, returning
			// int.
			const string __id = "updatePlayerPositionInfo.(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (playerId);
				// A null positionInfo is passed on as a Java null rather than rejected.
				__args [1] = new JniArgumentValue ((positionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) positionInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps positionInfo alive until the Java call is done, including when it throws.
				GC.KeepAlive (positionInfo);
			}
		}

		/// <summary>
		/// Delegate cache for updateRemotePosition.
		/// </summary>
		static Delegate cb_updateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the updateRemotePosition connector delegate and caches it.
		/// </summary>
		static Delegate GetUpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler ()
		{
			if (cb_updateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ == null)
				cb_updateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_UpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_);
			return cb_updateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_;
		}

		/// <summary>
		/// Same marshalling as updatePlayerPositionInfo, but the int is a uid and the call goes to
		/// UpdateRemotePosition.
		/// </summary>
		static int n_UpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_posInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var posInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo> (native_posInfo, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateRemotePosition (uid, posInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='updateRemotePosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.spatialaudio.RemoteVoicePositionInfo']]"
		[Register ("updateRemotePosition", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I", "GetUpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler")]
		public override unsafe int UpdateRemotePosition (int uid, global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo posInfo)
		{
			// Signature: int uid followed by a RemoteVoicePositionInfo, returning int.
			const string __id = "updateRemotePosition.(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// posInfo goes across as its handle, or as zero when null.
				__args [1] = new JniArgumentValue ((posInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) posInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Holds posInfo reachable through the end of the Java call.
				GC.KeepAlive (posInfo);
			}
		}

		/// <summary>
		/// Delegate cache for updateRemotePositionEx, which adds a connection argument to
		/// updateRemotePosition.
		/// </summary>
		static Delegate cb_updateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the updateRemotePositionEx connector delegate once and reuses it.
		/// </summary>
		static Delegate GetUpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_updateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_ == null)
				cb_updateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_UpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_);
			return cb_updateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Wraps both object handles without ownership and forwards uid, posInfo and connection in
		/// Java parameter order.
		/// </summary>
		static int n_UpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_posInfo, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var posInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo> (native_posInfo, JniHandleOwnership.DoNotTransfer);
			var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateRemotePositionEx (uid, posInfo, connection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='updateRemotePositionEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='io.agora.spatialaudio.RemoteVoicePositionInfo'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("updateRemotePositionEx", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int UpdateRemotePositionEx (int uid, global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo posInfo, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The signature's three parameters are an int, a RemoteVoicePositionInfo and an
			// RtcConnection, in that order.
			const string __id = "updateRemotePositionEx.(ILio/agora/spatialaudio/RemoteVoicePositionInfo;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				// Each object argument is converted independently, so either one may be null
				// without affecting the other.
				__args [1] = new JniArgumentValue ((posInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) posInfo).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both object arguments need keeping alive, because Java holds both handles during
				// the call.
				GC.KeepAlive (posInfo);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Delegate cache for updateSelfPosition, which takes four float arrays.
		/// </summary>
		static Delegate cb_updateSelfPosition_arrayFarrayFarrayFarrayF;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and returns the updateSelfPosition connector delegate.
		/// </summary>
		static Delegate GetUpdateSelfPosition_arrayFarrayFarrayFarrayFHandler ()
		{
			if (cb_updateSelfPosition_arrayFarrayFarrayFarrayF == null)
				cb_updateSelfPosition_arrayFarrayFarrayFarrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_UpdateSelfPosition_arrayFarrayFarrayFarrayF);
			return cb_updateSelfPosition_arrayFarrayFarrayFarrayF;
		}

		/// <summary>
		/// Converts the four Java float arrays into managed copies, runs the managed
		/// UpdateSelfPosition, and writes each non-null array back to its Java original. Values an
		/// override writes into, say, position therefore reach the Java caller.
		/// </summary>
		static int n_UpdateSelfPosition_arrayFarrayFarrayFarrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_position, IntPtr native_axisForward, IntPtr native_axisRight, IntPtr native_axisUp)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = (float[]) JNIEnv.GetArray (native_position, JniHandleOwnership.DoNotTransfer, typeof (float));
			var axisForward = (float[]) JNIEnv.GetArray (native_axisForward, JniHandleOwnership.DoNotTransfer, typeof (float));
			var axisRight = (float[]) JNIEnv.GetArray (native_axisRight, JniHandleOwnership.DoNotTransfer, typeof (float));
			var axisUp = (float[]) JNIEnv.GetArray (native_axisUp, JniHandleOwnership.DoNotTransfer, typeof (float));
			// Runs the override before any copy-back, so the write-back reflects whatever the
			// managed method changed.
			var __ret = __this.UpdateSelfPosition (position, axisForward, axisRight, axisUp);
			if (position != null)
				JNIEnv.CopyArray (position, native_position);
			if (axisForward != null)
				JNIEnv.CopyArray (axisForward, native_axisForward);
			if (axisRight != null)
				JNIEnv.CopyArray (axisRight, native_axisRight);
			if (axisUp != null)
				JNIEnv.CopyArray (axisUp, native_axisUp);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='updateSelfPosition' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='float[]'] and parameter[3][@type='float[]'] and parameter[4][@type='float[]']]"
		[Register ("updateSelfPosition", "([F[F[F[F)I", "GetUpdateSelfPosition_arrayFarrayFarrayFarrayFHandler")]
		public override unsafe int UpdateSelfPosition (float[] position, float[] axisForward, float[] axisRight, float[] axisUp)
		{
			// "[F" repeated four times means four float-array parameters, in the order position,
			// forward, right and up axis.
			const string __id = "updateSelfPosition.([F[F[F[F)I";
			// Each managed array gets its own new Java copy. These four references are what the
			// finally block later copies back and releases.
			IntPtr native_position = JNIEnv.NewArray (position);
			IntPtr native_axisForward = JNIEnv.NewArray (axisForward);
			IntPtr native_axisRight = JNIEnv.NewArray (axisRight);
			IntPtr native_axisUp = JNIEnv.NewArray (axisUp);
			try {
				// Four slots, filled in the same order as the signature lists the arrays.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_position);
				__args [1] = new JniArgumentValue (native_axisForward);
				__args [2] = new JniArgumentValue (native_axisRight);
				__args [3] = new JniArgumentValue (native_axisUp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
// Copy-back example: if the caller passes position {1, 2, 3} and the Java method writes {4, 5, 6}
// into its copy, position holds {4, 5, 6} after this block. The Java copy is then released.
if (position != null) {
					JNIEnv.CopyArray (native_position, position);
					JNIEnv.DeleteLocalRef (native_position);
				}

// Same copy-back and release for the forward axis array, skipped when it was null.
if (axisForward != null) {
					JNIEnv.CopyArray (native_axisForward, axisForward);
					JNIEnv.DeleteLocalRef (native_axisForward);
				}

// Same copy-back and release for the right axis array.
if (axisRight != null) {
					JNIEnv.CopyArray (native_axisRight, axisRight);
					JNIEnv.DeleteLocalRef (native_axisRight);
				}

// Same copy-back and release for the up axis array.
if (axisUp != null) {
					JNIEnv.CopyArray (native_axisUp, axisUp);
					JNIEnv.DeleteLocalRef (native_axisUp);
				}

				// Keeps all four managed arrays reachable until every copy-back above has
				// completed.
				GC.KeepAlive (position);
				GC.KeepAlive (axisForward);
				GC.KeepAlive (axisRight);
				GC.KeepAlive (axisUp);
			}
		}

		/// <summary>
		/// Delegate cache for updateSelfPositionEx, the variant of updateSelfPosition that adds a
		/// connection.
		/// </summary>
		static Delegate cb_updateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the updateSelfPositionEx connector delegate on first request and caches it.
		/// </summary>
		static Delegate GetUpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_updateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_ == null)
				cb_updateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_I) n_UpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_);
			return cb_updateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Like the updateSelfPosition marshaller, but it also wraps the connection handle without
		/// ownership. Only the four arrays are copied back, since the connection is an object
		/// reference.
		/// </summary>
		static int n_UpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position, IntPtr native_axisForward, IntPtr native_axisRight, IntPtr native_axisUp, IntPtr native_connection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Spatialaudio.Internal.LocalSpatialAudioImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = (float[]) JNIEnv.GetArray (native_position, JniHandleOwnership.DoNotTransfer, typeof (float));
			var axisForward = (float[]) JNIEnv.GetArray (native_axisForward, JniHandleOwnership.DoNotTransfer, typeof (float));
			var axisRight = (float[]) JNIEnv.GetArray (native_axisRight, JniHandleOwnership.DoNotTransfer, typeof (float));
			var axisUp = (float[]) JNIEnv.GetArray (native_axisUp, JniHandleOwnership.DoNotTransfer, typeof (float));
			var connection = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			// The override sees managed copies, and any changes it makes are pushed back by the
			// CopyArray calls below.
			var __ret = __this.UpdateSelfPositionEx (position, axisForward, axisRight, axisUp, connection);
			if (position != null)
				JNIEnv.CopyArray (position, native_position);
			if (axisForward != null)
				JNIEnv.CopyArray (axisForward, native_axisForward);
			if (axisRight != null)
				JNIEnv.CopyArray (axisRight, native_axisRight);
			if (axisUp != null)
				JNIEnv.CopyArray (axisUp, native_axisUp);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio.internal']/class[@name='LocalSpatialAudioImpl']/method[@name='updateSelfPositionEx' and count(parameter)=5 and parameter[1][@type='float[]'] and parameter[2][@type='float[]'] and parameter[3][@type='float[]'] and parameter[4][@type='float[]'] and parameter[5][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("updateSelfPositionEx", "([F[F[F[FLio/agora/rtc2/RtcConnection;)I", "GetUpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int UpdateSelfPositionEx (float[] position, float[] axisForward, float[] axisRight, float[] axisUp, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Same four float arrays as updateSelfPosition, followed by an RtcConnection object.
			const string __id = "updateSelfPositionEx.([F[F[F[FLio/agora/rtc2/RtcConnection;)I";
			// One new Java array per managed array. The connection is not copied, only passed by
			// handle.
			IntPtr native_position = JNIEnv.NewArray (position);
			IntPtr native_axisForward = JNIEnv.NewArray (axisForward);
			IntPtr native_axisRight = JNIEnv.NewArray (axisRight);
			IntPtr native_axisUp = JNIEnv.NewArray (axisUp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_position);
				__args [1] = new JniArgumentValue (native_axisForward);
				__args [2] = new JniArgumentValue (native_axisRight);
				__args [3] = new JniArgumentValue (native_axisUp);
				// The connection goes in the fifth slot as a handle, or as zero when null.
				__args [4] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
// After the call, each non-null array receives the Java copy's contents, and its local reference
// is released, exactly as in UpdateSelfPosition.
if (position != null) {
					JNIEnv.CopyArray (native_position, position);
					JNIEnv.DeleteLocalRef (native_position);
				}

if (axisForward != null) {
					JNIEnv.CopyArray (native_axisForward, axisForward);
					JNIEnv.DeleteLocalRef (native_axisForward);
				}

if (axisRight != null) {
					JNIEnv.CopyArray (native_axisRight, axisRight);
					JNIEnv.DeleteLocalRef (native_axisRight);
				}

if (axisUp != null) {
					JNIEnv.CopyArray (native_axisUp, axisUp);
					JNIEnv.DeleteLocalRef (native_axisUp);
				}

				// Both the arrays and the connection are kept alive until cleanup ends, because
				// Java held references to all of them during the call.
				GC.KeepAlive (position);
				GC.KeepAlive (axisForward);
				GC.KeepAlive (axisRight);
				GC.KeepAlive (axisUp);
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Ties this class to its JNI class name and managed type. Every bound call passes its
		/// "name.signature" id to this object to find the Java method, so the name must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/spatialaudio/internal/LocalSpatialAudioImpl", typeof (LocalSpatialAudioImpl));
	}
}
#pragma warning restore 1591
