/*
 * Forwards each managed override of RtcEngineInternal to the abstract Java method of the same name
 * through JNI, so the Java object wrapped by this invoker does the real work. Every method follows
 * one pattern: turn string arguments into JNI local string references, pack all arguments into a
 * stack-allocated JniArgumentValue array in the order of the Java descriptor, invoke by a
 * "name.descriptor" key through _members, and convert the result back. The finally blocks delete
 * the local references made here and keep managed wrapper arguments reachable until the Java call
 * returns. No state is shared beyond _members and the wrapped Java instance, and no call order is
 * imposed here.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	internal partial class RtcEngineInternalInvoker : RtcEngineInternal
	{
		/// <summary>
		/// The Register attribute binds this override to the Java method "getEffectCurrentPosition"
		/// with descriptor "(I)I", meaning one int in and an int back. The third string names the
		/// connector handler that Xamarin.Android uses when Java calls into managed code.
		/// </summary>
		[global::Android.Runtime.Register ("getEffectCurrentPosition", "(I)I", "GetGetEffectCurrentPosition_IHandler")]
		public unsafe override int GetEffectCurrentPosition(int soundId)
		{

			// Only primitive arguments are passed, so no JNI reference is created and no
			// try/finally is needed. The one-slot array lives on the stack and is freed when the
			// method returns.
			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (soundId)};
			// The key must match the Register descriptor exactly, here
			// "getEffectCurrentPosition.(I)I". A mismatch still compiles but fails the method
			// lookup at run time. The call dispatches on the Java object behind this wrapper, not
			// on any Java base implementation.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getEffectCurrentPosition.(I)I", this, __args);
			// The Java int is returned unchanged. Whatever it means is decided on the Java side.
			return __rm;


		}

		[global::Android.Runtime.Register ("getEffectDuration", "(Ljava/lang/String;)I", "GetGetEffectDuration_Ljava_lang_String_Handler")]
		public unsafe override int GetEffectDuration(string filePath)
		{
			// NewString creates a JNI local reference to a new Java string. The reference must be
			// released by this method, which is why the call sits inside try/finally.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			// The try makes the delete in finally run even if the Java call throws. Without it, a
			// failing call would leave the local reference in the thread's reference table.
			try {
				var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (native_filePath)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getEffectDuration.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// The local string reference is released once the int result has already been
				// read, so the deletion cannot affect the value returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// This overload adds an ExtensionInfo argument between extension and key. The three
		/// strings are converted here, while the ExtensionInfo wrapper already owns a Java object
		/// and passes its existing Handle.
		/// </summary>
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ExtensionInfo_Ljava_lang_String_Handler")]
		public unsafe override string GetExtensionProperty(string provider, string extension, ExtensionInfo extensionInfo, string key)
		{
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				// Slots follow the descriptor order: provider, extension, extensionInfo, key. A
				// null extensionInfo is sent as IntPtr.Zero, which Java receives as a null
				// reference.
				var __args = stackalloc JniArgumentValue [4] {
					new JniArgumentValue (native_provider),
					new JniArgumentValue (native_extension),
					new JniArgumentValue (extensionInfo == null ? IntPtr.Zero : extensionInfo.Handle),
					new JniArgumentValue (native_key)};
				// InvokeAbstractObjectMethod is used because the descriptor returns
				// java/lang/String. Its result is a JNI object reference rather than a managed
				// string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ExtensionInfo;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString copies the Java string into a managed string. TransferLocalRef hands
				// the returned local reference over to be released, so no separate DeleteLocalRef
				// for the result appears in finally.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// The argument array holds only the raw handle, which the garbage collector does
				// not track. KeepAlive keeps the extensionInfo wrapper, and therefore its handle,
				// alive until the Java call has finished.
				GC.KeepAlive (extensionInfo);
			}
		}

		/// <summary>
		/// The three-string overload passes no wrapper objects, so its finally only deletes the
		/// three local string references.
		/// </summary>
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override string GetExtensionProperty(string provider, string extension, string key)
		{
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				var __args = stackalloc JniArgumentValue [3] {
					new JniArgumentValue (native_provider),
					new JniArgumentValue (native_extension),
					new JniArgumentValue (native_key)};
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// This overload appends a Constants.MediaSourceType after key, matching the descriptor's
		/// final io/agora/rtc2/Constants$MediaSourceType parameter.
		/// </summary>
		[global::Android.Runtime.Register ("getExtensionProperty", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", "GetGetExtensionProperty_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_Constants_MediaSourceType_Handler")]
		public unsafe override string GetExtensionProperty(string provider, string extension, string key, Constants.MediaSourceType sourceType)
		{
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			IntPtr native_extension = global::Android.Runtime.JNIEnv.NewString (extension);
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				// sourceType is cast to Java.Lang.Object to read its JNI Handle. A null value is
				// sent as IntPtr.Zero.
				var __args = stackalloc JniArgumentValue [4] {
					new JniArgumentValue (native_provider),
					new JniArgumentValue (native_extension),
					new JniArgumentValue (native_key),
					new JniArgumentValue (sourceType == null ? IntPtr.Zero : ((global::Java.Lang.Object) sourceType).Handle)};
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getExtensionProperty.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/Constants$MediaSourceType;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extension);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// KeepAlive keeps sourceType reachable until after the invocation, for the same
				// reason as the extensionInfo wrapper in the four-argument overload.
				GC.KeepAlive (sourceType);
			}
		}

		/// <summary>
		/// The descriptor's J return is a Java long. It maps directly to a C# long through
		/// InvokeAbstractInt64Method, with no conversion.
		/// </summary>
		[global::Android.Runtime.Register ("getNativeMediaPlayer", "(I)J", "GetGetNativeMediaPlayer_IHandler")]
		public unsafe override long GetNativeMediaPlayer(int sourceId)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (sourceId)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method ("getNativeMediaPlayer.(I)J", this, __args);
			return __rm;


		}

		/// <summary>
		/// Both strings become local references, and both are deleted in finally whether the call
		/// returns normally or throws.
		/// </summary>
		[global::Android.Runtime.Register ("getParameter", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override string GetParameter(string parameter, string args)
		{
			IntPtr native_parameter = global::Android.Runtime.JNIEnv.NewString (parameter);
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewString (args);
			try {
				var __args = stackalloc JniArgumentValue [2] {
					new JniArgumentValue (native_parameter),
					new JniArgumentValue (native_args)};
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getParameter.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// As in GetExtensionProperty, TransferLocalRef lets GetString release the returned
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameter);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
			}
		}

		/// <summary>
		/// This has the same shape as GetParameter, but takes a single string argument.
		/// </summary>
		[global::Android.Runtime.Register ("getParameters", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetParameters_Ljava_lang_String_Handler")]
		public unsafe override string GetParameters(string parameters)
		{
			IntPtr native_parameters = global::Android.Runtime.JNIEnv.NewString (parameters);
			try {
				var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (native_parameters)};
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getParameters.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The result conversion matches the other string-returning methods.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		/// <summary>
		/// No strings are converted here, so the try/finally exists only so that KeepAlive runs
		/// after the call.
		/// </summary>
		[global::Android.Runtime.Register ("getUserInfoByUid", "(ILio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUid_ILio_agora_rtc2_UserInfo_Handler")]
		public unsafe override int GetUserInfoByUid(int uid, UserInfo userInfo)
		{
			try {
				// userInfo is passed by handle, so Java works on the same object the managed
				// wrapper refers to. Any fields Java sets on it can be read through userInfo after
				// the call.
				var __args = stackalloc JniArgumentValue [2] {new JniArgumentValue (uid), new JniArgumentValue (userInfo == null ? IntPtr.Zero : userInfo.Handle)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getUserInfoByUid.(ILio/agora/rtc2/UserInfo;)I", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (userInfo);
			}
		}

		/// <summary>
		/// This combines both cleanup kinds: a local string reference that must be deleted, and a
		/// wrapper that must stay alive.
		/// </summary>
		[global::Android.Runtime.Register ("getUserInfoByUserAccount", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Handler")]
		public unsafe override int GetUserInfoByUserAccount(string userAccount, UserInfo userInfo)
		{
			IntPtr native_userAccount = global::Android.Runtime.JNIEnv.NewString (userAccount);
			try {
				var __args = stackalloc JniArgumentValue [2] {new JniArgumentValue (native_userAccount), new JniArgumentValue (userInfo == null ? IntPtr.Zero : userInfo.Handle)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getUserInfoByUserAccount.(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAccount);
				GC.KeepAlive (userInfo);
			}
		}

		/// <summary>
		/// This is a primitive-only call with the same shape as GetEffectCurrentPosition.
		/// </summary>
		[global::Android.Runtime.Register ("getVolumeOfEffect", "(I)I", "GetGetVolumeOfEffect_IHandler")]
		public unsafe override int GetVolumeOfEffect(int soundId)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (soundId)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getVolumeOfEffect.(I)I", this, __args);
			return __rm;


		}

		/// <summary>
		/// The int uid sits between the two strings and the options object, matching the descriptor
		/// "(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I".
		/// </summary>
		[global::Android.Runtime.Register ("joinChannel", "(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_Handler")]
		public unsafe override int JoinChannel(string token, string channelId, int uid, ChannelMediaOptions options)
		{
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_channelId = global::Android.Runtime.JNIEnv.NewString (channelId);
			try {
				var __args = stackalloc JniArgumentValue [4] {
					new JniArgumentValue (native_token),
					new JniArgumentValue (native_channelId),
					new JniArgumentValue (uid),
					new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle)};
				// A null options is sent as IntPtr.Zero. What Java does with a null reference is
				// decided on its side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannel.(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelId);
				// Only token and channelId are local references created here. options is kept
				// alive rather than deleted, because its handle belongs to the wrapper.
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This overload also takes four parameters but with different types: three strings and
		/// then an int. C# picks it by argument types, and the Java side is selected by its
		/// distinct descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("joinChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public unsafe override int JoinChannel(string token, string channelName, string optionalInfo, int optionalUid)
		{
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_channelName = global::Android.Runtime.JNIEnv.NewString (channelName);
			IntPtr native_optionalInfo = global::Android.Runtime.JNIEnv.NewString (optionalInfo);
			try {
				// The slot order must stay token, channelName, optionalInfo, optionalUid, as in
				// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I".
				var __args = stackalloc JniArgumentValue [4] {
					new JniArgumentValue (native_token),
					new JniArgumentValue (native_channelName),
					new JniArgumentValue (native_optionalInfo),
					new JniArgumentValue (optionalUid)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannel.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_optionalInfo);
			}
		}

		/// <summary>
		/// This passes three strings and no options object. All three local references are deleted
		/// in finally.
		/// </summary>
		[global::Android.Runtime.Register ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override int JoinChannelWithUserAccount(string token, string channelName, string userAccount)
		{
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_channelName = global::Android.Runtime.JNIEnv.NewString (channelName);
			IntPtr native_userAccount = global::Android.Runtime.JNIEnv.NewString (userAccount);
			try {
				var __args = stackalloc JniArgumentValue [3] {
					new JniArgumentValue (native_token),
					new JniArgumentValue (native_channelName),
					new JniArgumentValue (native_userAccount)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannelWithUserAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAccount);
			}
		}

		/// <summary>
		/// This adds a ChannelMediaOptions after userAccount. Its finally both deletes the three
		/// strings and keeps options alive.
		/// </summary>
		[global::Android.Runtime.Register ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
		public unsafe override int JoinChannelWithUserAccount(string token, string channelName, string userAccount, ChannelMediaOptions options)
		{
			IntPtr native_token = global::Android.Runtime.JNIEnv.NewString (token);
			IntPtr native_channelName = global::Android.Runtime.JNIEnv.NewString (channelName);
			IntPtr native_userAccount = global::Android.Runtime.JNIEnv.NewString (userAccount);
			try {
				var __args = stackalloc JniArgumentValue [4] {
					new JniArgumentValue (native_token),
					new JniArgumentValue (native_channelName),
					new JniArgumentValue (native_userAccount),
					new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannelWithUserAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_token);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userAccount);
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// With no arguments, a null argument pointer is passed instead of a stackalloc array.
		/// </summary>
		[global::Android.Runtime.Register ("leaveChannel", "()I", "GetLeaveChannelHandler")]
		public unsafe override int LeaveChannel()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("leaveChannel.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// The try/finally here serves only the KeepAlive on options. A null options is sent as a
		/// null Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("leaveChannel", "(Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
		public unsafe override int LeaveChannel(LeaveChannelOptions options)
		{
			try {
				var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (options == null ? IntPtr.Zero : options.Handle)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("leaveChannel.(Lio/agora/rtc2/LeaveChannelOptions;)I", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// The path becomes a local Java string reference that is deleted after the call.
		/// </summary>
		[global::Android.Runtime.Register ("loadExtensionProvider", "(Ljava/lang/String;)I", "GetLoadExtensionProvider_Ljava_lang_String_Handler")]
		public unsafe override int LoadExtensionProvider(string path)
		{
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			try {
				var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (native_path)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("loadExtensionProvider.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// The method is marked Obsolete, so callers get a compiler warning, but the JNI call still
		/// works. The Z in "(Z)V" maps the C# bool to a Java boolean, and V means no value is
		/// returned, hence InvokeAbstractVoidMethod.
		/// </summary>
		[global::System.ObsoleteAttribute(@"deprecated")]
		[global::Android.Runtime.Register ("monitorBluetoothHeadsetEvent", "(Z)V", "GetMonitorBluetoothHeadsetEvent_ZHandler")]
		public unsafe override void MonitorBluetoothHeadsetEvent(bool monitor)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (monitor)};
			_members.InstanceMethods.InvokeAbstractVoidMethod ("monitorBluetoothHeadsetEvent.(Z)V", this, __args);


		}

		/// <summary>
		/// This has the same shape as MonitorBluetoothHeadsetEvent, marked Obsolete with a boolean
		/// argument and no result.
		/// </summary>
		[global::System.ObsoleteAttribute(@"deprecated")]
		[global::Android.Runtime.Register ("monitorHeadsetEvent", "(Z)V", "GetMonitorHeadsetEvent_ZHandler")]
		public unsafe override void MonitorHeadsetEvent(bool monitor)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (monitor)};
			_members.InstanceMethods.InvokeAbstractVoidMethod ("monitorHeadsetEvent.(Z)V", this, __args);


		}

		/// <summary>
		/// The single bool is sent as a Java boolean, and the Java int result is returned
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
		public unsafe override int MuteAllRemoteAudioStreams(bool muted)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (muted)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteAllRemoteAudioStreams.(Z)I", this, __args);
			return __rm;


		}

		[global::Android.Runtime.Register ("muteAllRemoteVideoStreams", "(Z)I", "GetMuteAllRemoteVideoStreams_ZHandler")]
		public unsafe override int MuteAllRemoteVideoStreams(bool muted)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (muted)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteAllRemoteVideoStreams.(Z)I", this, __args);
			return __rm;


		}

		[global::Android.Runtime.Register ("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
		public unsafe override int MuteLocalAudioStream(bool muted)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (muted)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteLocalAudioStream.(Z)I", this, __args);
			return __rm;


		}

		[global::Android.Runtime.Register ("muteLocalVideoStream", "(Z)I", "GetMuteLocalVideoStream_ZHandler")]
		public unsafe override int MuteLocalVideoStream(bool muted)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (muted)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteLocalVideoStream.(Z)I", this, __args);
			return __rm;


		}

		/// <summary>
		/// This follows the same one-boolean, int-result pattern as the other mute calls.
		/// </summary>
		[global::Android.Runtime.Register ("muteRecordingSignal", "(Z)I", "GetMuteRecordingSignal_ZHandler")]
		public unsafe override int MuteRecordingSignal(bool muted)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (muted)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRecordingSignal.(Z)I", this, __args);
			return __rm;


		}

		/// <summary>
		/// Slots are ordered uid then muted to match "(IZ)I". Swapping them would change which Java
		/// parameter receives each value.
		/// </summary>
		[global::Android.Runtime.Register ("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
		public unsafe override int MuteRemoteAudioStream(int uid, bool muted)
		{

			var __args = stackalloc JniArgumentValue [2] {new JniArgumentValue (uid), new JniArgumentValue (muted)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRemoteAudioStream.(IZ)I", this, __args);
			return __rm;


		}

		/// <summary>
		/// The parameter is named userId here rather than uid, but it fills the same int slot of an
		/// "(IZ)I" descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("muteRemoteVideoStream", "(IZ)I", "GetMuteRemoteVideoStream_IZHandler")]
		public unsafe override int MuteRemoteVideoStream(int userId, bool muted)
		{

			var __args = stackalloc JniArgumentValue [2] {new JniArgumentValue (userId), new JniArgumentValue (muted)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRemoteVideoStream.(IZ)I", this, __args);
			return __rm;


		}

		/// <summary>
		/// This is a no-argument call returning the Java int directly.
		/// </summary>
		[global::Android.Runtime.Register ("pauseAllChannelMediaRelay", "()I", "GetPauseAllChannelMediaRelayHandler")]
		public unsafe override int PauseAllChannelMediaRelay()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAllChannelMediaRelay.()I", this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("pauseAllEffects", "()I", "GetPauseAllEffectsHandler")]
		public unsafe override int PauseAllEffects()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAllEffects.()I", this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("pauseAudio", "()I", "GetPauseAudioHandler")]
		public unsafe override int PauseAudio()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAudio.()I", this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("pauseAudioMixing", "()I", "GetPauseAudioMixingHandler")]
		public unsafe override int PauseAudioMixing()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAudioMixing.()I", this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("pauseEffect", "(I)I", "GetPauseEffect_IHandler")]
		public unsafe override int PauseEffect(int soundId)
		{

			var __args = stackalloc JniArgumentValue [1] {new JniArgumentValue (soundId)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseEffect.(I)I", this, __args);
			return __rm;


		}

		/// <summary>
		/// The order loopCount, pitch, pan, gain, publish follows "(IDDDZ)I". Because pitch, pan
		/// and gain are all double, reordering them would still compile but silently pass values to
		/// the wrong Java parameters.
		/// </summary>
		[global::Android.Runtime.Register ("playAllEffects", "(IDDDZ)I", "GetPlayAllEffects_IDDDZHandler")]
		public unsafe override int PlayAllEffects(int loopCount, double pitch, double pan, double gain, bool publish)
		{

			var __args = stackalloc JniArgumentValue [5] {
				new JniArgumentValue (loopCount),
				new JniArgumentValue (pitch),
				new JniArgumentValue (pan),
				new JniArgumentValue (gain),
				new JniArgumentValue (publish)};
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("playAllEffects.(IDDDZ)I", this, __args);
			return __rm;


		}

		/// <summary>
		/// soundId comes before filePath, and only filePath needs a local reference, which finally
		/// deletes.
		/// </summary>
		[global::Android.Runtime.Register ("playEffect", "(ILjava/lang/String;IDDDZ)I", "GetPlayEffect_ILjava_lang_String_IDDDZHandler")]
		public unsafe override int PlayEffect(int soundId, string filePath, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				// The seven slots mirror "(ILjava/lang/String;IDDDZ)I" one to one.
				var __args = stackalloc JniArgumentValue [7] {
					new JniArgumentValue (soundId),
					new JniArgumentValue (native_filePath),
					new JniArgumentValue (loopCount),
					new JniArgumentValue (pitch),
					new JniArgumentValue (pan),
					new JniArgumentValue (gain),
					new JniArgumentValue (publish)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("playEffect.(ILjava/lang/String;IDDDZ)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		[global::Android.Runtime.Register ("playEffect", "(ILjava/lang/String;IDDDZI)I", "GetPlayEffect_ILjava_lang_String_IDDDZIHandler")]
		public unsafe override int PlayEffect(int soundId, string filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos)
		{
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				var __args = stackalloc JniArgumentValue [8] {
					new JniArgumentValue (soundId),
					new JniArgumentValue (native_filePath),
					new JniArgumentValue (loopCount),
					new JniArgumentValue (pitch),
					new JniArgumentValue (pan),
					new JniArgumentValue (gain),
					new JniArgumentValue (publish),
					new JniArgumentValue (startPos)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("playEffect.(ILjava/lang/String;IDDDZI)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// The int soundId and the filePath string are passed in descriptor order
		/// "(ILjava/lang/String;)I". The string's local reference is deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("preloadEffect", "(ILjava/lang/String;)I", "GetPreloadEffect_ILjava_lang_String_Handler")]
		public unsafe override int PreloadEffect(int soundId, string filePath)
		{
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				var __args = stackalloc JniArgumentValue [2] {new JniArgumentValue (soundId), new JniArgumentValue (native_filePath)};
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("preloadEffect.(ILjava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

	}
}
