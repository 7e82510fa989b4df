/*
 * Bridges a set of user, stream and publishing callbacks between a Java event handler class and
 * its managed peer, in both directions. For each Java callback, a static connector method lazily
 * builds a marshaling delegate and caches it in a static cb_ field. The Register attribute on the
 * matching virtual method tells the runtime which connector to ask. When Java fires a callback,
 * the n_ method finds the managed peer, turns raw handles into managed strings, arrays or wrapper
 * objects, and calls the virtual method, so a subclass override receives the event. The virtual
 * methods work the other way: their bodies pack arguments into a stack-allocated JNI argument
 * block and call the Java method through the shared _members cache, releasing any local references
 * they created.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JalraLia.Xamarin.Android
{
    public abstract partial class IRtcEngineEventHandler : Java.Lang.Object, IAgoraEventHandler
    {
        /// <summary>
        /// Connector named in the Register attribute at 26. The delegate is built on first request
        /// and then kept in the static field, so later registrations reuse it and it stays
        /// reachable while native code holds a pointer to it.
        /// </summary>
        private static Delegate GetOnSnapshotTaken_ILjava_lang_String_IIIHandler ()
        {
            if (cb_onSnapshotTaken_ILjava_lang_String_III == null)
                cb_onSnapshotTaken_ILjava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIII_V) n_OnSnapshotTaken_ILjava_lang_String_III);

            return cb_onSnapshotTaken_ILjava_lang_String_III;
        }
        /// <summary>
        /// Java calls into managed code here. After the two pointers, the parameters follow the JNI
        /// descriptor "(ILjava/lang/String;III)V" in order, with the String arriving as a raw
        /// handle.
        /// </summary>
        private static void n_OnSnapshotTaken_ILjava_lang_String_III (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, global::System.IntPtr native_filePath, int width, int height, int errCode)
        {
            // DoNotTransfer leaves the reference owned by the Java caller's frame, so managed code
            // must not delete it. GetObject returns the managed peer bound to that Java object.
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java string into a managed string. The handle is still not
            // released here, because Java owns it.
            string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a subclass override handles the event. Without an override, the
            // base body below forwards the call back to the Java implementation.
            __this.OnSnapshotTaken (uid, filePath, width, height, errCode);
        }

        /// <summary>
        /// Ties this method to the Java name "onSnapshotTaken", the descriptor taking int, String,
        /// int, int, int and returning void, and the connector at 12 by name. Renaming the
        /// connector without changing this string breaks registration.
        /// </summary>
        [global::Android.Runtime.Register ("onSnapshotTaken", "(ILjava/lang/String;III)V", "GetOnSnapshotTaken_ILjava_lang_String_IIIHandler")]
        public virtual unsafe void OnSnapshotTaken (int uid, string? filePath, int width, int height, int errCode)
        {
            // NewString creates a JNI local reference that this method owns. The finally block
            // releases it even if the Java call throws, because local references pile up in a
            // limited table until the thread returns to Java.
            IntPtr native_filePath = JNIEnv.NewString (filePath);
            try {
                // Five slots, one per descriptor parameter in the same order. Stack memory goes
                // away on return, so it needs no cleanup. A wrong count or order passes values
                // into the wrong Java parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (uid);
                __args [1] = new JniArgumentValue (native_filePath);
                __args [2] = new JniArgumentValue (width);
                __args [3] = new JniArgumentValue (height);
                __args [4] = new JniArgumentValue (errCode);
                // The lookup key is "name.descriptor". _members caches the method ID per class for
                // every method here. When this is a managed subclass, the call goes to the Java
                // implementation non-virtually, so a base call from an override does not loop back
                // through n_OnSnapshotTaken.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onSnapshotTaken.(ILjava/lang/String;III)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// The descriptor puts the String first, then two ints, so the argument order differs from
        /// OnSnapshotTaken even though the pattern is the same.
        /// </summary>
        [global::Android.Runtime.Register ("onStreamInjectedStatus", "(Ljava/lang/String;II)V", "GetOnStreamInjectedStatus_Ljava_lang_String_IIHandler")]
        public virtual unsafe void OnStreamInjectedStatus (string? url, int uid, int status)
        {
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // The url handle takes slot 0 because the descriptor begins with the String. uid
                // and status follow as plain ints.
                __args [0] = new JniArgumentValue (native_url);
                __args [1] = new JniArgumentValue (uid);
                __args [2] = new JniArgumentValue (status);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onStreamInjectedStatus.(Ljava/lang/String;II)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Connector for the method at 43. In PPLII_V the L is the url handle, ahead of the two
        /// ints, matching n_OnStreamInjectedStatus below.
        /// </summary>
        private static Delegate GetOnStreamInjectedStatus_Ljava_lang_String_IIHandler ()
        {
            if (cb_onStreamInjectedStatus_Ljava_lang_String_II == null)
                cb_onStreamInjectedStatus_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnStreamInjectedStatus_Ljava_lang_String_II);

            return cb_onStreamInjectedStatus_Ljava_lang_String_II;
        }

        private static void n_OnStreamInjectedStatus_Ljava_lang_String_II (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_url, int uid, int status)
        {
            JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the url handle to a managed string before dispatch. The Java side keeps
            // ownership of the handle.
            string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
            __this.OnStreamInjectedStatus (url, uid, status);
        }

        /// <summary>
        /// Connector for onStreamMessage. Both "arrayB" in the names and the L in PPIIL_V stand for
        /// the byte[] argument, which crosses JNI as an object reference.
        /// </summary>
        private static Delegate GetOnStreamMessage_IIarrayBHandler ()
        {
            if (cb_onStreamMessage_IIarrayB == null)
                cb_onStreamMessage_IIarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnStreamMessage_IIarrayB);

            return cb_onStreamMessage_IIarrayB;
        }

        private static void n_OnStreamMessage_IIarrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, int streamId, global::System.IntPtr native_data)
        {
            JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java byte array into a new managed byte[]. data is a copy, not a
            // view, so edits the handler makes do not reach Java on their own.
            byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.OnStreamMessage (uid, streamId, data!);
            // After the override returns, its in-place edits to data are copied back into the Java
            // array the caller still holds. With no managed array there is nothing to copy.
            if (data != null)
                JNIEnv.CopyArray (data, native_data);
        }

        [global::Android.Runtime.Register ("onStreamMessage", "(II[B)V", "GetOnStreamMessage_IIarrayBHandler")]
        public virtual unsafe void OnStreamMessage (int uid, int streamId, byte[] data)
        {
            // NewArray allocates a Java byte[] filled from data and returns a local reference that
            // this method must release.
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (uid);
                __args [1] = new JniArgumentValue (streamId);
                __args [2] = new JniArgumentValue (native_data);
                // For a call of onStreamMessage(7, 2, data), the slots hold 7, 2 and the new array
                // handle, matching the "(II[B)V" descriptor.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onStreamMessage.(II[B)V", this, __args);
            } finally {
                // Mirrors the n_ path. Once Java returns, its array contents are copied back into
                // data so changes made on the Java side are visible to the caller, and then the
                // local reference is deleted.
                if (data != null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                // Keeps data reachable until the Java call and the copy-back have finished.
                GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Connector for a callback made only of primitives: PPIIIII_V is the two pointers plus
        /// five ints.
        /// </summary>
        private static Delegate GetOnStreamMessageError_IIIIIHandler ()
        {
            if (cb_onStreamMessageError_IIIII == null)
                cb_onStreamMessageError_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_OnStreamMessageError_IIIII);

            return cb_onStreamMessageError_IIIII;
        }

        private static void n_OnStreamMessageError_IIIII (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, int streamId, int error, int missed, int cached)
        {
            // There are no strings or objects to convert, so the five ints pass straight to the
            // virtual method and nothing needs releasing.
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnStreamMessageError (uid, streamId, error, missed, cached);
        }

        [global::Android.Runtime.Register ("onStreamMessageError", "(IIIII)V", "GetOnStreamMessageError_IIIIIHandler")]
        public virtual unsafe void OnStreamMessageError (int uid, int streamId, int error, int missed, int cached)
        {
            // No try/finally here, because only primitives are packed and no local reference is
            // created.
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (streamId);
            __args [2] = new JniArgumentValue (error);
            __args [3] = new JniArgumentValue (missed);
            __args [4] = new JniArgumentValue (cached);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onStreamMessageError.(IIIII)V", this, __args);
        }

        /// <summary>
        /// Connector for the one-argument token callback. PPL_V carries just the token's String
        /// handle.
        /// </summary>
        private static Delegate GetOnTokenPrivilegeWillExpire_Ljava_lang_String_Handler ()
        {
            if (cb_onTokenPrivilegeWillExpire_Ljava_lang_String_ == null)
                cb_onTokenPrivilegeWillExpire_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTokenPrivilegeWillExpire_Ljava_lang_String_);

            return cb_onTokenPrivilegeWillExpire_Ljava_lang_String_;
        }

        private static void n_OnTokenPrivilegeWillExpire_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_token)
        {
            JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
            // token may be null if Java passed null, which is why the virtual method takes
            // string?.
            __this.OnTokenPrivilegeWillExpire (token);
        }

        [global::Android.Runtime.Register ("onTokenPrivilegeWillExpire", "(Ljava/lang/String;)V", "GetOnTokenPrivilegeWillExpire_Ljava_lang_String_Handler")]
        public virtual unsafe void OnTokenPrivilegeWillExpire (string? token)
        {
            // Same ownership pattern as 29, with a single slot for the token handle.
            IntPtr native_token = JNIEnv.NewString (token);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_token);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onTokenPrivilegeWillExpire.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
            }
        }

        /// <summary>
        /// Connector for a callback with no arguments. PP_V carries only the env and this pointers.
        /// </summary>
        private static Delegate GetOnTranscodingUpdatedHandler ()
        {
            if (cb_onTranscodingUpdated == null)
                cb_onTranscodingUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTranscodingUpdated);

            return cb_onTranscodingUpdated;
        }

        private static void n_OnTranscodingUpdated (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnTranscodingUpdated ();
        }

        [global::Android.Runtime.Register ("onTranscodingUpdated", "()V", "GetOnTranscodingUpdatedHandler")]
        public virtual unsafe void OnTranscodingUpdated ()
        {
            // A null argument block fits the "()V" descriptor, which takes no parameters, so
            // nothing is allocated or freed.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onTranscodingUpdated.()V", this, null);
        }

        /// <summary>
        /// Connector for a callback whose only argument is a nested info object. Like the token
        /// callback it uses PPL_V, because any object type crosses as an L handle.
        /// </summary>
        private static Delegate GetOnUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_Handler ()
        {
            if (cb_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_ == null)
                cb_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_);

            return cb_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_;
        }

        private static void n_OnUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_info)
        {
            JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // This GetObject overload takes only the handle and wraps the Java info object in its
            // managed type. DoNotTransfer leaves the reference with the Java caller.
            JalraLia.Xamarin.Android.IRtcEngineEventHandler.UplinkNetworkInfo info = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler.UplinkNetworkInfo> (native_info, JniHandleOwnership.DoNotTransfer)!;
            __this.OnUplinkNetworkInfoUpdated (info);
        }

        [global::Android.Runtime.Register ("onUplinkNetworkInfoUpdated", "(Lio/agora/rtc2/IRtcEngineEventHandler$UplinkNetworkInfo;)V", "GetOnUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_Handler")]
        public virtual unsafe void OnUplinkNetworkInfoUpdated (IRtcEngineEventHandler.UplinkNetworkInfo? info)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null wrapper becomes a zero handle, which Java sees as null. Otherwise the
                // wrapper's existing Handle is passed without making a new reference, so the
                // finally block deletes nothing.
                __args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onUplinkNetworkInfoUpdated.(Lio/agora/rtc2/IRtcEngineEventHandler$UplinkNetworkInfo;)V", this, __args);
            } finally {
                // Keeps the wrapper, and so its handle, alive until Java has finished with the
                // argument.
                GC.KeepAlive (info);
            }
        }

        /// <summary>
        /// Connector for onUploadLogResult. In PPLZI_V the Z is a JNI boolean, sitting between the
        /// String handle and the int reason.
        /// </summary>
        private static Delegate GetOnUploadLogResult_Ljava_lang_String_ZIHandler ()
        {
            if (cb_onUploadLogResult_Ljava_lang_String_ZI == null)
                cb_onUploadLogResult_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_V) n_OnUploadLogResult_Ljava_lang_String_ZI);

            return cb_onUploadLogResult_Ljava_lang_String_ZI;
        }

        private static void n_OnUploadLogResult_Ljava_lang_String_ZI (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_requestId, bool success, int reason)
        {
            JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
            // success arrives already converted to a managed bool, so only requestId needs
            // conversion.
            __this.OnUploadLogResult (requestId, success, reason);
        }

        [global::Android.Runtime.Register ("onUploadLogResult", "(Ljava/lang/String;ZI)V", "GetOnUploadLogResult_Ljava_lang_String_ZIHandler")]
        public virtual unsafe void OnUploadLogResult (string? requestId, bool success, int reason)
        {
            IntPtr native_requestId = JNIEnv.NewString (requestId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_requestId);
                // The bool constructor packs a JNI boolean into the slot, matching the Z in the
                // descriptor.
                __args [1] = new JniArgumentValue (success);
                __args [2] = new JniArgumentValue (reason);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onUploadLogResult.(Ljava/lang/String;ZI)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_requestId);
            }
        }

        /// <summary>
        /// The connector, the n_ method and the virtual at 253 are all marked obsolete.
        /// Registration still works; the marks only raise warnings where they are used.
        /// </summary>
        [global::System.ObsoleteAttribute]
        private static Delegate GetOnUserEnableLocalVideo_IZHandler ()
        {
            if (cb_onUserEnableLocalVideo_IZ == null)
                cb_onUserEnableLocalVideo_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_OnUserEnableLocalVideo_IZ);

            return cb_onUserEnableLocalVideo_IZ;
        }

        [global::System.ObsoleteAttribute]
        private static void n_OnUserEnableLocalVideo_IZ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, bool enabled)
        {
            // Passes uid and enabled straight through. The obsolete mark on the target method does
            // not change dispatch.
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnUserEnableLocalVideo (uid, enabled);
        }

        [global::Android.Runtime.Register ("onUserEnableLocalVideo", "(IZ)V", "GetOnUserEnableLocalVideo_IZHandler")]
        [global::System.ObsoleteAttribute ("deprecated")]
        public virtual unsafe void OnUserEnableLocalVideo (int uid, bool enabled)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (enabled);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserEnableLocalVideo.(IZ)V", this, __args);
        }

        /// <summary>
        /// Has the same (IZ)V shape and delegate type as the connector at 238, but a separate cache
        /// field and a different n_ target.
        /// </summary>
        private static Delegate GetOnUserEnableVideo_IZHandler ()
        {
            if (cb_onUserEnableVideo_IZ == null)
                cb_onUserEnableVideo_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_OnUserEnableVideo_IZ);

            return cb_onUserEnableVideo_IZ;
        }

        private static void n_OnUserEnableVideo_IZ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, bool enabled)
        {
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnUserEnableVideo (uid, enabled);
        }

        [global::Android.Runtime.Register ("onUserEnableVideo", "(IZ)V", "GetOnUserEnableVideo_IZHandler")]
        public virtual unsafe void OnUserEnableVideo (int uid, bool enabled)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (enabled);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserEnableVideo.(IZ)V", this, __args);
        }

        /// <summary>
        /// Connector for onUserInfoUpdated. In PPIL_V the int uid comes before the UserInfo object
        /// handle.
        /// </summary>
        private static Delegate GetOnUserInfoUpdated_ILio_agora_rtc2_UserInfo_Handler ()
        {
            if (cb_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_ == null)
                cb_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnUserInfoUpdated_ILio_agora_rtc2_UserInfo_);

            return cb_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_;
        }

        private static void n_OnUserInfoUpdated_ILio_agora_rtc2_UserInfo_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, global::System.IntPtr native_userInfo)
        {
            JalraLia.Xamarin.Android.IRtcEngineEventHandler __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java UserInfo in its managed type without taking ownership of the
            // reference.
            JalraLia.Xamarin.Android.UserInfo userInfo = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.UserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer)!;
            __this.OnUserInfoUpdated (uid, userInfo);
        }

        [global::Android.Runtime.Register ("onUserInfoUpdated", "(ILio/agora/rtc2/UserInfo;)V", "GetOnUserInfoUpdated_ILio_agora_rtc2_UserInfo_Handler")]
        public virtual unsafe void OnUserInfoUpdated (int uid, global::JalraLia.Xamarin.Android.UserInfo? userInfo)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (uid);
                // The cast to Java.Lang.Object reaches the Handle property. A null userInfo is
                // sent as a zero handle, so Java receives null.
                __args [1] = new JniArgumentValue ((userInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserInfoUpdated.(ILio/agora/rtc2/UserInfo;)V", this, __args);
            } finally {
                // userInfo stays reachable until the Java method returns, so its handle remains
                // valid during the call.
                GC.KeepAlive (userInfo);
            }
        }

        /// <summary>
        /// Connector for the two-int user-joined callback. The same PPII_V delegate type also
        /// serves the offline and state-change callbacks below, each with its own cache field.
        /// </summary>
        private static Delegate GetOnUserJoined_IIHandler ()
        {
            if (cb_onUserJoined_II == null)
                cb_onUserJoined_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnUserJoined_II);

            return cb_onUserJoined_II;
        }

        private static void n_OnUserJoined_II (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, int elapsed)
        {
            // uid and elapsed are forwarded unchanged. The managed side does not check or convert
            // them.
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnUserJoined (uid, elapsed);
        }

        [global::Android.Runtime.Register ("onUserJoined", "(II)V", "GetOnUserJoined_IIHandler")]
        public virtual unsafe void OnUserJoined (int uid, int elapsed)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (elapsed);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserJoined.(II)V", this, __args);
        }

        private static Delegate GetOnUserMuteAudio_IZHandler ()
        {
            if (cb_onUserMuteAudio_IZ == null)
                cb_onUserMuteAudio_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_OnUserMuteAudio_IZ);

            return cb_onUserMuteAudio_IZ;
        }
        /// <summary>
        /// Same pattern as the mute-video pair below: a lookup of the peer with DoNotTransfer, then
        /// a direct virtual call with the int and bool.
        /// </summary>
        private static void n_OnUserMuteAudio_IZ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, bool muted)
        {
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnUserMuteAudio (uid, muted);
        }

        [global::Android.Runtime.Register ("onUserMuteAudio", "(IZ)V", "GetOnUserMuteAudio_IZHandler")]
        public virtual unsafe void OnUserMuteAudio (int uid, bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (muted);
            // Two slots, an int then a JNI boolean, as the "(IZ)V" descriptor requires.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserMuteAudio.(IZ)V", this, __args);
        }

        private static Delegate GetOnUserMuteVideo_IZHandler ()
        {
            if (cb_onUserMuteVideo_IZ == null)
                cb_onUserMuteVideo_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_OnUserMuteVideo_IZ);

            return cb_onUserMuteVideo_IZ;
        }

        private static void n_OnUserMuteVideo_IZ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, bool muted)
        {
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnUserMuteVideo (uid, muted);
        }

        [global::Android.Runtime.Register ("onUserMuteVideo", "(IZ)V", "GetOnUserMuteVideo_IZHandler")]
        public virtual unsafe void OnUserMuteVideo (int uid, bool muted)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (muted);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserMuteVideo.(IZ)V", this, __args);
        }

        private static Delegate GetOnUserOffline_IIHandler ()
        {
            if (cb_onUserOffline_II == null)
                cb_onUserOffline_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnUserOffline_II);

            return cb_onUserOffline_II;
        }

        private static void n_OnUserOffline_II (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, int reason)
        {
            // reason is passed on as the raw int Java supplied. No mapping to a managed enum
            // happens here.
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnUserOffline (uid, reason);
        }

        [global::Android.Runtime.Register ("onUserOffline", "(II)V", "GetOnUserOffline_IIHandler")]
        public virtual unsafe void OnUserOffline (int uid, int reason)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (reason);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserOffline.(II)V", this, __args);
        }

        private static Delegate GetOnUserStateChanged_IIHandler ()
        {
            if (cb_onUserStateChanged_II == null)
                cb_onUserStateChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnUserStateChanged_II);

            return cb_onUserStateChanged_II;
        }

        private static void n_OnUserStateChanged_II (global::System.IntPtr jnienv, global::System.IntPtr native__this, int uid, int state)
        {
            // state is forwarded as a raw int, in the same way as reason at 388.
            global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnUserStateChanged (uid, state);
        }

        [global::Android.Runtime.Register ("onUserStateChanged", "(II)V", "GetOnUserStateChanged_IIHandler")]
        public virtual unsafe void OnUserStateChanged (int uid, int state)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (uid);
            __args [1] = new JniArgumentValue (state);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onUserStateChanged.(II)V", this, __args);
        }

        /// <summary>
        /// Connector for the publish-state callback. PPLLIII_V carries two object handles, the
        /// source object and the channel string, followed by three ints.
        /// </summary>
        private static Delegate GetOnVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_IIIHandler ()
        {
            if (cb_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III == null)
                cb_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_V) n_OnVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III);

            return cb_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III;
        }

        private static void n_OnVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III (nint jnienv, nint native__this, nint native_source, nint native_channel, int oldState, int newState, int elapseSinceLastState)
        {
            var __this = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The source arrives as a Java object and is wrapped as one, not turned into an int.
            // With no null assertion here, source may be null, and the virtual method accepts
            // that.
            var source = Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.VideoSourceType>(native_source, JniHandleOwnership.DoNotTransfer);
            // Copies the channel string before dispatch. The Java caller still owns
            // native_channel.
            string? channel = JNIEnv.GetString(native_channel, JniHandleOwnership.DoNotTransfer)!;
            __this.OnVideoPublishStateChanged(source, channel, oldState, newState, elapseSinceLastState);
        }

        [global::Android.Runtime.Register ("onVideoPublishStateChanged", "(Lio/agora/rtc2/Constants$VideoSourceType;Ljava/lang/String;III)V", "GetOnVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_IIIHandler")]
        public virtual unsafe void OnVideoPublishStateChanged (JalraLia.Xamarin.Android.Constants.VideoSourceType? source, string? channel, int oldState, int newState, int elapseSinceLastState)
        {
            // Only the channel gets a new local reference. source passes its existing handle,
            // which is why the finally block deletes native_channel but only keeps source alive.
            IntPtr native_channel = JNIEnv.NewString (channel);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // A null source is sent as a zero handle, so Java receives null for it.
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((Java.Lang.Object) source).Handle);
                __args [1] = new JniArgumentValue (native_channel);
                __args [2] = new JniArgumentValue (oldState);
                __args [3] = new JniArgumentValue (newState);
                __args [4] = new JniArgumentValue (elapseSinceLastState);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoPublishStateChanged.(Lio/agora/rtc2/Constants$VideoSourceType;Ljava/lang/String;III)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_channel);
                // Holds the source wrapper until after the Java call, so its handle is not
                // released mid-call.
                GC.KeepAlive (source);
            }
        }

        /// <summary>
        /// Connector for the video rendering tracing callback. PPILL_V matches an int followed by
        /// two object handles, the trace event object and the tracing info object, in the order the
        /// method name lists them.
        /// </summary>
        private static Delegate GetOnVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_Handler ()
        {
            if (cb_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_ == null)
                cb_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_OnVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_);

            return cb_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_;
        }
    }
}
