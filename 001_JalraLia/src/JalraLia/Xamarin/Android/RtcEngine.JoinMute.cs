/*
 * Lets Java code call into the managed RtcEngine by providing static JNI entry points. Most entry
 * points come as a trio: a nullable static field that caches a delegate, a Get…Handler method that
 * builds that delegate with JNINativeWrapper.CreateDelegate on first request, and a static n_
 * callback that the delegate wraps. Each callback turns its raw handles into managed values. The
 * instance and object arguments go through Java.Lang.Object.GetObject, strings through
 * JNIEnv.GetString and byte arrays through JNIEnv.GetArray. It then calls the instance method of
 * the same name on the resolved peer and returns that method's int result, or nothing for the two
 * headset monitors. Every conversion uses JniHandleOwnership.DoNotTransfer, so the incoming
 * handles stay owned by the JNI caller. The byte-array callbacks copy the managed array back into
 * the Java array after the call.
 */
#pragma warning disable CA1416 // Validate platform compatibility
#pragma warning disable CA1419 // Provide a parameterless constructor that is as visible as the containing type for concrete types derived from 'io.agora.rtc2.RtcEngine'
#pragma warning disable CA1422 // Validate platform compatibility
#pragma warning disable CS0419 // Ambiguous reference in cref attribute
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS1574 // XML comment has cref attribute that could not be resolved
using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace JalraLia.Xamarin.Android {
	/// <summary>
	/// <para> The basic interface provided by the Agora SDK for the app to enable the Agora service. </para><para> Calling the create method of this class creates an RtcEngine object. Call this method before calling the other APIs. </para><para><inheritdoc /></para>
	/// </summary>
	/// <java-name>
	/// io/agora/rtc2/RtcEngine
	/// </java-name>
	public abstract partial class RtcEngine : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Resolves the managed peer for native__this, converts the account string and the UserInfo
		/// reference, and calls the managed GetUserInfoByUserAccount. Its int return value is the
		/// value Java receives.
		/// </summary>
		static int n_GetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAccount, IntPtr native_userInfo)
		{
			// DoNotTransfer leaves the local reference with the JNI caller, so this code must not
			// release it. The trailing ! only silences nullable analysis and performs no runtime
			// check, so the lookup result is used as is.
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString builds a managed string from the Java string handle. The parameter
			// is typed string? so that a missing value can pass through to the managed method.
			string? userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			// The UserInfo argument is resolved to its managed peer in the same way as the
			// instance and then handed on unchanged. The ! again adds no check.
			global::JalraLia.Xamarin.Android.UserInfo? userInfo = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetUserInfoByUserAccount (userAccount, userInfo);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the wrapped delegate after the first build. Because the static field holds it,
		/// the delegate stays reachable and is not collected while Java may still invoke it.
		/// </summary>
		static Delegate? cb_getVolumeOfEffect_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the getVolumeOfEffect callback. It builds the delegate only
		/// when the cache is empty and returns the stored instance on every later call.
		/// </summary>
		static Delegate GetGetVolumeOfEffect_IHandler ()
		{
			// The cast turns the method group n_GetVolumeOfEffect_I into the given delegate type.
			// It compiles only if the delegate's parameter and return types match the callback,
			// which keeps the JNI shape and the managed signature in step.
			if (cb_getVolumeOfEffect_I == null)
				cb_getVolumeOfEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetVolumeOfEffect_I);
			return cb_getVolumeOfEffect_I;
		}

		/// <summary>
		/// soundId arrives as a plain int and needs no conversion. Only the instance handle is
		/// resolved before the call.
		/// </summary>
		static int n_GetVolumeOfEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetVolumeOfEffect (soundId);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the join overload that takes a token, a channel id, an int uid
		/// and a ChannelMediaOptions object.
		/// </summary>
		static Delegate? cb_joinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the join delegate lazily. Because the field is checked against null, only the
		/// first call after start-up pays for CreateDelegate.
		/// </summary>
		static Delegate GetJoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_Handler ()
		{
			if (cb_joinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_ == null)
				cb_joinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_I) n_JoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_);
			return cb_joinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_;
		}

		/// <summary>
		/// Converts two string handles and one object handle and passes the int uid through
		/// unchanged. For example, a uid of 0 or 42 reaches JoinChannel as exactly that value. The
		/// callback itself validates nothing and leaves all checks to the managed method.
		/// </summary>
		static int n_JoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelId, int uid, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The two strings are converted one by one and in parameter order, so token and
			// channelId keep their positions when forwarded.
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			string? channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
			// ChannelMediaOptions is an object rather than a primitive, so it is resolved with
			// GetObject and not with GetString. Its ! adds no runtime check.
			global::JalraLia.Xamarin.Android.ChannelMediaOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.JoinChannel (token, channelId, uid, options);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate cache is kept for the three-string join overload. Sharing one field with the
		/// options overload would hand Java a delegate with the wrong shape.
		/// </summary>
		static Delegate? cb_joinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-string join delegate once and then keeps returning the cached copy.
		/// </summary>
		static Delegate GetJoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_joinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_joinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_I) n_JoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_joinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// All three string handles are converted, while optionalUid stays an int. Overload
		/// resolution on (string, string, string, int) sends the call to the JoinChannel overload
		/// with that parameter list and not to the options overload above.
		/// </summary>
		static int n_JoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelName, IntPtr native_optionalInfo, int optionalUid)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			string? channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? optionalInfo = JNIEnv.GetString (native_optionalInfo, JniHandleOwnership.DoNotTransfer);
			// optionalInfo is forwarded even when it is null. No default is substituted here.
			int __ret = __this.JoinChannel (token, channelName, optionalInfo, optionalUid);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for joining with a user account given as a string instead of an int
		/// uid.
		/// </summary>
		static Delegate? cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The field is filled on the first request only, so repeated registration lookups cost
		/// just the null test.
		/// </summary>
		static Delegate GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_JoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three string handles are converted in order (token, channelName, userAccount) and
		/// forwarded as is. The managed result becomes the Java int return value.
		/// </summary>
		static int n_JoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelName, IntPtr native_userAccount)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			string? channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.JoinChannelWithUserAccount (token, channelName, userAccount);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the account-based join that also carries a ChannelMediaOptions
		/// object.
		/// </summary>
		static Delegate? cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the four-argument account join on first use.
		/// </summary>
		static Delegate GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Handler ()
		{
			if (cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_ == null)
				cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_JoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_);
			return cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_;
		}

		/// <summary>
		/// Converts the three strings as in the overload above and also resolves the options handle
		/// to its managed peer. Only the extra options parameter decides which
		/// JoinChannelWithUserAccount overload C# picks.
		/// </summary>
		static int n_JoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelName, IntPtr native_userAccount, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			string? channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.ChannelMediaOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.JoinChannelWithUserAccount (token, channelName, userAccount, options);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for leaving the channel with no options.
		/// </summary>
		static Delegate? cb_leaveChannel;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached leave delegate, creating it the first time it is requested.
		/// </summary>
		static Delegate GetLeaveChannelHandler ()
		{
			if (cb_leaveChannel == null)
				cb_leaveChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_LeaveChannel);
			return cb_leaveChannel;
		}

		/// <summary>
		/// Has no arguments besides the environment and instance handles. Only the peer lookup
		/// happens before LeaveChannel runs.
		/// </summary>
		static int n_LeaveChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.LeaveChannel ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds its own delegate even though its delegate type is also used for
		/// LoadExtensionProvider. Each cache wraps a different callback, so the two must not be
		/// merged.
		/// </summary>
		static Delegate? cb_leaveChannel_Lio_agora_rtc2_LeaveChannelOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the LeaveChannel overload that takes LeaveChannelOptions.
		/// </summary>
		static Delegate GetLeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_Handler ()
		{
			if (cb_leaveChannel_Lio_agora_rtc2_LeaveChannelOptions_ == null)
				cb_leaveChannel_Lio_agora_rtc2_LeaveChannelOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_);
			return cb_leaveChannel_Lio_agora_rtc2_LeaveChannelOptions_;
		}

		/// <summary>
		/// The options handle is turned into a LeaveChannelOptions peer, so overload resolution
		/// picks LeaveChannel(LeaveChannelOptions) and not the parameterless version.
		/// </summary>
		static int n_LeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.LeaveChannelOptions? options = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.LeaveChannelOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.LeaveChannel (options);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for loading an extension provider from a path string.
		/// </summary>
		static Delegate? cb_loadExtensionProvider_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the extension-provider delegate on first request and returns the stored one
		/// afterwards.
		/// </summary>
		static Delegate GetLoadExtensionProvider_Ljava_lang_String_Handler ()
		{
			if (cb_loadExtensionProvider_Ljava_lang_String_ == null)
				cb_loadExtensionProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_LoadExtensionProvider_Ljava_lang_String_);
			return cb_loadExtensionProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// The path arrives as a Java string and is converted once. The managed method's int result
		/// is returned unchanged.
		/// </summary>
		static int n_LoadExtensionProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.LoadExtensionProvider (path);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Bluetooth headset monitor callback, whose Java method
		/// returns nothing.
		/// </summary>
		static Delegate? cb_monitorBluetoothHeadsetEvent_Z;
