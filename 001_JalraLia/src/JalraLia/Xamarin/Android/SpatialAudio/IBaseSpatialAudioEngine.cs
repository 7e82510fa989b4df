/*
 * Connects a Java spatial-audio engine class to .NET in both directions. Managed subclasses
 * override the abstract methods, and Java reaches those overrides through the `n_*` callbacks,
 * which the runtime obtains from the `Get*Handler` methods named in each `Register` attribute.
 * `IBaseSpatialAudioEngineInvoker` goes the other way: it wraps an existing Java instance and
 * forwards each call through JNI by method name and signature. Array arguments are marshalled as
 * copies and written back after the call, in both directions, so the caller sees any changes. Each
 * class keeps its own static `_members` cache, and the handler delegates are cached in static
 * fields shared by all instances.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace JalraLia.Xamarin.Android.SpatialAudio
{
	[Register("io/agora/spatialaudio/IBaseSpatialAudioEngine", DoNotGenerateAcw = true)]
	public abstract class IBaseSpatialAudioEngine : Java.Lang.Object
	{
		/// <summary>
		/// One cached delegate per bound Java method, created on first request by its
		/// `Get*Handler`; keeping it in a static field means the same instance is reused and stays
		/// reachable while native code may call it.
		/// </summary>
		static Delegate cb_muteAllRemoteAudioStreams_Z;
		static Delegate cb_muteLocalAudioStream_Z;
		static Delegate cb_muteRemoteAudioStream_IZ;
		static Delegate cb_setAudioRecvRange_F;
		static Delegate cb_setDistanceUnit_F;
		static Delegate cb_setMaxAudioRecvCount_I;
		static Delegate cb_setPlayerAttenuation_IDZ;
		static Delegate cb_setZones_arrayLio_agora_spatialaudio_SpatialAudioZone_;
		static Delegate cb_updatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_;
		static Delegate cb_updateSelfPosition_arrayFarrayFarrayFarrayF;
		static Delegate cb_updateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_;

		/// <summary>
		/// The attribute gives the Java method name, its JNI signature (here one boolean in and an
		/// int out) and the connector method that supplies the callback delegate; all three must
		/// stay in step with the Java class.
		/// </summary>
		[Register("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
		public abstract int MuteAllRemoteAudioStreams(bool mute);

		[Register("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
		public abstract int MuteLocalAudioStream(bool mute);

		/// <summary>
		/// Signature `(IZ)I` means an int then a boolean, matching the order of the C# parameters;
		/// reordering them without changing the signature would break the binding.
		/// </summary>
		[Register("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
		public abstract int MuteRemoteAudioStream(int uid, bool mute);

		[Register("setAudioRecvRange", "(F)I", "GetSetAudioRecvRange_FHandler")]
		public abstract int SetAudioRecvRange(float range);

		[Register("setDistanceUnit", "(F)I", "GetSetDistanceUnit_FHandler")]
		public abstract int SetDistanceUnit(float unit);

		[Register("setMaxAudioRecvCount", "(I)I", "GetSetMaxAudioRecvCount_IHandler")]
		public abstract int SetMaxAudioRecvCount(int maxCount);

		/// <summary>
		/// `(IDZ)I` is int, double, boolean; the double is passed as a Java double, with no
		/// narrowing to float.
		/// </summary>
		[Register("setPlayerAttenuation", "(IDZ)I", "GetSetPlayerAttenuation_IDZHandler")]
		public abstract int SetPlayerAttenuation(int playerId, double attenuation, bool forceSet);

		/// <summary>
		/// `[L...;` denotes a Java array of objects, so the zones cross the boundary as a copied
		/// array rather than by reference.
		/// </summary>
		[Register("setZones", "([Lio/agora/spatialaudio/SpatialAudioZone;)I", "GetSetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_Handler")]
		public abstract int SetZones(SpatialAudioZone[] zones);

		[Register("updatePlayerPositionInfo", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I", "GetUpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler")]
		public abstract int UpdatePlayerPositionInfo(int playerId, RemoteVoicePositionInfo positionInfo);

		/// <summary>
		/// Each `[F` is a Java float array; this layer checks neither the array lengths nor null,
		/// and passes them through as they are.
		/// </summary>
		[Register("updateSelfPosition", "([F[F[F[F)I", "GetUpdateSelfPosition_arrayFarrayFarrayFarrayFHandler")]
		public abstract int UpdateSelfPosition(float[] position, float[] axisForward, float[] axisRight, float[] axisUp);

		[Register("updateSelfPositionEx", "([F[F[F[FLio/agora/rtc2/RtcConnection;)I", "GetUpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_Handler")]
		public abstract int UpdateSelfPositionEx(float[] position, float[] axisForward, float[] axisRight, float[] axisUp, RtcConnection connection);

		/// <summary>
		/// Lazily builds the delegate that wraps `n_MuteAllRemoteAudioStreams_Z`;
		/// `JNINativeWrapper.CreateDelegate` wraps the target so exceptions are routed through the
		/// runtime's handling rather than crossing into native code.
		/// </summary>
		private static Delegate GetMuteAllRemoteAudioStreams_ZHandler() {
			if (cb_muteAllRemoteAudioStreams_Z == null)
				cb_muteAllRemoteAudioStreams_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_MuteAllRemoteAudioStreams_Z));
			return cb_muteAllRemoteAudioStreams_Z;
		}

		/// <summary>
		/// Entry point from Java: `GetObject` maps the Java `this` handle to its managed peer
		/// without taking ownership (`DoNotTransfer`), because the reference belongs to the JNI
		/// caller, then dispatches virtually to the override.
		/// </summary>
		private static int n_MuteAllRemoteAudioStreams_Z(IntPtr jnienv, IntPtr native__this, bool mute) {
			return Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MuteAllRemoteAudioStreams(mute);
		}

		private static Delegate GetMuteLocalAudioStream_ZHandler() {
			if (cb_muteLocalAudioStream_Z == null)
				cb_muteLocalAudioStream_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_MuteLocalAudioStream_Z));
			return cb_muteLocalAudioStream_Z;
		}

		private static int n_MuteLocalAudioStream_Z(IntPtr jnienv, IntPtr native__this, bool mute) {
			return Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MuteLocalAudioStream(mute);
		}

		private static Delegate GetMuteRemoteAudioStream_IZHandler() {
			if (cb_muteRemoteAudioStream_IZ == null)
				cb_muteRemoteAudioStream_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_I(n_MuteRemoteAudioStream_IZ));
			return cb_muteRemoteAudioStream_IZ;
		}

		/// <summary>
		/// Same pattern with two primitive arguments; `uid` and `mute` arrive already converted
		/// from `jint` and `jboolean`, so no extra marshalling is needed.
		/// </summary>
		private static int n_MuteRemoteAudioStream_IZ(IntPtr jnienv, IntPtr native__this, int uid, bool mute) {
			return Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MuteRemoteAudioStream(uid, mute);
		}

		private static Delegate GetSetAudioRecvRange_FHandler() {
			if (cb_setAudioRecvRange_F == null)
				cb_setAudioRecvRange_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_I(n_SetAudioRecvRange_F));
			return cb_setAudioRecvRange_F;
		}

		private static int n_SetAudioRecvRange_F(IntPtr jnienv, IntPtr native__this, float range) {
			return Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetAudioRecvRange(range);
		}

		private static Delegate GetSetDistanceUnit_FHandler() {
			if (cb_setDistanceUnit_F == null)
				cb_setDistanceUnit_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_I(n_SetDistanceUnit_F));
			return cb_setDistanceUnit_F;
		}

		private static int n_SetDistanceUnit_F(IntPtr jnienv, IntPtr native__this, float unit) {
			return Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDistanceUnit(unit);
		}

		private static Delegate GetSetMaxAudioRecvCount_IHandler() {
			if (cb_setMaxAudioRecvCount_I == null)
				cb_setMaxAudioRecvCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SetMaxAudioRecvCount_I));
			return cb_setMaxAudioRecvCount_I;
		}

		private static int n_SetMaxAudioRecvCount_I(IntPtr jnienv, IntPtr native__this, int maxCount) {
			return Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetMaxAudioRecvCount(maxCount);
		}

		private static Delegate GetSetPlayerAttenuation_IDZHandler() {
			if (cb_setPlayerAttenuation_IDZ == null)
				cb_setPlayerAttenuation_IDZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIDZ_I(n_SetPlayerAttenuation_IDZ));
			return cb_setPlayerAttenuation_IDZ;
		}

		/// <summary>
		/// The double and boolean pass straight through to the override; the int result goes back
		/// to Java as is.
		/// </summary>
		private static int n_SetPlayerAttenuation_IDZ(IntPtr jnienv, IntPtr native__this, int playerId, double attenuation, bool forceSet) {
			return Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetPlayerAttenuation(playerId, attenuation, forceSet);
		}

		private static Delegate GetSetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_Handler() {
			if (cb_setZones_arrayLio_agora_spatialaudio_SpatialAudioZone_ == null)
				cb_setZones_arrayLio_agora_spatialaudio_SpatialAudioZone_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_SetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_));
			return cb_setZones_arrayLio_agora_spatialaudio_SpatialAudioZone_;
		}

		/// <summary>
		/// Unlike primitives, the array needs a managed copy: `GetArray` builds a
		/// `SpatialAudioZone[]` from the Java array before the override runs.
		/// </summary>
		private static int n_SetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_(IntPtr jnienv, IntPtr native__this, IntPtr native_zones) {
			var __this = Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var zones = (SpatialAudioZone[]) JNIEnv.GetArray(native_zones, JniHandleOwnership.DoNotTransfer, typeof(SpatialAudioZone));
			int __ret = __this.SetZones(zones);
			// Writes the managed elements back into the Java array after the override, so element
			// replacements made in C# become visible to the Java caller; if no managed array was
			// produced, there is nothing to copy.
			if (zones != null)
				JNIEnv.CopyArray(zones, native_zones);
			return __ret;
		}

		private static Delegate GetUpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler() {
			if (cb_updatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ == null)
				cb_updatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_I(n_UpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_));
			return cb_updatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_;
		}

		/// <summary>
		/// The position object is resolved to its managed peer rather than copied, so both sides
		/// share one object and no write-back step is needed.
		/// </summary>
		private static int n_UpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_(IntPtr jnienv, IntPtr native__this, int playerId, IntPtr native_positionInfo) {
			var __this = Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var positionInfo = Java.Lang.Object.GetObject<RemoteVoicePositionInfo>(native_positionInfo, JniHandleOwnership.DoNotTransfer);
			return __this.UpdatePlayerPositionInfo(playerId, positionInfo);
		}

		private static Delegate GetUpdateSelfPosition_arrayFarrayFarrayFarrayFHandler() {
			if (cb_updateSelfPosition_arrayFarrayFarrayFarrayF == null)
				cb_updateSelfPosition_arrayFarrayFarrayFarrayF = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_I(n_UpdateSelfPosition_arrayFarrayFarrayFarrayF));
			return cb_updateSelfPosition_arrayFarrayFarrayFarrayF;
		}

		/// <summary>
		/// Builds one managed copy per float array, calls the override, then copies each back. For
		/// example, if the override changes `position` from {1,2,3} to {1,2,0}, the Java array
		/// holds {1,2,0} when this returns.
		/// </summary>
		private static int n_UpdateSelfPosition_arrayFarrayFarrayFarrayF(IntPtr jnienv, IntPtr native__this, IntPtr native_position, IntPtr native_axisForward, IntPtr native_axisRight, IntPtr native_axisUp) {
			var __this = Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = (float[]) JNIEnv.GetArray(native_position, JniHandleOwnership.DoNotTransfer, typeof(float));
			var axisForward = (float[]) JNIEnv.GetArray(native_axisForward, JniHandleOwnership.DoNotTransfer, typeof(float));
			var axisRight = (float[]) JNIEnv.GetArray(native_axisRight, JniHandleOwnership.DoNotTransfer, typeof(float));
			var axisUp = (float[]) JNIEnv.GetArray(native_axisUp, JniHandleOwnership.DoNotTransfer, typeof(float));
			int __ret = __this.UpdateSelfPosition(position, axisForward, axisRight, axisUp);
			// Each array is copied back on its own null check, so a null argument in one position
			// does not stop the others from being written back.
			if (position != null)
				JNIEnv.CopyArray(position, native_position);
			if (axisForward != null)
				JNIEnv.CopyArray(axisForward, native_axisForward);
			if (axisRight != null)
				JNIEnv.CopyArray(axisRight, native_axisRight);
			if (axisUp != null)
				JNIEnv.CopyArray(axisUp, native_axisUp);
			return __ret;
		}

		private static Delegate GetUpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_Handler() {
			if (cb_updateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_ == null)
				cb_updateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLL_I(n_UpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_));
			return cb_updateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Same flow as `n_UpdateSelfPosition_...`, plus a connection peer that is resolved by
		/// reference and, like other objects, not copied back.
		/// </summary>
		private static int n_UpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_(IntPtr jnienv, IntPtr native__this, IntPtr native_position, IntPtr native_axisForward, IntPtr native_axisRight, IntPtr native_axisUp, IntPtr native_connection) {
			var __this = Java.Lang.Object.GetObject<IBaseSpatialAudioEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = (float[]) JNIEnv.GetArray(native_position, JniHandleOwnership.DoNotTransfer, typeof(float));
			var axisForward = (float[]) JNIEnv.GetArray(native_axisForward, JniHandleOwnership.DoNotTransfer, typeof(float));
			var axisRight = (float[]) JNIEnv.GetArray(native_axisRight, JniHandleOwnership.DoNotTransfer, typeof(float));
			var axisUp = (float[]) JNIEnv.GetArray(native_axisUp, JniHandleOwnership.DoNotTransfer, typeof(float));
			var connection = Java.Lang.Object.GetObject<RtcConnection>(native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.UpdateSelfPositionEx(position, axisForward, axisRight, axisUp, connection);
			if (position != null)
				JNIEnv.CopyArray(position, native_position);
			if (axisForward != null)
				JNIEnv.CopyArray(axisForward, native_axisForward);
			if (axisRight != null)
				JNIEnv.CopyArray(axisRight, native_axisRight);
			if (axisUp != null)
				JNIEnv.CopyArray(axisUp, native_axisUp);
			return __ret;
		}

		/// <summary>
		/// Member lookup cache bound to the Java class name and this managed type; method and
		/// constructor calls on this class resolve their JNI IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/spatialaudio/IBaseSpatialAudioEngine", typeof (IBaseSpatialAudioEngine));
		/// <summary>
		/// `new` hides the base class's `class_ref` so this type reports the handle of its own Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` states whether this wrapper takes over the
		/// JNI reference or only borrows it.
		/// </summary>
		protected IBaseSpatialAudioEngine(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IBaseSpatialAudioEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Uses `this.GetType()` so that a managed subclass gets its own Java counterpart class
			// instead of the abstract base.
			JniObjectReference native__p0 = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is attached, taking over the local reference, before the Java constructor
			// runs, so the peer is already registered if that constructor calls back into managed
			// code.
			SetHandle (native__p0.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}


	[global::Android.Runtime.Register ("io/agora/spatialaudio/IBaseSpatialAudioEngine", DoNotGenerateAcw=true)]
	internal class IBaseSpatialAudioEngineInvoker : IBaseSpatialAudioEngine {

		public IBaseSpatialAudioEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
		public override unsafe int MuteAllRemoteAudioStreams (bool mute)
		{
			// The `name.signature` string identifies the Java method for `_members`, which
			// resolves and caches its method ID.
			const string __id = "muteAllRemoteAudioStreams.(Z)I";
			// Argument slots are stack-allocated, one per Java parameter, and released on return;
			// the count must match the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mute);
			// `InvokeAbstractInt32Method` performs a virtual Java call, so the Java object's own
			// implementation runs and its int result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
		public override unsafe int MuteLocalAudioStream (bool mute)
		{
			const string __id = "muteLocalAudioStream.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mute);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
		public override unsafe int MuteRemoteAudioStream (int uid, bool mute)
		{
			const string __id = "muteRemoteAudioStream.(IZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (mute);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setAudioRecvRange", "(F)I", "GetSetAudioRecvRange_FHandler")]
		public override unsafe int SetAudioRecvRange (float range)
		{
			const string __id = "setAudioRecvRange.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (range);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setDistanceUnit", "(F)I", "GetSetDistanceUnit_FHandler")]
		public override unsafe int SetDistanceUnit (float unit)
		{
			const string __id = "setDistanceUnit.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (unit);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setMaxAudioRecvCount", "(I)I", "GetSetMaxAudioRecvCount_IHandler")]
		public override unsafe int SetMaxAudioRecvCount (int maxCount)
		{
			const string __id = "setMaxAudioRecvCount.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxCount);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setPlayerAttenuation", "(IDZ)I", "GetSetPlayerAttenuation_IDZHandler")]
		public override unsafe int SetPlayerAttenuation (int playerId, double attenuation, bool forceSet)
		{
			const string __id = "setPlayerAttenuation.(IDZ)I";
			// Three slots in signature order: int, double, boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (playerId);
			__args [1] = new JniArgumentValue (attenuation);
			__args [2] = new JniArgumentValue (forceSet);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setZones", "([Lio/agora/spatialaudio/SpatialAudioZone;)I", "GetSetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_Handler")]
		public override unsafe int SetZones (SpatialAudioZone[] zones)
		{
			const string __id = "setZones.([Lio/agora/spatialaudio/SpatialAudioZone;)I";
			// Creates a Java array copy of `zones` before the call; the Java method works on this
			// copy, not on the managed array.
			IntPtr native_zones = JNIEnv.NewArray (zones);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_zones);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (zones != null) {
					JNIEnv.CopyArray (native_zones, zones);
					JNIEnv.DeleteLocalRef (native_zones);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (zones);
			}
		}

		[global::Android.Runtime.Register ("updatePlayerPositionInfo", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I", "GetUpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler")]
		public override unsafe int UpdatePlayerPositionInfo (int playerId, RemoteVoicePositionInfo positionInfo)
		{
			const string __id = "updatePlayerPositionInfo.(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (playerId);
				// A null object is passed as a zero handle, which Java receives as null; otherwise
				// only the raw handle of the peer is sent.
				__args [1] = new JniArgumentValue (positionInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) positionInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Only the handle went into the argument slot, so this keeps the peer, and with it
				// the Java reference, alive until the call has returned.
				GC.KeepAlive (positionInfo);
			}
		}

		[global::Android.Runtime.Register ("updateSelfPosition", "([F[F[F[F)I", "GetUpdateSelfPosition_arrayFarrayFarrayFarrayFHandler")]
		public override unsafe int UpdateSelfPosition (float[] position, float[] axisForward, float[] axisRight, float[] axisUp)
		{
			const string __id = "updateSelfPosition.([F[F[F[F)I";
			// All four Java arrays are created before the call; each is copied back and released
			// in `finally`, and only when its managed array is not null.
			IntPtr native_position = JNIEnv.NewArray (position);
			IntPtr native_axisForward = JNIEnv.NewArray (axisForward);
			IntPtr native_axisRight = JNIEnv.NewArray (axisRight);
			IntPtr native_axisUp = JNIEnv.NewArray (axisUp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_position);
				__args [1] = new JniArgumentValue (native_axisForward);
				__args [2] = new JniArgumentValue (native_axisRight);
				__args [3] = new JniArgumentValue (native_axisUp);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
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
				// Each array stays reachable until its copy-back has finished; no array is
				// released early.
				GC.KeepAlive (position);
				GC.KeepAlive (axisForward);
				GC.KeepAlive (axisRight);
				GC.KeepAlive (axisUp);
			}
		}

		[global::Android.Runtime.Register ("updateSelfPositionEx", "([F[F[F[FLio/agora/rtc2/RtcConnection;)I", "GetUpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int UpdateSelfPositionEx (float[] position, float[] axisForward, float[] axisRight, float[] axisUp, RtcConnection connection)
		{
			const string __id = "updateSelfPositionEx.([F[F[F[FLio/agora/rtc2/RtcConnection;)I";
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
				// The connection is passed by handle, or as Java null when it is null; unlike the
				// arrays it is neither copied nor released here.
				__args [4] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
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
				GC.KeepAlive (position);
				GC.KeepAlive (axisForward);
				GC.KeepAlive (axisRight);
				GC.KeepAlive (axisUp);
				// The connection is kept alive only for the length of the call, since only its raw
				// handle went to Java.
				GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// A separate cache for the same Java class, keyed to the invoker type; it hides the base
		/// class's `_members`, so the calls above resolve through this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/spatialaudio/IBaseSpatialAudioEngine", typeof (IBaseSpatialAudioEngineInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
