/*
 * Lets managed code call a Java spatial-audio engine object through its JNI handle, without
 * needing a managed subclass of its own. Every method follows one path. It packs the arguments
 * into a stack-allocated JniArgumentValue buffer. Managed peers become their Java handles, with
 * null sent as IntPtr.Zero, and managed arrays become new Java arrays. It then invokes the Java
 * method by its "name.signature" key through the shared static _members table and returns the Java
 * int result unchanged. Array arguments are copied back into the caller's managed arrays after the
 * call. Every reference argument is kept reachable until the call has returned.
 */
using System;
using JalraLia.Xamarin.Android.SpatialAudio;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.SpatialAudio
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']"
	[Register ("io/agora/spatialaudio/ILocalSpatialAudioEngine", DoNotGenerateAcw=true)]
	internal class ILocalSpatialAudioEngineInvoker : global::JalraLia.Xamarin.Android.SpatialAudio.ILocalSpatialAudioEngine {

		/// <summary>
		/// Gives the runtime the cached per-class member table, so every lookup made by this class
		/// goes through the one static _members instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type registered in _members for this Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether this peer
		/// takes over the given JNI reference or only borrows it.
		/// </summary>
		public ILocalSpatialAudioEngineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed by the JNI class name, this table resolves and caches the method ids that each
		/// call below looks up by its __id string. It is static, so all invoker instances share it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/agora/spatialaudio/ILocalSpatialAudioEngine", typeof (ILocalSpatialAudioEngineInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='clearRemotePositions' and count(parameter)=0]"
		[Register ("clearRemotePositions", "()I", "GetClearRemotePositionsHandler")]
		public unsafe override int ClearRemotePositions ()
		{
			// The key joins the Java method name and its JNI signature. "()I" means no parameters
			// and an int return, and it must match the Java method exactly for the lookup to
			// succeed.
			const string __id = "clearRemotePositions.()I";
			// A null argument pointer fits a signature with no parameters. The call dispatches on
			// the Java object's runtime class, and its int result is returned as-is.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='clearRemotePositionsEx' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("clearRemotePositionsEx", "(Lio/agora/rtc2/RtcConnection;)I", "GetClearRemotePositionsEx_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int ClearRemotePositionsEx (global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "clearRemotePositionsEx.(Lio/agora/rtc2/RtcConnection;)I";
			try {
				// One slot per Java parameter. Stack allocation avoids a heap array on every call,
				// and the buffer is gone when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is sent to Java as a null reference (IntPtr.Zero). How Java
				// treats that decides the returned code.
				__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps the managed connection reachable until the Java call has finished, so its
				// handle cannot be released by collection while Java still uses it. It sits in
				// finally, so this holds even when the call throws.
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='io.agora.spatialaudio.LocalSpatialAudioConfig']]"
		[Register ("initialize", "(Lio/agora/spatialaudio/LocalSpatialAudioConfig;)I", "GetInitialize_Lio_agora_spatialaudio_LocalSpatialAudioConfig_Handler")]
		public unsafe override int Initialize (global::JalraLia.Xamarin.Android.SpatialAudio.LocalSpatialAudioConfig config)
		{
			const string __id = "initialize.(Lio/agora/spatialaudio/LocalSpatialAudioConfig;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rule as for connections: the config's Java handle is passed, or IntPtr.Zero
				// when config is null, so Java gets the same object rather than a copy.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()I", "GetReleaseHandler")]
		protected unsafe override int Release ()
		{
			const string __id = "release.()I";
			// This is the only protected call in this class, so only this type hierarchy can reach
			// the Java release method through it.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='removeRemotePosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeRemotePosition", "(I)I", "GetRemoveRemotePosition_IHandler")]
		public unsafe override int RemoveRemotePosition (int uid)
		{
			const string __id = "removeRemotePosition.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive goes straight into its slot with no handle and no KeepAlive, which is
			// why this method needs no try/finally.
			__args [0] = new JniArgumentValue (uid);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='removeRemotePositionEx' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("removeRemotePositionEx", "(ILio/agora/rtc2/RtcConnection;)I", "GetRemoveRemotePositionEx_ILio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int RemoveRemotePositionEx (int uid, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// The signature takes an int followed by a connection object and returns int. Slot 0
			// and slot 1 below must follow that order.
			const string __id = "removeRemotePositionEx.(ILio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// A null connection becomes IntPtr.Zero. Otherwise the peer's existing Java handle
				// is passed, not a new reference.
				__args [1] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='setRemoteAudioAttenuation' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='boolean']]"
		[Register ("setRemoteAudioAttenuation", "(IDZ)I", "GetSetRemoteAudioAttenuation_IDZHandler")]
		public unsafe override int SetRemoteAudioAttenuation (int uid, double attenuation, bool forceSet)
		{
			const string __id = "setRemoteAudioAttenuation.(IDZ)I";
			// Three slots match the three parameters in signature order: uid, attenuation,
			// forceSet.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (attenuation);
			__args [2] = new JniArgumentValue (forceSet);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='updateRemotePosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.spatialaudio.RemoteVoicePositionInfo']]"
		[Register ("updateRemotePosition", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I", "GetUpdateRemotePosition_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler")]
		public unsafe override int UpdateRemotePosition (int uid, global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo posInfo)
		{
			const string __id = "updateRemotePosition.(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// posInfo is passed by its Java handle, so Java reads the very object the caller
				// holds, with null sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((posInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) posInfo).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Keeps posInfo alive until Java has returned, so the handle stored in the slot
				// stays valid for the whole call.
				global::System.GC.KeepAlive (posInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='updateRemotePositionEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='io.agora.spatialaudio.RemoteVoicePositionInfo'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("updateRemotePositionEx", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;Lio/agora/rtc2/RtcConnection;)I", "GetUpdateRemotePositionEx_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Lio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int UpdateRemotePositionEx (int uid, global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo posInfo, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			const string __id = "updateRemotePositionEx.(ILio/agora/spatialaudio/RemoteVoicePositionInfo;Lio/agora/rtc2/RtcConnection;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((posInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) posInfo).Handle);
				__args [2] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				// Slot order is uid, posInfo, connection, as the signature requires. Both
				// references are converted with the same null-to-IntPtr.Zero rule.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Two reference arguments need two KeepAlive calls. Both run in finally, so they
				// hold even if the Java call throws.
				global::System.GC.KeepAlive (posInfo);
				global::System.GC.KeepAlive (connection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='muteAllRemoteAudioStreams' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
		public unsafe override int MuteAllRemoteAudioStreams (bool mute)
		{
			const string __id = "muteAllRemoteAudioStreams.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// mute is marshaled as a JNI boolean, matching the "(Z)I" signature.
			__args [0] = new JniArgumentValue (mute);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='muteLocalAudioStream' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
		public unsafe override int MuteLocalAudioStream (bool mute)
		{
			const string __id = "muteLocalAudioStream.(Z)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mute);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='muteRemoteAudioStream' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
		public unsafe override int MuteRemoteAudioStream (int uid, bool mute)
		{
			const string __id = "muteRemoteAudioStream.(IZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			// uid comes first and mute second, matching "(IZ)I". Swapping the slots would give
			// Java wrongly typed arguments.
			__args [1] = new JniArgumentValue (mute);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='setAudioRecvRange' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAudioRecvRange", "(F)I", "GetSetAudioRecvRange_FHandler")]
		public unsafe override int SetAudioRecvRange (float range)
		{
			const string __id = "setAudioRecvRange.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value is passed as a JNI float, as "(F)I" requires, and is not widened to
			// double. Nothing checks it on this side, so negatives or NaN reach Java as given.
			__args [0] = new JniArgumentValue (range);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='setDistanceUnit' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setDistanceUnit", "(F)I", "GetSetDistanceUnit_FHandler")]
		public unsafe override int SetDistanceUnit (float unit)
		{
			const string __id = "setDistanceUnit.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (unit);
			// unit is forwarded unchecked as a JNI float. Zero or negative values are left to the
			// Java method.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='setMaxAudioRecvCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxAudioRecvCount", "(I)I", "GetSetMaxAudioRecvCount_IHandler")]
		public unsafe override int SetMaxAudioRecvCount (int maxCount)
		{
			const string __id = "setMaxAudioRecvCount.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxCount);
			// maxCount is forwarded unchecked. Whether zero or a negative count is accepted is
			// decided by the Java method's return code.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='setPlayerAttenuation' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='boolean']]"
		[Register ("setPlayerAttenuation", "(IDZ)I", "GetSetPlayerAttenuation_IDZHandler")]
		public unsafe override int SetPlayerAttenuation (int playerId, double attenuation, bool forceSet)
		{
			const string __id = "setPlayerAttenuation.(IDZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (playerId);
			__args [1] = new JniArgumentValue (attenuation);
			__args [2] = new JniArgumentValue (forceSet);
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='setZones' and count(parameter)=1 and parameter[1][@type='io.agora.spatialaudio.SpatialAudioZone[]']]"
		[Register ("setZones", "([Lio/agora/spatialaudio/SpatialAudioZone;)I", "GetSetZones_arrayLio_agora_spatialaudio_SpatialAudioZone_Handler")]
		public unsafe override int SetZones (global::JalraLia.Xamarin.Android.SpatialAudio.SpatialAudioZone[] zones)
		{
			const string __id = "setZones.([Lio/agora/spatialaudio/SpatialAudioZone;)I";
			// Builds a new Java array filled with the zones' Java references before the call. It
			// is separate from zones, so the finally block must sync it back and release it.
			IntPtr native_zones = JNIEnv.NewArray<global::JalraLia.Xamarin.Android.SpatialAudio.SpatialAudioZone> (zones);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_zones);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Copy-back and release run only when a managed array was passed, so a null zones
				// argument skips both.
				if (zones != null) {
					// Copies the Java array's elements back into zones, so any element Java
					// replaced in its array is mirrored in the caller's array.
					JNIEnv.CopyArray<global::JalraLia.Xamarin.Android.SpatialAudio.SpatialAudioZone> (native_zones, zones);
					// Frees the local reference made by NewArray. Without this, repeated calls
					// would keep piling up local references.
					JNIEnv.DeleteLocalRef (native_zones);
				}
				global::System.GC.KeepAlive (zones);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='updatePlayerPositionInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.spatialaudio.RemoteVoicePositionInfo']]"
		[Register ("updatePlayerPositionInfo", "(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I", "GetUpdatePlayerPositionInfo_ILio_agora_spatialaudio_RemoteVoicePositionInfo_Handler")]
		public unsafe override int UpdatePlayerPositionInfo (int playerId, global::JalraLia.Xamarin.Android.SpatialAudio.RemoteVoicePositionInfo positionInfo)
		{
			const string __id = "updatePlayerPositionInfo.(ILio/agora/spatialaudio/RemoteVoicePositionInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (playerId);
				// Same handle-or-IntPtr.Zero conversion used for posInfo in UpdateRemotePosition.
				__args [1] = new JniArgumentValue ((positionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) positionInfo).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (positionInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='updateSelfPosition' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='float[]'] and parameter[3][@type='float[]'] and parameter[4][@type='float[]']]"
		[Register ("updateSelfPosition", "([F[F[F[F)I", "GetUpdateSelfPosition_arrayFarrayFarrayFarrayFHandler")]
		public unsafe override int UpdateSelfPosition (float[] position, float[] axisForward, float[] axisRight, float[] axisUp)
		{
			const string __id = "updateSelfPosition.([F[F[F[F)I";
			// "([F[F[F[F)I" takes four float arrays in the order position, forward, right, up.
			// Each managed array becomes its own new Java float[] holding the same values.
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
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// After the call, each Java copy is read back element by element into the caller's
				// array. For example, if Java set its position copy to {0, 0, 0}, then position
				// holds {0, 0, 0} afterwards.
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
				// The four managed arrays are kept alive until after the copy-back, which still
				// writes into them.
				global::System.GC.KeepAlive (position);
				global::System.GC.KeepAlive (axisForward);
				global::System.GC.KeepAlive (axisRight);
				global::System.GC.KeepAlive (axisUp);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.spatialaudio']/interface[@name='ILocalSpatialAudioEngine']/method[@name='updateSelfPositionEx' and count(parameter)=5 and parameter[1][@type='float[]'] and parameter[2][@type='float[]'] and parameter[3][@type='float[]'] and parameter[4][@type='float[]'] and parameter[5][@type='io.agora.rtc2.RtcConnection']]"
		[Register ("updateSelfPositionEx", "([F[F[F[FLio/agora/rtc2/RtcConnection;)I", "GetUpdateSelfPositionEx_arrayFarrayFarrayFarrayFLio_agora_rtc2_RtcConnection_Handler")]
		public unsafe override int UpdateSelfPositionEx (float[] position, float[] axisForward, float[] axisRight, float[] axisUp, global::JalraLia.Xamarin.Android.RtcConnection connection)
		{
			// Same array conversion and copy-back as UpdateSelfPosition, with the connection
			// handle appended as the fifth argument.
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
				// The connection goes last, matching the trailing object type in the signature. A
				// null connection becomes IntPtr.Zero.
				__args [4] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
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
				global::System.GC.KeepAlive (position);
				global::System.GC.KeepAlive (axisForward);
				global::System.GC.KeepAlive (axisRight);
				global::System.GC.KeepAlive (axisUp);
				// The connection is released from KeepAlive last, after every array has been
				// synced back.
				global::System.GC.KeepAlive (connection);
			}
		}

	}
}