#pragma warning disable 0169, 0618
		/// <summary>
		/// Marked obsolete to match the managed method it ends up calling. Warning 0618 is disabled
		/// around this block so that references to obsolete members here compile without warnings.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetMonitorBluetoothHeadsetEvent_ZHandler ()
		{
			if (cb_monitorBluetoothHeadsetEvent_Z == null)
				cb_monitorBluetoothHeadsetEvent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_MonitorBluetoothHeadsetEvent_Z);
			return cb_monitorBluetoothHeadsetEvent_Z;
		}

		/// <summary>
		/// The callback also carries Obsolete, because it calls the obsolete managed
		/// MonitorBluetoothHeadsetEvent.
		/// </summary>
		[global::System.Obsolete]
		static void n_MonitorBluetoothHeadsetEvent_Z (IntPtr jnienv, IntPtr native__this, bool monitor)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed method returns void, so nothing flows back to Java. The delegate type
			// ends in _V for this reason, where the int callbacks use _I.
			__this.MonitorBluetoothHeadsetEvent (monitor);
		}
#pragma warning restore 0169, 0618

		/// <summary>
		/// Caches the delegate for the wired-headset monitor. Like the Bluetooth variant, it
		/// returns nothing.
		/// </summary>
		static Delegate? cb_monitorHeadsetEvent_Z;
