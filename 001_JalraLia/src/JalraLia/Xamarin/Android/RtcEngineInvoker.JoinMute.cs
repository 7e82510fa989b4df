/*
 * Implements a set of abstract Java engine methods on the managed side: joining and leaving
 * channels, user lookups, mute switches, sound effects, extension loading and external audio and
 * video frames. Each override turns its C# arguments into JNI argument values, packs them into a
 * stack buffer and calls the Java method through _members.InstanceMethods, keyed by name plus JNI
 * signature. Strings and byte arrays become Java local references that the finally block deletes,
 * and wrapped Java objects are passed by Handle (IntPtr.Zero for null) and kept alive with
 * GC.KeepAlive until the call returns. Managed byte arrays are copied back after the call, and the
 * Java int result is returned unchanged.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace JalraLia.Xamarin.Android
{
    internal partial class RtcEngineInvoker : RtcEngine {

        /// <summary>
        /// RegisterAttribute ties this override to the Java method name and JNI signature (an int
        /// and a UserInfo object in, an int out); the third string names the connector handler the
        /// runtime looks up for the Java-to-managed direction.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getUserInfoByUid", "(ILio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUid_ILio_agora_rtc2_UserInfo_Handler")]
        public override unsafe int GetUserInfoByUid (int uid, global::JalraLia.Xamarin.Android.UserInfo? userInfo)
        {
            // The try/finally lets the KeepAlive below run even if the Java call throws.
            try {
                // The stack buffer has one slot per JNI parameter and lives only for this call
                // frame, which is long enough because the invoke has finished by the time it
                // returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (uid);
                // The cast to object makes the null test a plain reference comparison, skipping
                // any == overload on the wrapper; null becomes IntPtr.Zero, a Java null, and
                // anything else passes the wrapper's existing JNI handle.
                __args [1] = new JniArgumentValue ((object) userInfo == null ? IntPtr.Zero : userInfo.Handle);
                // The key is "name.signature" and must match the Java declaration exactly for the
                // method lookup to succeed; the Abstract invoke dispatches virtually on the Java
                // object, so a Java subclass's override runs.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getUserInfoByUid.(ILio/agora/rtc2/UserInfo;)I", this, __args);
            } finally {
                // KeepAlive keeps userInfo reachable until the call is over, so the wrapper cannot
                // be finalized and its handle released while Java still uses it.
                global::System.GC.KeepAlive (userInfo);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("getUserInfoByUserAccount", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", "GetGetUserInfoByUserAccount_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Handler")]
        public override unsafe int GetUserInfoByUserAccount (string? userAccount, global::JalraLia.Xamarin.Android.UserInfo? userInfo)
        {
            // The Java string is created before the try, so the finally only deletes a reference
            // that exists.
            IntPtr native_userAccount = JNIEnv.NewString (userAccount);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_userAccount);
                __args [1] = new JniArgumentValue ((object) userInfo == null ? IntPtr.Zero : userInfo.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getUserInfoByUserAccount.(Ljava/lang/String;Lio/agora/rtc2/UserInfo;)I", this, __args);
            } finally {
                // Local references count against a limited per-frame table; deleting each one here
                // stops repeated calls from piling them up.
                JNIEnv.DeleteLocalRef (native_userAccount);
                global::System.GC.KeepAlive (userInfo);
            }
        }

        /// <summary>
        /// With only an int argument there is no reference to release and no wrapper to keep alive,
        /// so there is no try/finally.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("getVolumeOfEffect", "(I)I", "GetGetVolumeOfEffect_IHandler")]
        public override unsafe int GetVolumeOfEffect (int soundId)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (soundId);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("getVolumeOfEffect.(I)I", this, __args);
        }

        /// <summary>
        /// The four slots must keep the Java order of token, channel id, uid, options; the key
        /// string picks this overload over the three-string one below.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("joinChannel", "(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_Handler")]
        public override unsafe int JoinChannel (string? token, string? channelId, int uid, global::JalraLia.Xamarin.Android.ChannelMediaOptions? options)
        {
            // The two Java strings are created in argument order and both deleted in the finally.
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channelId = JNIEnv.NewString (channelId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_token);
                __args [1] = new JniArgumentValue (native_channelId);
                __args [2] = new JniArgumentValue (uid);
                __args [3] = new JniArgumentValue ((object) options == null ? IntPtr.Zero : options.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannel.(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channelId);
                // Only options needs KeepAlive: the strings were passed as new Java copies, so the
                // managed strings play no part in the call.
                global::System.GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// This overload takes three strings and a trailing int; every reference argument is a
        /// local reference, so the finally deletes them and needs no KeepAlive.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("joinChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public override unsafe int JoinChannel (string? token, string? channelName, string? optionalInfo, int optionalUid)
        {
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channelName = JNIEnv.NewString (channelName);
            IntPtr native_optionalInfo = JNIEnv.NewString (optionalInfo);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_token);
                __args [1] = new JniArgumentValue (native_channelName);
                __args [2] = new JniArgumentValue (native_optionalInfo);
                __args [3] = new JniArgumentValue (optionalUid);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannel.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channelName);
                JNIEnv.DeleteLocalRef (native_optionalInfo);
            }
        }

        /// <summary>
        /// Three string arguments and no objects, so the finally only releases the three local
        /// references.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe int JoinChannelWithUserAccount (string? token, string? channelName, string? userAccount)
        {
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channelName = JNIEnv.NewString (channelName);
            IntPtr native_userAccount = JNIEnv.NewString (userAccount);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_token);
                __args [1] = new JniArgumentValue (native_channelName);
                __args [2] = new JniArgumentValue (native_userAccount);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannelWithUserAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channelName);
                JNIEnv.DeleteLocalRef (native_userAccount);
            }
        }

        /// <summary>
        /// Combines the string handling of the overload above with an options object, so the
        /// finally both deletes three local references and keeps options alive.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("joinChannelWithUserAccount", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtc2_ChannelMediaOptions_Handler")]
        public override unsafe int JoinChannelWithUserAccount (string? token, string? channelName, string? userAccount, global::JalraLia.Xamarin.Android.ChannelMediaOptions? options)
        {
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channelName = JNIEnv.NewString (channelName);
            IntPtr native_userAccount = JNIEnv.NewString (userAccount);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_token);
                __args [1] = new JniArgumentValue (native_channelName);
                __args [2] = new JniArgumentValue (native_userAccount);
                __args [3] = new JniArgumentValue ((object) options == null ? IntPtr.Zero : options.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("joinChannelWithUserAccount.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtc2/ChannelMediaOptions;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channelName);
                JNIEnv.DeleteLocalRef (native_userAccount);
                global::System.GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// With no parameters, null is passed in place of an argument buffer.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("leaveChannel", "()I", "GetLeaveChannelHandler")]
        public override unsafe int LeaveChannel ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("leaveChannel.()I", this, null);
        }

        /// <summary>
        /// A null options value reaches Java as a null reference, which selects this overload
        /// rather than the parameterless one.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("leaveChannel", "(Lio/agora/rtc2/LeaveChannelOptions;)I", "GetLeaveChannel_Lio_agora_rtc2_LeaveChannelOptions_Handler")]
        public override unsafe int LeaveChannel (global::JalraLia.Xamarin.Android.LeaveChannelOptions? options)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((object) options == null ? IntPtr.Zero : options.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("leaveChannel.(Lio/agora/rtc2/LeaveChannelOptions;)I", this, __args);
            } finally {
                global::System.GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// The path crosses as a Java string local reference, released whether or not the call
        /// succeeds.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("loadExtensionProvider", "(Ljava/lang/String;)I", "GetLoadExtensionProvider_Ljava_lang_String_Handler")]
        public override unsafe int LoadExtensionProvider (string? path)
        {
            IntPtr native_path = JNIEnv.NewString (path);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_path);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("loadExtensionProvider.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
            }
        }

        /// <summary>
        /// ObsoleteAttribute makes C# callers get a compiler warning; the Java method returns void
        /// (V), so the void invoke is used and nothing is returned.
        /// </summary>
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("monitorBluetoothHeadsetEvent", "(Z)V", "GetMonitorBluetoothHeadsetEvent_ZHandler")]
        public override unsafe void MonitorBluetoothHeadsetEvent (bool monitor)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (monitor);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("monitorBluetoothHeadsetEvent.(Z)V", this, __args);
        }

        /// <summary>
        /// Same pattern as MonitorBluetoothHeadsetEvent: obsolete, one boolean argument and a void
        /// Java method.
        /// </summary>
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("monitorHeadsetEvent", "(Z)V", "GetMonitorHeadsetEvent_ZHandler")]
        public override unsafe void MonitorHeadsetEvent (bool monitor)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (monitor);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("monitorHeadsetEvent.(Z)V", this, __args);
        }

        /// <summary>
        /// The bool is packed as a JNI boolean; the int Java returns is passed straight back to the
        /// caller.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("muteAllRemoteAudioStreams", "(Z)I", "GetMuteAllRemoteAudioStreams_ZHandler")]
        public override unsafe int MuteAllRemoteAudioStreams (bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (muted);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("muteAllRemoteAudioStreams.(Z)I", this, __args);
        }

        /// <summary>
        /// Same single-boolean pattern as MuteAllRemoteAudioStreams, for the video variant of the
        /// Java method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("muteAllRemoteVideoStreams", "(Z)I", "GetMuteAllRemoteVideoStreams_ZHandler")]
        public override unsafe int MuteAllRemoteVideoStreams (bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (muted);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("muteAllRemoteVideoStreams.(Z)I", this, __args);
        }

        /// <summary>
        /// One boolean argument and an int result, with no references to release.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("muteLocalAudioStream", "(Z)I", "GetMuteLocalAudioStream_ZHandler")]
        public override unsafe int MuteLocalAudioStream (bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (muted);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("muteLocalAudioStream.(Z)I", this, __args);
        }

        /// <summary>
        /// Same shape as MuteLocalAudioStream, for the local video variant.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("muteLocalVideoStream", "(Z)I", "GetMuteLocalVideoStream_ZHandler")]
        public override unsafe int MuteLocalVideoStream (bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (muted);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("muteLocalVideoStream.(Z)I", this, __args);
        }

        /// <summary>
        /// Same single-boolean pattern with an int result.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("muteRecordingSignal", "(Z)I", "GetMuteRecordingSignal_ZHandler")]
        public override unsafe int MuteRecordingSignal (bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (muted);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("muteRecordingSignal.(Z)I", this, __args);
        }

        /// <summary>
        /// The order uid then muted matches the (IZ) signature; both are value types, so nothing
        /// needs releasing.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("muteRemoteAudioStream", "(IZ)I", "GetMuteRemoteAudioStream_IZHandler")]
        public override unsafe int MuteRemoteAudioStream (int uid, bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (muted);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("muteRemoteAudioStream.(IZ)I", this, __args);
        }

        /// <summary>
        /// The parameter is called userId, but it fills the same int slot that uid fills in
        /// MuteRemoteAudioStream.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("muteRemoteVideoStream", "(IZ)I", "GetMuteRemoteVideoStream_IZHandler")]
        public override unsafe int MuteRemoteVideoStream (int userId, bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (userId);
            __args [1] = new JniArgumentValue (muted);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("muteRemoteVideoStream.(IZ)I", this, __args);
        }

        /// <summary>
        /// Parameterless int call: no buffer, nothing to release.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pauseAllChannelMediaRelay", "()I", "GetPauseAllChannelMediaRelayHandler")]
        public override unsafe int PauseAllChannelMediaRelay ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAllChannelMediaRelay.()I", this, null);
        }

        /// <summary>
        /// Parameterless int call, same as PauseAllChannelMediaRelay.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pauseAllEffects", "()I", "GetPauseAllEffectsHandler")]
        public override unsafe int PauseAllEffects ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAllEffects.()I", this, null);
        }

        /// <summary>
        /// Parameterless int call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pauseAudio", "()I", "GetPauseAudioHandler")]
        public override unsafe int PauseAudio ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAudio.()I", this, null);
        }

        /// <summary>
        /// Parameterless int call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pauseAudioMixing", "()I", "GetPauseAudioMixingHandler")]
        public override unsafe int PauseAudioMixing ()
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method ("pauseAudioMixing.()I", this, null);
        }

        /// <summary>
        /// A single int argument, so a one-slot buffer and no cleanup.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pauseEffect", "(I)I", "GetPauseEffect_IHandler")]
        public override unsafe int PauseEffect (int soundId)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (soundId);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("pauseEffect.(I)I", this, __args);
        }

        /// <summary>
        /// The slots follow (IDDDZ): loopCount, then pitch, pan and gain as doubles, then publish;
        /// the three doubles share a type, so putting two of them in the wrong order would still
        /// compile and call Java with swapped values.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("playAllEffects", "(IDDDZ)I", "GetPlayAllEffects_IDDDZHandler")]
        public override unsafe int PlayAllEffects (int loopCount, double pitch, double pan, double gain, bool publish)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (loopCount);
            __args [1] = new JniArgumentValue (pitch);
            __args [2] = new JniArgumentValue (pan);
            __args [3] = new JniArgumentValue (gain);
            __args [4] = new JniArgumentValue (publish);
            return _members.InstanceMethods.InvokeAbstractInt32Method ("playAllEffects.(IDDDZ)I", this, __args);
        }

        /// <summary>
        /// Seven slots with filePath the only reference; its local reference is deleted in the
        /// finally, and the numeric arguments keep the same order as PlayAllEffects after the path.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("playEffect", "(ILjava/lang/String;IDDDZ)I", "GetPlayEffect_ILjava_lang_String_IDDDZHandler")]
        public override unsafe int PlayEffect (int soundId, string? filePath, int loopCount, double pitch, double pan, double gain, bool publish)
        {
            IntPtr native_filePath = JNIEnv.NewString (filePath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (soundId);
                __args [1] = new JniArgumentValue (native_filePath);
                __args [2] = new JniArgumentValue (loopCount);
                __args [3] = new JniArgumentValue (pitch);
                __args [4] = new JniArgumentValue (pan);
                __args [5] = new JniArgumentValue (gain);
                __args [6] = new JniArgumentValue (publish);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("playEffect.(ILjava/lang/String;IDDDZ)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// Same as the seven-argument PlayEffect plus startPos in an eighth slot; the C# overload
        /// is chosen by arity and the key string picks the matching Java overload.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("playEffect", "(ILjava/lang/String;IDDDZI)I", "GetPlayEffect_ILjava_lang_String_IDDDZIHandler")]
        public override unsafe int PlayEffect (int soundId, string? filePath, int loopCount, double pitch, double pan, double gain, bool publish, int startPos)
        {
            IntPtr native_filePath = JNIEnv.NewString (filePath);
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
                return _members.InstanceMethods.InvokeAbstractInt32Method ("playEffect.(ILjava/lang/String;IDDDZI)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// soundId and the file path cross to Java; only the path needs releasing afterwards.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("preloadEffect", "(ILjava/lang/String;)I", "GetPreloadEffect_ILjava_lang_String_Handler")]
        public override unsafe int PreloadEffect (int soundId, string? filePath)
        {
            IntPtr native_filePath = JNIEnv.NewString (filePath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (soundId);
                __args [1] = new JniArgumentValue (native_filePath);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("preloadEffect.(ILjava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// Adds startPos as a third int slot; otherwise the same as the two-argument PreloadEffect.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("preloadEffect", "(ILjava/lang/String;I)I", "GetPreloadEffect_ILjava_lang_String_IHandler")]
        public override unsafe int PreloadEffect (int soundId, string? filePath, int startPos)
        {
            IntPtr native_filePath = JNIEnv.NewString (filePath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (soundId);
                __args [1] = new JniArgumentValue (native_filePath);
                __args [2] = new JniArgumentValue (startPos);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("preloadEffect.(ILjava/lang/String;I)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// The byte[] overload copies the managed bytes into a new Java byte array local reference
        /// before the call, so Java works on a copy rather than on managed memory.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pullPlaybackAudioFrame", "([BI)I", "GetPullPlaybackAudioFrame_arrayBIHandler")]
        public override unsafe int PullPlaybackAudioFrame (byte[]? data, int lengthInByte)
        {
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (lengthInByte);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pullPlaybackAudioFrame.([BI)I", this, __args);
            } finally {
                // Copy-back and deletion run only when data is non-null; when it is, CopyArray
                // writes the Java array's contents back into data, so bytes Java wrote reach the
                // caller, e.g. a 4-byte buffer Java fills comes back holding those 4 bytes.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// The ByteBuffer overload passes the buffer's own handle with no copy in or out, so Java
        /// reads and writes the buffer directly; the cast to Java.Lang.Object reaches its Handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pullPlaybackAudioFrame", "(Ljava/nio/ByteBuffer;I)I", "GetPullPlaybackAudioFrame_Ljava_nio_ByteBuffer_IHandler")]
        public override unsafe int PullPlaybackAudioFrame (global::Java.Nio.ByteBuffer? data, int lengthInByte)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                __args [1] = new JniArgumentValue (lengthInByte);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pullPlaybackAudioFrame.(Ljava/nio/ByteBuffer;I)I", this, __args);
            } finally {
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// This obsolete byte[] overload makes the same copy-in and copy-out as
        /// PullPlaybackAudioFrame, so the frame bytes are copied twice per call; the timestamp goes
        /// as a Java long (J).
        /// </summary>
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "([BJ)I", "GetPushExternalAudioFrame_arrayBJHandler")]
        public override unsafe int PushExternalAudioFrame (byte[]? data, long timestamp)
        {
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (timestamp);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.([BJ)I", this, __args);
            } finally {
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Six slots in (data, timestamp, sampleRate, channels, bytesPerSample, trackId) order;
        /// bytesPerSample is a wrapped Java object passed by handle, with null becoming
        /// IntPtr.Zero.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_arrayBJIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
        public override unsafe int PushExternalAudioFrame (byte[]? data, long timestamp, int sampleRate, int channels, global::JalraLia.Xamarin.Android.Constants.BytesPerSample? bytesPerSample, int trackId)
        {
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_data);
                __args [1] = new JniArgumentValue (timestamp);
                __args [2] = new JniArgumentValue (sampleRate);
                __args [3] = new JniArgumentValue (channels);
                // The cast to Java.Lang.Object is how this line reaches the Handle of the
                // bytesPerSample wrapper.
                __args [4] = new JniArgumentValue ((object) bytesPerSample == null ? IntPtr.Zero : ((global::Java.Lang.Object) bytesPerSample).Handle);
                __args [5] = new JniArgumentValue (trackId);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.([BJIILio/agora/rtc2/Constants$BytesPerSample;I)I", this, __args);
            } finally {
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                global::System.GC.KeepAlive (data);
                // Both data and bytesPerSample stay reachable until here, since Java held
                // references to each during the call.
                global::System.GC.KeepAlive (bytesPerSample);
            }
        }

        /// <summary>
        /// This obsolete ByteBuffer overload passes the buffer handle directly without copying,
        /// then timestamp and trackId; only data needs KeepAlive.
        /// </summary>
        [global::System.ObsoleteAttribute (@"deprecated")]
        [global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JI)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIHandler")]
        public override unsafe int PushExternalAudioFrame (global::Java.Nio.ByteBuffer? data, long timestamp, int trackId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((object) data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                __args [1] = new JniArgumentValue (timestamp);
                __args [2] = new JniArgumentValue (trackId);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.(Ljava/nio/ByteBuffer;JI)I", this, __args);
            } finally {
                global::System.GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// The ByteBuffer counterpart of the six-argument byte[] overload: same slot order, but no
        /// array copy, so the finally only keeps the two wrappers alive.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pushExternalAudioFrame", "(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I", "GetPushExternalAudioFrame_Ljava_nio_ByteBuffer_JIILio_agora_rtc2_Constants_BytesPerSample_IHandler")]
        public override unsafe int PushExternalAudioFrame (global::Java.Nio.ByteBuffer? data, long timestamp, int sampleRate, int channels, global::JalraLia.Xamarin.Android.Constants.BytesPerSample? bytesPerSample, int trackId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue ((object) data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                __args [1] = new JniArgumentValue (timestamp);
                __args [2] = new JniArgumentValue (sampleRate);
                __args [3] = new JniArgumentValue (channels);
                __args [4] = new JniArgumentValue ((object) bytesPerSample == null ? IntPtr.Zero : ((global::Java.Lang.Object) bytesPerSample).Handle);
                __args [5] = new JniArgumentValue (trackId);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalAudioFrame.(Ljava/nio/ByteBuffer;JIILio/agora/rtc2/Constants$BytesPerSample;I)I", this, __args);
            } finally {
                global::System.GC.KeepAlive (data);
                global::System.GC.KeepAlive (bytesPerSample);
            }
        }

        /// <summary>
        /// Both arguments are wrapped Java objects passed by handle, null becoming IntPtr.Zero;
        /// nothing is copied, so the finally only keeps data and frameInfo alive until Java
        /// returns.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("pushExternalEncodedVideoFrame", "(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I", "GetPushExternalEncodedVideoFrame_Ljava_nio_ByteBuffer_Lio_agora_rtc2_video_EncodedVideoFrameInfo_Handler")]
        public override unsafe int PushExternalEncodedVideoFrame (global::Java.Nio.ByteBuffer? data, global::JalraLia.Xamarin.Android.Video.EncodedVideoFrameInfo? frameInfo)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((object) data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                __args [1] = new JniArgumentValue ((object) frameInfo == null ? IntPtr.Zero : frameInfo.Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("pushExternalEncodedVideoFrame.(Ljava/nio/ByteBuffer;Lio/agora/rtc2/video/EncodedVideoFrameInfo;)I", this, __args);
            } finally {
                global::System.GC.KeepAlive (data);
                global::System.GC.KeepAlive (frameInfo);
            }
        }
    }
}
