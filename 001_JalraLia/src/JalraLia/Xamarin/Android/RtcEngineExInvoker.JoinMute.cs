/*
 * Forwards calls on a managed RtcEngineEx to the Java engine object it wraps, through JNI. Each
 * method packs its arguments into a JniArgumentValue array on the stack. It then invokes the Java
 * method through _members, using a key of the Java name plus its JNI signature, and hands back the
 * Java int or string result unchanged. Strings and byte arrays are turned into JNI local
 * references, which finally blocks delete. Java object arguments go by handle, and GC.KeepAlive
 * holds their managed wrappers until the call returns. Byte arrays are copied into Java before the
 * call and copied back afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android
{
	internal partial class RtcEngineExInvoker : RtcEngineEx
	{
		/// <summary>
		/// Register ties this override to the Java method name and JNI signature; the third string
		/// names the connector used when Java calls back into a managed subclass. The signature
		/// here reads as two String arguments returning a String.
		/// </summary>
		[Register ("getParameter", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override string GetParameter (string parameter, string args)
		{
			// NewString makes a Java string holding the managed text and returns a JNI local
			// reference that this method owns; the finally block below releases it.
			var native_parameter = JNIEnv.NewString (parameter);
			var native_args = JNIEnv.NewString (args);
			// The try ensures the local references are deleted even if the Java call throws, so
			// repeated failures do not fill the thread's local reference table.
			try {
				// stackalloc keeps the argument block in this frame with no heap allocation; it is
				// valid only until the method returns, which is long enough for the synchronous
				// JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameter);
				__args [1] = new JniArgumentValue (native_args);
				// The lookup key must match the Java name and signature exactly, since _members
				// resolves the method ID from this string; a mismatch fails at run time, not at
				// build time.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getParameter.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands ownership of the returned Java string reference to
				// GetString, which converts it to a managed string and then deletes that
				// reference, so it needs no cleanup in the finally block.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameter);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		[Register ("getParameters", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetParameters_Ljava_lang_String_Handler")]
		public unsafe override string GetParameters (string parameters)
		{
			// Same pattern as GetParameter, with one String argument instead of two.
			var native_parameters = JNIEnv.NewString (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_parameters);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getParameters.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		/// <summary>
		/// Signature (ILio/agora/rtc2/UserInfo;)I: an int uid and a UserInfo object, returning an
		/// int status.
		/// </summary>
		[Register ("getUserInfoByUid", "(ILio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUid_ILio_agora_rtc2_UserInfo_Handler")]
		public unsafe override int GetUserInfoByUid (int uid, UserInfo? userInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uid);
				// A null userInfo becomes a zero handle, which Java receives as null; otherwise
				// the existing Java object's handle is passed directly, with no copy. Any fields
				// Java sets on that object are visible through the same managed wrapper.
				__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getUserInfoByUid.(ILio/agora/rtc2/UserInfo;)I", this, __args);
				return __rm;
			} finally {
				// KeepAlive keeps the managed wrapper reachable until the JNI call has finished.
				// Without it, the wrapper could be collected mid-call and release the Java handle
				// that is still in use.
				GC.KeepAlive (userInfo);
			}
		}

		[Register ("getUserInfoByUserAccount", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Handler")]
		public unsafe override int GetUserInfoByUserAccount (string userAccount, UserInfo? userInfo)
		{
			// Mixes both kinds of argument: the account string is a fresh local reference deleted
			// in the finally block, while userInfo is a borrowed handle kept alive there.
			var native_userAccount = JNIEnv.NewString (userAccount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userAccount);
				__args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getUserInfoByUserAccount.(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_userAccount);
				GC.KeepAlive (userInfo);
			}
		}

		[Register ("getVolumeOfEffect", "(I)I", "GetGetVolumeOfEffect_IHandler")]
		public unsafe override int GetVolumeOfEffect (int soundId)
		{
			// With only a primitive argument there are no references to release, so this method
			// needs no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (soundId);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getVolumeOfEffect.(I)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// This overload's signature includes ChannelMediaOptions; the overload with three strings
		/// and an int below maps to a different Java signature and must keep its own key.
		/// </summary>
		[Register ("joinChannel", "(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_Handler")]
		public unsafe override int JoinChannel (string? token, string channelId, int uid, ChannelMediaOptions? options)
		{
			// The token is declared nullable, but its conversion needs no extra check here and is
			// released like any other local reference.
			var native_token = JNIEnv.NewString (token);
			var native_channelId = JNIEnv.NewString (channelId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelId);
				__args [2] = new JniArgumentValue (uid);
				// Options go by handle, or by a zero handle for null, and are kept alive in the
				// finally block until Java returns.
				__args [3] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannel.(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
				return __rm;
			} finally {
				// Both string references are deleted, and options is kept alive, whether the call
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_channelId);
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// This overload and the one above share the Java name joinChannel but differ in signature,
		/// so each needs its own Register signature and lookup key to reach the right Java
		/// overload.
		/// </summary>
		[Register ("joinChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public unsafe override int JoinChannel (string? token, string? channelName, string? optionalInfo, int optionalUid)
		{
			var native_token = JNIEnv.NewString (token);
			var native_channelName = JNIEnv.NewString (channelName);
			// Three strings give three local references, and all three must be deleted in the
			// finally block.
			var native_optionalInfo = JNIEnv.NewString (optionalInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelName);
				__args [2] = new JniArgumentValue (native_optionalInfo);
				// The int uid comes last in this overload but third in the options overload, so
				// the argument slots are not interchangeable between the two.
				__args [3] = new JniArgumentValue (optionalUid);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannel.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_channelName);
				JNIEnv.DeleteLocalRef (native_optionalInfo);
			}
		}

		/// <summary>
		/// Three String arguments returning an int status; all three are local references owned by
		/// this method.
		/// </summary>
		[Register ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override int JoinChannelWithUserAccount (string? token, string? channelName, string? userAccount)
		{
			var native_token = JNIEnv.NewString (token);
			var native_channelName = JNIEnv.NewString (channelName);
			var native_userAccount = JNIEnv.NewString (userAccount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelName);
				__args [2] = new JniArgumentValue (native_userAccount);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannelWithUserAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_channelName);
				JNIEnv.DeleteLocalRef (native_userAccount);
			}
		}

		/// <summary>
		/// Like the three-string overload above, plus a ChannelMediaOptions handle in slot 3 that
		/// is kept alive rather than deleted, because this method does not own it.
		/// </summary>
		[Register ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
		public unsafe override int JoinChannelWithUserAccount (string? token, string? channelName, string? userAccount, ChannelMediaOptions? options)
		{
			var native_token = JNIEnv.NewString (token);
			var native_channelName = JNIEnv.NewString (channelName);
			var native_userAccount = JNIEnv.NewString (userAccount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_channelName);
				__args [2] = new JniArgumentValue (native_userAccount);
				__args [3] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannelWithUserAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_channelName);
				JNIEnv.DeleteLocalRef (native_userAccount);
				// Only the strings this method created are deleted; options is a borrowed
				// reference whose lifetime belongs to its managed wrapper.
				GC.KeepAlive (options);
			}
		}

		/// <summary>
		/// With no parameters, a null argument pointer is passed to the invoker instead of an empty
		/// array.
		/// </summary>
		[Register ("leaveChannel", "()I", "GetLeaveChannelHandler")]
		public unsafe override int LeaveChannel ()
		{
			// The int from Java is returned unchanged; this method does not interpret the status
			// code.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("leaveChannel.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// This overload differs from the parameterless one only by the LeaveChannelOptions
		/// argument; a null value is passed to Java as null rather than routed to the other
		/// overload.
		/// </summary>
		[Register ("leaveChannel", "(Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
		public unsafe override int LeaveChannel (LeaveChannelOptions? options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("leaveChannel.(Lio/agora/rtc2/LeaveChannelOptions;)I", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (options);
			}
		}

		[Register ("loadExtensionProvider", "(Ljava/lang/String;)I", "GetLoadExtensionProvider_Ljava_lang_String_Handler")]
		public unsafe override int LoadExtensionProvider (string? path)
		{
			// The path string is converted even when it is null, and it is released in the finally
			// block.
			var native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("loadExtensionProvider.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// The Obsolete attribute marks this as deprecated to managed callers, but the call still
		/// reaches Java. The signature (Z)V takes a boolean and returns void.
		/// </summary>
		[Register ("monitorBluetoothHeadsetEvent", "(Z)V", "GetMonitorBluetoothHeadsetEvent_ZHandler"), global::System.Obsolete ("deprecated")]
		public unsafe override void MonitorBluetoothHeadsetEvent (bool monitor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (monitor);
			// InvokeAbstractVoidMethod returns nothing, so any Java result is not available here.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("monitorBluetoothHeadsetEvent.(Z)V", this, __args);
		}

		[Register ("monitorHeadsetEvent", "(Z)V", "GetMonitorHeadsetEvent_ZHandler"), global::System.Obsolete ("deprecated")]
		public unsafe override void MonitorHeadsetEvent (bool monitor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (monitor);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("monitorHeadsetEvent.(Z)V", this, __args);
		}

		/// <summary>
		/// Each mute method takes a single boolean and returns Java's int status as is. None of
		/// them keeps mute state on the managed side.
		/// </summary>
		[Register ("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
		public unsafe override int MuteAllRemoteAudioStreams (bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteAllRemoteAudioStreams.(Z)I", this, __args);
			return __rm;
		}

		[Register ("muteAllRemoteVideoStreams", "(Z)I", "GetMuteAllRemoteVideoStreams_ZHandler")]
		public unsafe override int MuteAllRemoteVideoStreams (bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteAllRemoteVideoStreams.(Z)I", this, __args);
			return __rm;
		}

		[Register ("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
		public unsafe override int MuteLocalAudioStream (bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteLocalAudioStream.(Z)I", this, __args);
			return __rm;
		}

		[Register ("muteLocalVideoStream", "(Z)I", "GetMuteLocalVideoStream_ZHandler")]
		public unsafe override int MuteLocalVideoStream (bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteLocalVideoStream.(Z)I", this, __args);
			return __rm;
		}

		[Register ("muteRecordingSignal", "(Z)I", "GetMuteRecordingSignal_ZHandler")]
		public unsafe override int MuteRecordingSignal (bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRecordingSignal.(Z)I", this, __args);
			return __rm;
		}

		[Register ("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
		public unsafe override int MuteRemoteAudioStream (int uid, bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (uid);
			__args [1] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRemoteAudioStream.(IZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// The parameter is named userId here and uid in MuteRemoteAudioStream, but both fill the
		/// same int slot of the same signature shape.
		/// </summary>
		[Register ("muteRemoteVideoStream", "(IZ)I", "GetMuteRemoteVideoStream_IZHandler")]
		public unsafe override int MuteRemoteVideoStream (int userId, bool muted)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (userId);
			__args [1] = new JniArgumentValue (muted);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("muteRemoteVideoStream.(IZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// The pause methods below take no arguments, so they pass a null argument pointer and need
		/// no cleanup.
		/// </summary>
		[Register ("pauseAllChannelMediaRelay", "()I", "GetPauseAllChannelMediaRelayHandler")]
		public unsafe override int PauseAllChannelMediaRelay ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAllChannelMediaRelay.()I", this, null);
			return __rm;
		}

		[Register ("pauseAllEffects", "()I", "GetPauseAllEffectsHandler")]
		public unsafe override int PauseAllEffects ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAllEffects.()I", this, null);
			return __rm;
		}

		[Register ("pauseAudio", "()I", "GetPauseAudioHandler")]
		public unsafe override int PauseAudio ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAudio.()I", this, null);
			return __rm;
		}

		[Register ("pauseAudioMixing", "()I", "GetPauseAudioMixingHandler")]
		public unsafe override int PauseAudioMixing ()
		{
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAudioMixing.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// The soundId is passed as a plain int, so there is no reference to release.
		/// </summary>
		[Register ("pauseEffect", "(I)I", "GetPauseEffect_IHandler")]
		public unsafe override int PauseEffect (int soundId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (soundId);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pauseEffect.(I)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Signature (IDDDZ)I: one int, three doubles and a boolean, in that order. Putting pitch,
		/// pan and gain into the wrong slots would not be caught, since all three are doubles.
		/// </summary>
		[Register ("playAllEffects", "(IDDDZ)I", "GetPlayAllEffects_IDDDZHandler")]
		public unsafe override int PlayAllEffects (int loopCount, double pitch, double pan, double gain, bool publish)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (loopCount);
			__args [1] = new JniArgumentValue (pitch);
			__args [2] = new JniArgumentValue (pan);
			__args [3] = new JniArgumentValue (gain);
			__args [4] = new JniArgumentValue (publish);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("playAllEffects.(IDDDZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// The filePath string is the only reference argument here; the six primitives sit in their
		/// signature positions around it.
		/// </summary>
		[Register ("playEffect", "(ILjava/lang/String;IDDDZ)I", "GetPlayEffect_ILjava_lang_String_IDDDZHandler")]
		public unsafe override int PlayEffect (int soundId, string? filePath, int loopCount, double pitch, double pan, double gain, bool publish)
		{
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (soundId);
				__args [1] = new JniArgumentValue (native_filePath);
				__args [2] = new JniArgumentValue (loopCount);
				__args [3] = new JniArgumentValue (pitch);
				__args [4] = new JniArgumentValue (pan);
				__args [5] = new JniArgumentValue (gain);
				__args [6] = new JniArgumentValue (publish);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("playEffect.(ILjava/lang/String;IDDDZ)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		[Register ("playEffect", "(ILjava/lang/String;IDDDZI)I", "GetPlayEffect_ILjava_lang_String_IDDDZIHandler")]
		public unsafe override int PlayEffect (int soundId, string? filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos)
		{
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (soundId);
				__args [1] = new JniArgumentValue (native_filePath);
				__args [2] = new JniArgumentValue (loopCount);
				__args [3] = new JniArgumentValue (pitch);
				__args [4] = new JniArgumentValue (pan);
				__args [5] = new JniArgumentValue (gain);
				__args [6] = new JniArgumentValue (publish);
				__args [7] = new JniArgumentValue (startPos);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("playEffect.(ILjava/lang/String;IDDDZI)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Two-argument form: the int soundId, then a path string that is released afterwards.
		/// </summary>
		[Register ("preloadEffect", "(ILjava/lang/String;)I", "GetPreloadEffect_ILjava_lang_String_Handler")]
		public unsafe override int PreloadEffect (int soundId, string? filePath)
		{
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (soundId);
				__args [1] = new JniArgumentValue (native_filePath);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("preloadEffect.(ILjava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Adds an int startPos after the path; the distinct signature selects the matching Java
		/// overload.
		/// </summary>
		[Register ("preloadEffect", "(ILjava/lang/String;I)I", "GetPreloadEffect_ILjava_lang_String_IHandler")]
		public unsafe override int PreloadEffect (int soundId, string? filePath, int startPos)
		{
			var native_filePath = JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (soundId);
				__args [1] = new JniArgumentValue (native_filePath);
				__args [2] = new JniArgumentValue (startPos);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("preloadEffect.(ILjava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		/// <summary>
		/// Signature ([BI)I: a Java byte array and an int length.
		/// </summary>
		[Register ("pullPlaybackAudioFrame", "([BI)I", "GetPullPlaybackAudioFrame_arrayBIHandler")]
		public unsafe override int PullPlaybackAudioFrame (byte[]? data, int lengthInByte)
		{
			// NewArray creates a new Java byte[] filled with a copy of the managed bytes. Java
			// works on that copy, not on the managed array.
			var native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (lengthInByte);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pullPlaybackAudioFrame.([BI)I", this, __args);
				return __rm;
			} finally {
				// The copy-back and delete run only when data was non-null, because no Java array
				// was created otherwise.
				if (data != null) {
					// CopyArray writes the Java array's contents back into the managed array, so
					// bytes Java filled in during the call reach the caller.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// A ByteBuffer is passed by handle, so Java reads and writes the same buffer directly and
		/// nothing has to be copied back.
		/// </summary>
		[Register ("pullPlaybackAudioFrame", "(Ljava/nio/ByteBuffer;I)I", "GetPullPlaybackAudioFrame_Ljava_nio_ByteBuffer_IHandler")]
		public unsafe override int PullPlaybackAudioFrame (global::Java.Nio.ByteBuffer? data, int lengthInByte)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (lengthInByte);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pullPlaybackAudioFrame.(Ljava/nio/ByteBuffer;I)I", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Deprecated overload taking raw bytes and a long timestamp (J in the signature); the
		/// bytes still go through the copy-in and copy-back steps.
		/// </summary>
		[Register ("pushExternalAudioFrame", "([BJ)I", "GetPushExternalAudioFrame_arrayBJHandler"), global::System.Obsolete ("deprecated")]
		public unsafe override int PushExternalAudioFrame (byte[]? data, long timestamp)
		{
			var native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (timestamp);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.([BJ)I", this, __args);
				return __rm;
			} finally {
				if (data != null) {
					// The managed array is overwritten with the Java array's contents after the
					// push as well, so it ends with whatever the Java side left there.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Six arguments; bytesPerSample is a Java object, an instance of the nested
		/// Constants$BytesPerSample class, passed by handle rather than as an int.
		/// </summary>
		[Register ("pushExternalAudioFrame", "([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
		public unsafe override int PushExternalAudioFrame (byte[]? data, long timestamp, int sampleRate, int channels, Constants.BytesPerSample? bytesPerSample, int trackId)
		{
			var native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (timestamp);
				__args [2] = new JniArgumentValue (sampleRate);
				__args [3] = new JniArgumentValue (channels);
				// A null bytesPerSample is sent as a Java null, not as a default value, so any
				// defaulting is left to the Java side.
				__args [4] = new JniArgumentValue ((bytesPerSample == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytesPerSample).Handle);
				__args [5] = new JniArgumentValue (trackId);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", this, __args);
				return __rm;
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Both managed objects are kept alive through the call: the array because its copy
				// is read back above, and bytesPerSample because Java is using its handle.
				GC.KeepAlive (data);
				GC.KeepAlive (bytesPerSample);
			}
		}

		/// <summary>
		/// Deprecated ByteBuffer form with a long timestamp and an int track id; the buffer is
		/// shared by handle, so Java reads the caller's data without a copy.
		/// </summary>
		[Register ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JI)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIHandler"), global::System.Obsolete ("deprecated")]
		public unsafe override int PushExternalAudioFrame (global::Java.Nio.ByteBuffer? data, long timestamp, int trackId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [1] = new JniArgumentValue (timestamp);
				__args [2] = new JniArgumentValue (trackId);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.(Ljava/nio/ByteBuffer;JI)I", this, __args);
				return __rm;
			} finally {
				// Only the ByteBuffer wrapper needs keeping alive; the timestamp and track id are
				// primitives copied into the argument block.
				GC.KeepAlive (data);
			}
		}
	}
}