#pragma warning disable 0169, 0618
		/// <summary>
		/// Kept obsolete together with the managed MonitorHeadsetEvent it forwards to.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetMonitorHeadsetEvent_ZHandler ()
		{
			if (cb_monitorHeadsetEvent_Z == null)
				cb_monitorHeadsetEvent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_MonitorHeadsetEvent_Z);
			return cb_monitorHeadsetEvent_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and reaches MonitorHeadsetEvent as true or false
		/// without conversion.
		/// </summary>
		[global::System.Obsolete]
		static void n_MonitorHeadsetEvent_Z (IntPtr jnienv, IntPtr native__this, bool monitor)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MonitorHeadsetEvent (monitor);
		}
#pragma warning restore 0169, 0618

		/// <summary>
		/// Caches the delegate for muting or unmuting every remote audio stream at once.
		/// </summary>
		static Delegate? cb_muteAllRemoteAudioStreams_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once. This bool-to-int shape is shared with the other mute
		/// callbacks, but each callback keeps its own cache.
		/// </summary>
		static Delegate GetMuteAllRemoteAudioStreams_ZHandler ()
		{
			if (cb_muteAllRemoteAudioStreams_Z == null)
				cb_muteAllRemoteAudioStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteAllRemoteAudioStreams_Z);
			return cb_muteAllRemoteAudioStreams_Z;
		}

		/// <summary>
		/// muted is passed through as given, so true requests muting and false requests unmuting.
		/// The int status comes back from the managed method untouched.
		/// </summary>
		static int n_MuteAllRemoteAudioStreams_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MuteAllRemoteAudioStreams (muted);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the remote-video counterpart of the mute-all call.
		/// </summary>
		static Delegate? cb_muteAllRemoteVideoStreams_Z;
