/*
 * Binds a set of Java engine methods to managed overrides in both directions over JNI. Calls from
 * managed code go through the public overrides, which pack each argument into a stack buffer and
 * invoke the Java method named by its name-plus-signature key through the shared _members table.
 * Calls from Java go the other way: the Register attribute names a static Get…Handler, which
 * builds and caches a delegate to an n_… method. That n_ method turns the raw JNI handles back
 * into managed objects and calls the same virtual member, so a managed subclass override is
 * reached from Java too.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{

	public partial class RtcEngineImpl : global::JalraLia.Xamarin.Android.RtcEngineInternal, global::JalraLia.Xamarin.Android.IAudioEffectManager {

		/// <java-name>
		/// setPreferHeadset
		/// </java-name>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:NamingStyle", Justification = "Advice suppressed due to wide-spread use in shipping assemblies.")]
		[global::Android.Runtime.Register ("setPreferHeadset", "(Z)V", "GetSetPreferHeadset_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe void SetPreferHeadset (bool enabled)
		{
			// One slot per Java parameter; the buffer lives on the stack and is gone when the
			// method returns, so it needs no freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool becomes a JNI boolean here, matching the Z in the "(Z)V" signature.
			__args [0] = new JniArgumentValue (enabled);
			// The key string must match the Java name and signature exactly ("(Z)V" is boolean in,
			// void out); a mismatch fails the method lookup at run time rather than at build time.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPreferHeadset.(Z)V", this, __args);
		}

		/// <summary>
		/// Connector named in the Register attribute of SetProfile; the runtime finds it by that
		/// name when registering natives, so renaming it breaks the Java-to-managed path.
		/// </summary>
		static Delegate GetSetProfile_Ljava_lang_String_ZHandler ()
		{
			// The delegate is created on the first request only and then reused from the static
			// field, so later registrations get the same instance.
			if (cb_setProfile_Ljava_lang_String_Z == null)
				cb_setProfile_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_I) n_SetProfile_Ljava_lang_String_Z);
			// The cached delegate is held in a static field, which stays reachable for the life of
			// the type while native code holds a pointer to it.
			return cb_setProfile_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Runs when Java calls setProfile on an object with a managed peer: the string handle and
		/// bool arrive raw and leave as managed values.
		/// </summary>
		static int n_SetProfile_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_profile, bool merge)
		{
			// DoNotTransfer leaves ownership of the JNI reference with the caller, so the wrapper
			// must not release it; the null-forgiving mark assumes a managed peer exists for this
			// handle.
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; the result is declared nullable
			// because the Java argument can be null.
			string? profile = JNIEnv.GetString (native_profile, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual member, so an override in a managed subclass runs
			// instead of the Java body.
			int __ret = __this.SetProfile (profile, merge);
			return __ret;
		}

		/// <java-name>
		/// setProfile
		/// </java-name>
		[global::Android.Runtime.Register ("setProfile", "(Ljava/lang/String;Z)I", "GetSetProfile_Ljava_lang_String_ZHandler")]
		public override unsafe int SetProfile (string? profile, bool merge)
		{
			// Creates a JNI local reference for the string; it must be deleted after the call,
			// which the finally block does.
			IntPtr native_profile = global::Android.Runtime.JNIEnv.NewString (profile);
			// The try spans the call so that the local reference is released even when the Java
			// call throws.
			try {
				// Two slots, in signature order: the string reference first, then the boolean
				// merge flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_profile);
				__args [1] = new JniArgumentValue (merge);
				// The "(Ljava/lang/String;Z)I" key picks the overload taking a string and a
				// boolean and returning an int, which is passed back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setProfile.(Ljava/lang/String;Z)I", this, __args);
				return __rm;
			} finally {
				// Without this delete, repeated calls on one thread would pile up local references
				// until the JNI local table overflows.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_profile);
			}
		}

		/// <summary>
		/// Same lazy connector pattern as above, typed with the four-int marshal delegate that
		/// matches "(IIII)I".
		/// </summary>
		static Delegate GetSetRecordingAudioFrameParameters_IIIIHandler ()
		{
			if (cb_setRecordingAudioFrameParameters_IIII == null)
				cb_setRecordingAudioFrameParameters_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_I) n_SetRecordingAudioFrameParameters_IIII);
			return cb_setRecordingAudioFrameParameters_IIII;
		}

		/// <summary>
		/// All four arguments are JNI ints, so nothing needs converting; only the receiver handle
		/// is resolved to its managed peer.
		/// </summary>
		static int n_SetRecordingAudioFrameParameters_IIII (IntPtr jnienv, IntPtr native__this, int sampleRate, int channel, int mode, int samplesPerCall)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRecordingAudioFrameParameters (sampleRate, channel, mode, samplesPerCall);
			return __ret;
		}

		/// <summary>
		/// <para>Sets the audio recording format for the onRecordAudioFrame callback.After successfully calling the setRecordingAudioFrameParameters method and registering the audio observer, the Agora Engine triggers the registered onRecordAudioFrame callback at the specified sample interval.</para>
		/// </summary>
		/// <returns>
		/// <para>0: Success. &lt;0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRecordingAudioFrameParameters
		/// </java-name>
		[global::Android.Runtime.Register ("setRecordingAudioFrameParameters", "(IIII)I", "GetSetRecordingAudioFrameParameters_IIIIHandler")]
		public override unsafe int SetRecordingAudioFrameParameters (int sampleRate, int channel, int mode, int samplesPerCall)
		{
			// Slot order follows the Java signature: sampleRate, channel, mode, samplesPerCall.
			// Swapping two ints here would still compile but pass wrong values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (sampleRate);
			__args [1] = new JniArgumentValue (channel);
			__args [2] = new JniArgumentValue (mode);
			__args [3] = new JniArgumentValue (samplesPerCall);
			// The int result of the Java method is returned as is; this wrapper does not check or
			// translate it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRecordingAudioFrameParameters.(IIII)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for SetRemoteDefaultVideoStreamType; the single-int marshal type matches
		/// "(I)I".
		/// </summary>
		static Delegate GetSetRemoteDefaultVideoStreamType_IHandler ()
		{
			if (cb_setRemoteDefaultVideoStreamType_I == null)
				cb_setRemoteDefaultVideoStreamType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetRemoteDefaultVideoStreamType_I);
			return cb_setRemoteDefaultVideoStreamType_I;
		}

		/// <summary>
		/// Resolves the receiver and forwards streamType to the virtual member; the int result goes
		/// straight back to Java.
		/// </summary>
		static int n_SetRemoteDefaultVideoStreamType_I (IntPtr jnienv, IntPtr native__this, int streamType)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRemoteDefaultVideoStreamType (streamType);
			return __ret;
		}

		/// <returns>
		/// <para>0: Success. &lt; 0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteDefaultVideoStreamType
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteDefaultVideoStreamType", "(I)I", "GetSetRemoteDefaultVideoStreamType_IHandler")]
		public override unsafe int SetRemoteDefaultVideoStreamType (int streamType)
		{
			// A single int argument, so the buffer has one slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (streamType);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteDefaultVideoStreamType.(I)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Marked obsolete along with the deprecated two-argument render mode overload it serves.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetRemoteRenderMode_IIHandler ()
		{
			if (cb_setRemoteRenderMode_II == null)
				cb_setRemoteRenderMode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetRemoteRenderMode_II);
			return cb_setRemoteRenderMode_II;
		}

		/// <summary>
		/// Handles Java calls to the two-int overload; the three-int overload has its own
		/// connector, since the runtime tells them apart by signature.
		/// </summary>
		[global::System.Obsolete]
		static int n_SetRemoteRenderMode_II (IntPtr jnienv, IntPtr native__this, int userId, int renderMode)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRemoteRenderMode (userId, renderMode);
			return __ret;
		}

		/// <summary>
		/// <para>Set the display mode for the remote streamdeprecated this API is deprecated as of v3.0.1.</para>
		/// </summary>
		/// <returns>
		/// <para>0: Success. &lt; 0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteRenderMode
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteRenderMode", "(II)I", "GetSetRemoteRenderMode_IIHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int SetRemoteRenderMode (int userId, int renderMode)
		{
			// userId first, renderMode second, as in "(II)I".
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (renderMode);
			// The signature in the key selects the two-int overload; the three-int one below
			// shares the Java name.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteRenderMode.(II)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for the three-int overload; its Register attribute names this method, not the
		/// two-int connector.
		/// </summary>
		static Delegate GetSetRemoteRenderMode_IIIHandler ()
		{
			if (cb_setRemoteRenderMode_III == null)
				cb_setRemoteRenderMode_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetRemoteRenderMode_III);
			return cb_setRemoteRenderMode_III;
		}

		/// <summary>
		/// mirrorMode is the third int and is forwarded unchanged with the other two.
		/// </summary>
		static int n_SetRemoteRenderMode_III (IntPtr jnienv, IntPtr native__this, int userId, int renderMode, int mirrorMode)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRemoteRenderMode (userId, renderMode, mirrorMode);
			return __ret;
		}

		/// <summary>
		/// <para>Set the display mode for the remote stream.</para>
		/// </summary>
		/// <returns>
		/// <para>0: Success. &lt; 0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteRenderMode
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteRenderMode", "(III)I", "GetSetRemoteRenderMode_IIIHandler")]
		public override unsafe int SetRemoteRenderMode (int userId, int renderMode, int mirrorMode)
		{
			// Three int slots in the order userId, renderMode, mirrorMode.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (renderMode);
			__args [2] = new JniArgumentValue (mirrorMode);
			// The key ends in "(III)I", which separates this call from the deprecated two-int
			// form.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteRenderMode.(III)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector typed for three ints and one object reference, matching
		/// "(IIILio/agora/rtc2/RtcConnection;)I".
		/// </summary>
		static Delegate GetSetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_I) n_SetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_);
			return cb_setRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// native_connection is a JNI object handle and may be zero when Java passes null.
		/// </summary>
		static int n_SetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int userId, int renderMode, int mirrorMode, IntPtr native_connection)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or creates the managed wrapper for the connection; a zero handle yields
			// null, hence the nullable type.
			RtcConnection? connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRemoteRenderModeEx (userId, renderMode, mirrorMode, connection);
			return __ret;
		}

		/// <summary>
		/// <para>Sets the remote user video rendering mode.</para>
		/// </summary>
		/// <returns>
		/// <para>0: Success.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteRenderModeEx
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteRenderModeEx", "(IIILio/agora/rtc2/RtcConnection;)I", "GetSetRemoteRenderModeEx_IIILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteRenderModeEx (int userId, int renderMode, int mirrorMode, RtcConnection? connection)
		{
			// The try exists only so the finally can keep the connection object alive across the
			// call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (userId);
				__args [1] = new JniArgumentValue (renderMode);
				__args [2] = new JniArgumentValue (mirrorMode);
				// Null goes to Java as a null reference (IntPtr.Zero); otherwise the peer's Handle
				// is passed. The object cast makes this a plain reference test that no overloaded
				// equality operator can change.
				__args [3] = new JniArgumentValue ((object?) connection == null ? IntPtr.Zero : connection.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteRenderModeEx.(IIILio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Keeps the managed connection reachable until the Java call returns, so its
				// handle cannot be released by collection while Java still reads it.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for SetRemoteSubscribeFallbackOption, one int in and one int out.
		/// </summary>
		static Delegate GetSetRemoteSubscribeFallbackOption_IHandler ()
		{
			if (cb_setRemoteSubscribeFallbackOption_I == null)
				cb_setRemoteSubscribeFallbackOption_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetRemoteSubscribeFallbackOption_I);
			return cb_setRemoteSubscribeFallbackOption_I;
		}

		/// <summary>
		/// Forwards the option value unchanged to the virtual member.
		/// </summary>
		static int n_SetRemoteSubscribeFallbackOption_I (IntPtr jnienv, IntPtr native__this, int option)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRemoteSubscribeFallbackOption (option);
			return __ret;
		}

		/// <summary>
		/// <para>Sets the fallback option for the subscribed media stream.</para>
		/// </summary>
		/// <returns>
		/// <para>0: Success. &lt; 0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteSubscribeFallbackOption
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteSubscribeFallbackOption", "(I)I", "GetSetRemoteSubscribeFallbackOption_IHandler")]
		public override unsafe int SetRemoteSubscribeFallbackOption (int option)
		{
			// The int option is the only argument, matching "(I)I".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (option);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteSubscribeFallbackOption.(I)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for SetRemoteUserPriority; two-int marshal type as in "(II)I".
		/// </summary>
		static Delegate GetSetRemoteUserPriority_IIHandler ()
		{
			if (cb_setRemoteUserPriority_II == null)
				cb_setRemoteUserPriority_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetRemoteUserPriority_II);
			return cb_setRemoteUserPriority_II;
		}

		/// <summary>
		/// uid and userPriority arrive as plain ints and are passed in the same order.
		/// </summary>
		static int n_SetRemoteUserPriority_II (IntPtr jnienv, IntPtr native__this, int uid, int userPriority)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRemoteUserPriority (uid, userPriority);
			return __ret;
		}

		/// <summary>
		/// <para>Sets the priority of a remote user's media stream(Big/Small).</para>
		/// </summary>
		/// <returns>
		/// <para>0: Success. &lt; 0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteUserPriority
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteUserPriority", "(II)I", "GetSetRemoteUserPriority_IIHandler")]
		public override unsafe int SetRemoteUserPriority (int uid, int userPriority)
		{
			// uid is packed before userPriority, the order the Java signature declares.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (userPriority);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteUserPriority.(II)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector typed for one int and one object reference, for the spatial audio parameters
		/// overload without a connection.
		/// </summary>
		static Delegate GetSetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_Handler ()
		{
			if (cb_setRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_ == null)
				cb_setRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_);
			return cb_setRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_;
		}

		/// <summary>
		/// native__params is an object handle; the leading @ on the managed name is there because
		/// params is a C# keyword.
		/// </summary>
		static int n_SetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native__params)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the parameters handle to its managed wrapper, or null for a zero handle.
			SpatialAudioParams? @params = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.SpatialAudioParams> (native__params, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRemoteUserSpatialAudioParams (uid, @params);
			return __ret;
		}

		/// <summary>
		/// <para>Set the spatial audio custom parameters of remote users. Set the spatial audio custom parameters of remote users.</para>
		/// </summary>
		/// <returns>
		/// <para>&lt; 0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteUserSpatialAudioParams
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteUserSpatialAudioParams", "(ILio/agora/rtc2/SpatialAudioParams;)I", "GetSetRemoteUserSpatialAudioParams_ILio_agora_rtc2_SpatialAudioParams_Handler")]
		public override unsafe int SetRemoteUserSpatialAudioParams (int uid, SpatialAudioParams? @params)
		{
			// try/finally so that @params stays alive for the whole Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// A null @params is sent as a Java null; otherwise its Handle is read while the
				// object is still referenced.
				__args [1] = new JniArgumentValue ((object?) @params == null ? IntPtr.Zero : @params.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteUserSpatialAudioParams.(ILio/agora/rtc2/SpatialAudioParams;)I", this, __args);
				return __rm;
			} finally {
				// Without this, the wrapper could become collectable after its Handle is read but
				// before Java has finished with it.
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Connector for the connection-scoped spatial audio variant; two object references follow
		/// the int, as in the _PPILL_I marshal type.
		/// </summary>
		static Delegate GetSetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_);
			return cb_setRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Both the parameters and the connection arrive as raw handles and each is resolved
		/// separately below.
		/// </summary>
		static int n_SetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native__params, IntPtr native_connection)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle becomes null here; other handles are wrapped without taking ownership.
			SpatialAudioParams? @params = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.SpatialAudioParams> (native__params, JniHandleOwnership.DoNotTransfer);
			RtcConnection? connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRemoteUserSpatialAudioParamsEx (uid, @params, connection);
			return __ret;
		}

		/// <summary>
		/// <para>Sets the spatial audio custom parameters of remote users.You can call this method to set the spatial audio custom parameters of remote user.</para>
		/// </summary>
		/// <returns>
		/// <para>&lt; 0：Fail.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteUserSpatialAudioParamsEx
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteUserSpatialAudioParamsEx", "(ILio/agora/rtc2/SpatialAudioParams;Lio/agora/rtc2/RtcConnection;)I", "GetSetRemoteUserSpatialAudioParamsEx_ILio_agora_rtc2_SpatialAudioParams_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteUserSpatialAudioParamsEx (int uid, SpatialAudioParams? @params, RtcConnection? connection)
		{
			// The finally keeps both reference arguments alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				// Each reference argument gets its own null test, so either one can be null on its
				// own.
				__args [1] = new JniArgumentValue ((object?) @params == null ? IntPtr.Zero : @params.Handle);
				__args [2] = new JniArgumentValue ((object?) connection == null ? IntPtr.Zero : connection.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteUserSpatialAudioParamsEx.(ILio/agora/rtc2/SpatialAudioParams;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Both objects are kept alive, since either handle may still be in use by Java
				// during the call.
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for SetRemoteVideoStreamType with two int arguments.
		/// </summary>
		static Delegate GetSetRemoteVideoStreamType_IIHandler ()
		{
			if (cb_setRemoteVideoStreamType_II == null)
				cb_setRemoteVideoStreamType_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetRemoteVideoStreamType_II);
			return cb_setRemoteVideoStreamType_II;
		}

		/// <summary>
		/// Forwards userId and streamType unchanged to the virtual member.
		/// </summary>
		static int n_SetRemoteVideoStreamType_II (IntPtr jnienv, IntPtr native__this, int userId, int streamType)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRemoteVideoStreamType (userId, streamType);
			return __ret;
		}

		/// <returns>
		/// <para>0: Success. &lt; 0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteVideoStreamType
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteVideoStreamType", "(II)I", "GetSetRemoteVideoStreamType_IIHandler")]
		public override unsafe int SetRemoteVideoStreamType (int userId, int streamType)
		{
			// Two int slots: userId, then streamType.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (streamType);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteVideoStreamType.(II)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for the connection-scoped stream type call: two ints and one object reference.
		/// </summary>
		static Delegate GetSetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_I) n_SetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_);
			return cb_setRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// uid and streamType pass through as ints; only the connection handle needs resolving.
		/// </summary>
		static int n_SetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, int streamType, IntPtr native_connection)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			RtcConnection? connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRemoteVideoStreamTypeEx (uid, streamType, connection);
			return __ret;
		}

		/// <summary>
		/// <para>Changes the stream type of the remote user's video stream.</para>
		/// </summary>
		/// <returns>
		/// <para>0: Success.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteVideoStreamTypeEx
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteVideoStreamTypeEx", "(IILio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVideoStreamTypeEx_IILio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteVideoStreamTypeEx (int uid, int streamType, RtcConnection? connection)
		{
			// Same keep-alive pattern as the other connection-scoped calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (streamType);
				// IntPtr.Zero stands for Java null when no connection is given.
				__args [2] = new JniArgumentValue ((object?) connection == null ? IntPtr.Zero : connection.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteVideoStreamTypeEx.(IILio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Holds the connection reachable across the Java call.
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for SetRemoteVideoSubscriptionOptions; the options type is in a different Java
		/// package (…/video/), which the signature records.
		/// </summary>
		static Delegate GetSetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_Handler ()
		{
			if (cb_setRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_ == null)
				cb_setRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_);
			return cb_setRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_;
		}

		/// <summary>
		/// native_options is an object handle, zero when Java passes null.
		/// </summary>
		static int n_SetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_options)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The fully qualified type name is needed because the options class lives in the Video
			// sub-namespace.
			global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRemoteVideoSubscriptionOptions (uid, options);
			return __ret;
		}

		/// <returns>
		/// <para>0: Success, &lt;0: Failure</para>
		/// </returns>
		/// <java-name>
		/// setRemoteVideoSubscriptionOptions
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteVideoSubscriptionOptions", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I", "GetSetRemoteVideoSubscriptionOptions_ILio_agora_rtc2_video_VideoSubscriptionOptions_Handler")]
		public override unsafe int SetRemoteVideoSubscriptionOptions (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options)
		{
			// try/finally so the options object stays alive during the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// A null options value is passed as a Java null reference; otherwise its Handle is
				// passed.
				__args [1] = new JniArgumentValue ((object?) options == null ? IntPtr.Zero : options.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteVideoSubscriptionOptions.(ILio/agora/rtc2/video/VideoSubscriptionOptions;)I", this, __args);
				return __rm;
			} finally {
				// Prevents the options wrapper from being collected while Java may still use its
				// handle.
				global::System.GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// Connector for the connection-scoped subscription options variant, with two object
		/// references after the int.
		/// </summary>
		static Delegate GetSetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_);
			return cb_setRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// Resolves the receiver, the options and the connection one by one before forwarding.
		/// </summary>
		static int n_SetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, IntPtr native_options, IntPtr native_connection)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			RtcConnection? connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRemoteVideoSubscriptionOptionsEx (uid, options, connection);
			return __ret;
		}

		/// <java-name>
		/// setRemoteVideoSubscriptionOptionsEx
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteVideoSubscriptionOptionsEx", "(ILio/agora/rtc2/video/VideoSubscriptionOptions;Lio/agora/rtc2/RtcConnection;)I", "GetSetRemoteVideoSubscriptionOptionsEx_ILio_agora_rtc2_video_VideoSubscriptionOptions_Lio_agora_rtc2_RtcConnection_Handler")]
		public override unsafe int SetRemoteVideoSubscriptionOptionsEx (int uid, global::JalraLia.Xamarin.Android.Video.VideoSubscriptionOptions? options, RtcConnection? connection)
		{
			// The finally keeps options and connection alive until the call has returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue ((object?) options == null ? IntPtr.Zero : options.Handle);
				// Slot order must follow the signature: uid, options, then connection.
				__args [2] = new JniArgumentValue ((object?) connection == null ? IntPtr.Zero : connection.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteVideoSubscriptionOptionsEx.(ILio/agora/rtc2/video/VideoSubscriptionOptions;Lio/agora/rtc2/RtcConnection;)I", this, __args);
				return __rm;
			} finally {
				// Both references are kept alive, matching the two handles placed in the buffer.
				global::System.GC.KeepAlive (options);
				global::System.GC.KeepAlive (connection);
			}
		}

		/// <summary>
		/// Connector for SetRemoteVoicePosition; the marshal type carries one int and two doubles,
		/// as in "(IDD)I".
		/// </summary>
		static Delegate GetSetRemoteVoicePosition_IDDHandler ()
		{
			if (cb_setRemoteVoicePosition_IDD == null)
				cb_setRemoteVoicePosition_IDD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDD_I) n_SetRemoteVoicePosition_IDD);
			return cb_setRemoteVoicePosition_IDD;
		}

		/// <summary>
		/// pan and gain arrive as JNI doubles and need no conversion.
		/// </summary>
		static int n_SetRemoteVoicePosition_IDD (IntPtr jnienv, IntPtr native__this, int uid, double pan, double gain)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.SetRemoteVoicePosition (uid, pan, gain);
			return __ret;
		}

		/// <returns>
		/// <para>0: Success. &lt;0: Failure.</para>
		/// </returns>
		/// <java-name>
		/// setRemoteVoicePosition
		/// </java-name>
		[global::Android.Runtime.Register ("setRemoteVoicePosition", "(IDD)I", "GetSetRemoteVoicePosition_IDDHandler")]
		public override unsafe int SetRemoteVoicePosition (int uid, double pan, double gain)
		{
			// Three slots: the int uid, then the two doubles pan and gain.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (pan);
			__args [2] = new JniArgumentValue (gain);
			// The D entries in "(IDD)I" must line up with the two double slots; passing them as
			// another type would not match the Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setRemoteVoicePosition.(IDD)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for the connection-scoped voice position call: an int, two doubles and one
		/// object reference.
		/// </summary>
		static Delegate GetSetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_Handler ()
		{
			if (cb_setRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_ == null)
				cb_setRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDDL_I) n_SetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_);
			return cb_setRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_;
		}

		/// <summary>
		/// The connection handle comes last, after the int and the two doubles, as the signature
		/// orders them.
		/// </summary>
		static int n_SetRemoteVoicePositionEx_IDDLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int uid, double pan, double gain, IntPtr native_connection)
		{
			RtcEngineImpl __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the connection handle, giving null for a zero handle, before the call is
			// forwarded with the other values.
			RtcConnection? connection = global::Java.Lang.Object.GetObject<RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRemoteVoicePositionEx (uid, pan, gain, connection);
			return __ret;
		}
	}
}