#pragma warning disable 0169
		static Delegate GetMuteAllRemoteVideoStreams_ZHandler ()
		{
			if (cb_muteAllRemoteVideoStreams_Z == null)
				cb_muteAllRemoteVideoStreams_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteAllRemoteVideoStreams_Z);
			return cb_muteAllRemoteVideoStreams_Z;
		}

		/// <summary>
		/// Same flow as the audio version: resolve the peer, forward the bool, return the int.
		/// </summary>
		static int n_MuteAllRemoteVideoStreams_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MuteAllRemoteVideoStreams (muted);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for muting the local audio stream.
		/// </summary>
		static Delegate? cb_muteLocalAudioStream_Z;
#pragma warning disable 0169
		static Delegate GetMuteLocalAudioStream_ZHandler ()
		{
			if (cb_muteLocalAudioStream_Z == null)
				cb_muteLocalAudioStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteLocalAudioStream_Z);
			return cb_muteLocalAudioStream_Z;
		}

		/// <summary>
		/// Only the instance handle needs resolving. The bool goes straight to
		/// MuteLocalAudioStream.
		/// </summary>
		static int n_MuteLocalAudioStream_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MuteLocalAudioStream (muted);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for muting the local video stream.
		/// </summary>
		static Delegate? cb_muteLocalVideoStream_Z;
#pragma warning disable 0169
		static Delegate GetMuteLocalVideoStream_ZHandler ()
		{
			if (cb_muteLocalVideoStream_Z == null)
				cb_muteLocalVideoStream_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteLocalVideoStream_Z);
			return cb_muteLocalVideoStream_Z;
		}

		/// <summary>
		/// Forwards the flag to MuteLocalVideoStream and returns its result unchanged.
		/// </summary>
		static int n_MuteLocalVideoStream_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MuteLocalVideoStream (muted);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for muting the recording signal.
		/// </summary>
		static Delegate? cb_muteRecordingSignal_Z;
#pragma warning disable 0169
		static Delegate GetMuteRecordingSignal_ZHandler ()
		{
			if (cb_muteRecordingSignal_Z == null)
				cb_muteRecordingSignal_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_MuteRecordingSignal_Z);
			return cb_muteRecordingSignal_Z;
		}

		/// <summary>
		/// No state is read or written here apart from the peer lookup. The managed
		/// MuteRecordingSignal decides the result.
		/// </summary>
		static int n_MuteRecordingSignal_Z (IntPtr jnienv, IntPtr native__this, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MuteRecordingSignal (muted);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for muting a single remote user's audio, keyed by an int uid.
		/// </summary>
		static Delegate? cb_muteRemoteAudioStream_IZ;
#pragma warning disable 0169
		static Delegate GetMuteRemoteAudioStream_IZHandler ()
		{
			if (cb_muteRemoteAudioStream_IZ == null)
				cb_muteRemoteAudioStream_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_MuteRemoteAudioStream_IZ);
			return cb_muteRemoteAudioStream_IZ;
		}

		/// <summary>
		/// Argument order is kept: uid first, then muted. For example, Java passing (1234, true)
		/// becomes MuteRemoteAudioStream(1234, true). No check that the uid is known happens in
		/// this callback.
		/// </summary>
		static int n_MuteRemoteAudioStream_IZ (IntPtr jnienv, IntPtr native__this, int uid, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MuteRemoteAudioStream (uid, muted);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for muting a single remote user's video.
		/// </summary>
		static Delegate? cb_muteRemoteVideoStream_IZ;
#pragma warning disable 0169
		static Delegate GetMuteRemoteVideoStream_IZHandler ()
		{
			if (cb_muteRemoteVideoStream_IZ == null)
				cb_muteRemoteVideoStream_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_MuteRemoteVideoStream_IZ);
			return cb_muteRemoteVideoStream_IZ;
		}

		/// <summary>
		/// The int parameter is named userId here rather than uid, but it is forwarded in the same
		/// first position to MuteRemoteVideoStream.
		/// </summary>
		static int n_MuteRemoteVideoStream_IZ (IntPtr jnienv, IntPtr native__this, int userId, bool muted)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.MuteRemoteVideoStream (userId, muted);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for pausing every channel media relay.
		/// </summary>
		static Delegate? cb_pauseAllChannelMediaRelay;
#pragma warning disable 0169
		static Delegate GetPauseAllChannelMediaRelayHandler ()
		{
			if (cb_pauseAllChannelMediaRelay == null)
				cb_pauseAllChannelMediaRelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PauseAllChannelMediaRelay);
			return cb_pauseAllChannelMediaRelay;
		}

		/// <summary>
		/// Takes no arguments beyond the handles and returns the managed PauseAllChannelMediaRelay
		/// result.
		/// </summary>
		static int n_PauseAllChannelMediaRelay (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PauseAllChannelMediaRelay ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for pausing all audio effects.
		/// </summary>
		static Delegate? cb_pauseAllEffects;
#pragma warning disable 0169
		static Delegate GetPauseAllEffectsHandler ()
		{
			if (cb_pauseAllEffects == null)
				cb_pauseAllEffects = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PauseAllEffects);
			return cb_pauseAllEffects;
		}

		/// <summary>
		/// Resolves the peer and calls PauseAllEffects. Nothing is converted besides the instance.
		/// </summary>
		static int n_PauseAllEffects (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PauseAllEffects ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for pausing audio.
		/// </summary>
		static Delegate? cb_pauseAudio;
#pragma warning disable 0169
		static Delegate GetPauseAudioHandler ()
		{
			if (cb_pauseAudio == null)
				cb_pauseAudio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PauseAudio);
			return cb_pauseAudio;
		}

		/// <summary>
		/// Forwards straight to PauseAudio. The int return is the only data that flows back.
		/// </summary>
		static int n_PauseAudio (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PauseAudio ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for pausing audio mixing.
		/// </summary>
		static Delegate? cb_pauseAudioMixing;
#pragma warning disable 0169
		static Delegate GetPauseAudioMixingHandler ()
		{
			if (cb_pauseAudioMixing == null)
				cb_pauseAudioMixing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PauseAudioMixing);
			return cb_pauseAudioMixing;
		}

		/// <summary>
		/// Resolves the peer, calls PauseAudioMixing and returns its result to Java.
		/// </summary>
		static int n_PauseAudioMixing (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PauseAudioMixing ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for pausing one effect identified by soundId.
		/// </summary>
		static Delegate? cb_pauseEffect_I;
#pragma warning disable 0169
		static Delegate GetPauseEffect_IHandler ()
		{
			if (cb_pauseEffect_I == null)
				cb_pauseEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_PauseEffect_I);
			return cb_pauseEffect_I;
		}

		/// <summary>
		/// soundId is forwarded as is. Whether it refers to a loaded effect is left to PauseEffect.
		/// </summary>
		static int n_PauseEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PauseEffect (soundId);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for playing all effects with shared loop, pitch, pan, gain and
		/// publish settings.
		/// </summary>
		static Delegate? cb_playAllEffects_IDDDZ;
#pragma warning disable 0169
		static Delegate GetPlayAllEffects_IDDDZHandler ()
		{
			if (cb_playAllEffects_IDDDZ == null)
				cb_playAllEffects_IDDDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIDDDZ_I) n_PlayAllEffects_IDDDZ);
			return cb_playAllEffects_IDDDZ;
		}

		/// <summary>
		/// The int, the three doubles and the bool need no conversion and keep their order. For
		/// example, pitch 1.0, pan 0.0 and gain 100.0 reach PlayAllEffects as exactly those values,
		/// and no range is enforced here.
		/// </summary>
		static int n_PlayAllEffects_IDDDZ (IntPtr jnienv, IntPtr native__this, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PlayAllEffects (loopCount, pitch, pan, gain, publish);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the seven-argument PlayEffect overload, which takes a file path
		/// string.
		/// </summary>
		static Delegate? cb_playEffect_ILjava_lang_String_IDDDZ;
#pragma warning disable 0169
		static Delegate GetPlayEffect_ILjava_lang_String_IDDDZHandler ()
		{
			if (cb_playEffect_ILjava_lang_String_IDDDZ == null)
				cb_playEffect_ILjava_lang_String_IDDDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIDDDZ_I) n_PlayEffect_ILjava_lang_String_IDDDZ);
			return cb_playEffect_ILjava_lang_String_IDDDZ;
		}

		/// <summary>
		/// Only the file path needs converting. The other six arguments pass through in the order
		/// Java supplied them.
		/// </summary>
		static int n_PlayEffect_ILjava_lang_String_IDDDZ (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PlayEffect (soundId, filePath, loopCount, pitch, pan, gain, publish);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the PlayEffect overload that adds a trailing int startPos.
		/// </summary>
		static Delegate? cb_playEffect_ILjava_lang_String_IDDDZI;
#pragma warning disable 0169
		static Delegate GetPlayEffect_ILjava_lang_String_IDDDZIHandler ()
		{
			if (cb_playEffect_ILjava_lang_String_IDDDZI == null)
				cb_playEffect_ILjava_lang_String_IDDDZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIDDDZI_I) n_PlayEffect_ILjava_lang_String_IDDDZI);
			return cb_playEffect_ILjava_lang_String_IDDDZI;
		}

		/// <summary>
		/// Differs from the overload above only by startPos. That extra int makes C# resolve
		/// PlayEffect to the eight-parameter version.
		/// </summary>
		static int n_PlayEffect_ILjava_lang_String_IDDDZI (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PlayEffect (soundId, filePath, loopCount, pitch, pan, gain, publish, startPos);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for preloading an effect from a file path.
		/// </summary>
		static Delegate? cb_preloadEffect_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPreloadEffect_ILjava_lang_String_Handler ()
		{
			if (cb_preloadEffect_ILjava_lang_String_ == null)
				cb_preloadEffect_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_PreloadEffect_ILjava_lang_String_);
			return cb_preloadEffect_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the path and forwards it with soundId. The result is whatever PreloadEffect
		/// returns.
		/// </summary>
		static int n_PreloadEffect_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PreloadEffect (soundId, filePath);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the PreloadEffect overload that also takes a start position.
		/// </summary>
		static Delegate? cb_preloadEffect_ILjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetPreloadEffect_ILjava_lang_String_IHandler ()
		{
			if (cb_preloadEffect_ILjava_lang_String_I == null)
				cb_preloadEffect_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_I) n_PreloadEffect_ILjava_lang_String_I);
			return cb_preloadEffect_ILjava_lang_String_I;
		}

		/// <summary>
		/// startPos is appended as a third argument, which selects the three-parameter
		/// PreloadEffect overload.
		/// </summary>
		static int n_PreloadEffect_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int soundId, IntPtr native_filePath, int startPos)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PreloadEffect (soundId, filePath, startPos);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for pulling playback audio into a Java byte array.
		/// </summary>
		static Delegate? cb_pullPlaybackAudioFrame_arrayBI;
#pragma warning disable 0169
		static Delegate GetPullPlaybackAudioFrame_arrayBIHandler ()
		{
			if (cb_pullPlaybackAudioFrame_arrayBI == null)
				cb_pullPlaybackAudioFrame_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PullPlaybackAudioFrame_arrayBI);
			return cb_pullPlaybackAudioFrame_arrayBI;
		}

		/// <summary>
		/// The Java array is read into a managed byte[], PullPlaybackAudioFrame fills or changes
		/// it, and the bytes are then written back to the Java array. For example, with a 3840-byte
		/// array and lengthInByte 3840, all 3840 bytes are copied in before the call and copied
		/// back afterwards.
		/// </summary>
		static int n_PullPlaybackAudioFrame_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int lengthInByte)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray produces a managed byte[] from the Java array handle, which is why the
			// later CopyArray is needed for the override's writes to reach Java.
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PullPlaybackAudioFrame (data, lengthInByte);
			// The copy-back runs after the managed call and only when an array was obtained, so a
			// null array skips it and the int result still returns.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for pulling playback audio into a java.nio.ByteBuffer.
		/// </summary>
		static Delegate? cb_pullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
		static Delegate GetPullPlaybackAudioFrame_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_pullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I == null)
				cb_pullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_PullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I);
			return cb_pullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I;
		}

		/// <summary>
		/// Unlike the byte[] variant, this callback does no copy-back. The ByteBuffer is resolved
		/// to a peer of the same Java object, so PullPlaybackAudioFrame writes through that object
		/// directly.
		/// </summary>
		static int n_PullPlaybackAudioFrame_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int lengthInByte)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? data = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_data, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PullPlaybackAudioFrame (data, lengthInByte);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the obsolete push of a byte array with a long timestamp.
		/// </summary>
		static Delegate? cb_pushExternalAudioFrame_arrayBJ;
#pragma warning disable 0169, 0618
		/// <summary>
		/// The handler is marked obsolete together with the managed PushExternalAudioFrame(byte[],
		/// long) it reaches.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetPushExternalAudioFrame_arrayBJHandler ()
		{
			if (cb_pushExternalAudioFrame_arrayBJ == null)
				cb_pushExternalAudioFrame_arrayBJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_I) n_PushExternalAudioFrame_arrayBJ);
			return cb_pushExternalAudioFrame_arrayBJ;
		}

		[global::System.Obsolete]
		static int n_PushExternalAudioFrame_arrayBJ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, long timestamp)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PushExternalAudioFrame (data, timestamp);
			// The copy-back also runs for this push. Any change the managed override makes to the
			// array is mirrored into the Java array before the result returns.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169, 0618

		/// <summary>
		/// Caches the delegate for the push overload that adds sample rate, channel count, a
		/// BytesPerSample object and a track id.
		/// </summary>
		static Delegate? cb_pushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I;
#pragma warning disable 0169
		static Delegate GetPushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_IHandler ()
		{
			if (cb_pushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I == null)
				cb_pushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJIILI_I) n_PushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I);
			return cb_pushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I;
		}

		/// <summary>
		/// Mixes handles and primitives. The byte array is copied in, bytesPerSample is resolved as
		/// an object peer, and timestamp, sampleRate, channels and trackId stay primitive. All six
		/// arguments reach PushExternalAudioFrame in the order Java sent them.
		/// </summary>
		static int n_PushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, long timestamp, int sampleRate, int channels, IntPtr native_bytesPerSample, int trackId)
		{
			global::JalraLia.Xamarin.Android.RtcEngine __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.RtcEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// BytesPerSample comes from Java as an object reference rather than an int, so it is
			// looked up with GetObject. Its ! adds no runtime check.
			global::JalraLia.Xamarin.Android.Constants.BytesPerSample? bytesPerSample = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Constants.BytesPerSample> (native_bytesPerSample, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.PushExternalAudioFrame (data, timestamp, sampleRate, channels, bytesPerSample, trackId);
			// As in the other byte-array callbacks, the managed array is written back only if it
			// was obtained, and this happens after the managed call has finished.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the obsolete push that takes a ByteBuffer, a long timestamp and
		/// an int.
		/// </summary>
		static Delegate? cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JI;
#pragma warning disable 0169, 0618
		/// <summary>
		/// Marked obsolete, and warning 0618 is suppressed around it so the reference to the
		/// obsolete callback compiles without a warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIHandler ()
		{
			// Wraps n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JI on the first request. Later
			// requests return the same cached delegate.
			if (cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JI == null)
				cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJI_I) n_PushExternalAudioFrame_Ljava_nio_ByteBuffer_JI);
			return cb_pushExternalAudioFrame_Ljava_nio_ByteBuffer_JI;
		}
#pragma warning restore 0169, 0618
	}
}
