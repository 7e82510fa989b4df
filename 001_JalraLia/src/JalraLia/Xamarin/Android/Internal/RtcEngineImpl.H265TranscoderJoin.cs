/*
 * Exposes Java engine methods to C# through JNI and lets Java call managed overrides of them. For
 * each method, the Register attribute ties the Java name and JNI signature to a connector. The
 * connector lazily caches, in a static cb_ field, a delegate to a static n_ marshaller, which
 * wraps incoming JNI handles as managed objects and calls the virtual C# method. The C# method
 * packs its arguments into a stack array of JNI values and dispatches through the shared _members
 * table using a "name.signature" id. Java strings made for a call are local references freed in
 * finally blocks, and GC.KeepAlive holds wrappers until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using JalraLia.Xamarin.Android;

namespace JalraLia.Xamarin.Android.Internal {
    public partial class RtcEngineImpl : RtcEngineInternal, IAudioEffectManager {
        [Register("getUserInfoByUserAccountEx", "(Ljava/lang/String;Lio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I", "GetGetUserInfoByUserAccountEx_Ljava_lang_String_Lio_agora_rtc2_UserInfo_Lio_agora_rtc2_RtcConnection_Handler")]
        public override unsafe int GetUserInfoByUserAccountEx(string userAccount, JalraLia.Xamarin.Android.UserInfo userInfo, JalraLia.Xamarin.Android.RtcConnection connection) {
            // The id must match the Register name and signature exactly, because _members resolves
            // the Java method by this string; a mismatch fails when the method is looked up, not
            // at build time.
            const string __id = "getUserInfoByUserAccountEx.(Ljava/lang/String;Lio/agora/rtc2/UserInfo;Lio/agora/rtc2/RtcConnection;)I";
            // NewString creates a JNI local reference to a new Java string holding the text. It
            // sits before the try so the finally block only runs once that reference exists.
            IntPtr native_userAccount = JNIEnv.NewString (userAccount);
            try {
                // stackalloc keeps the argument block on the stack with no heap allocation. The
                // pointer is valid only inside this method, which is why the call is made right
                // here and the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_userAccount);
                // Casting to object forces a plain reference null test that no overloaded == can
                // change. A null wrapper is passed as IntPtr.Zero, which Java receives as null;
                // otherwise the wrapper's JNI handle is passed.
                __args [1] = new JniArgumentValue ((object) userInfo == null ? IntPtr.Zero : ((Java.Lang.Object) userInfo).Handle);
                __args [2] = new JniArgumentValue ((object) connection == null ? IntPtr.Zero : ((Java.Lang.Object) connection).Handle);
                // The int the Java method returns is handed back unchanged; no result code is
                // interpreted in this layer.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // JNI local references occupy a limited per-thread table, so each string reference
                // is deleted right after the call instead of waiting for the thread to return to
                // Java.
                JNIEnv.DeleteLocalRef (native_userAccount);
                // Only raw handles went into the argument block, so without KeepAlive the wrappers
                // could be collected or finalized during the Java call, leaving those handles
                // invalid.
                GC.KeepAlive (userInfo);
                GC.KeepAlive (connection);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute of GetVolumeOfEffect, used when Java native
        /// methods are registered for a managed subclass. The first call builds the delegate; later
        /// calls return the cached one.
        /// </summary>
        static Delegate GetGetVolumeOfEffect_IHandler ()
        {
            // The cb_ field is static, so one delegate serves every instance, and keeping it in a
            // field keeps it reachable while native code holds a pointer to it.
            if (cb_getVolumeOfEffect_I is null)
                cb_getVolumeOfEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetVolumeOfEffect_I);
            return cb_getVolumeOfEffect_I;
        }

        /// <summary>
        /// Java calls this with the JNI environment and the Java object first, followed by the Java
        /// arguments in signature order, here the single int soundId.
        /// </summary>
        static int n_GetVolumeOfEffect_I (IntPtr jnienv, IntPtr native__this, int soundId)
        {
            // DoNotTransfer means the handle is only borrowed from the JNI caller, so the wrapper
            // returned for it takes no ownership and does not delete the reference. The trailing !
            // only silences the nullable warning; it performs no check.
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so a managed override runs here; the base implementation
            // in turn calls into Java.
            return __this.GetVolumeOfEffect (soundId);
        }

        /// <summary>
        /// Signature (I)I: one int parameter and an int result.
        /// </summary>
        [Register("getVolumeOfEffect", "(I)I", "GetGetVolumeOfEffect_IHandler")]
        public override unsafe int GetVolumeOfEffect (int soundId)
        {
            const string __id = "getVolumeOfEffect.(I)I";
            // There is one slot per Java parameter. soundId is passed as a plain int with no local
            // reference to release, so this method needs no try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (soundId);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }
        /// <summary>
        /// Connector for H265TranscoderEnableTranscode, with the same lazy caching as the other
        /// connectors.
        /// </summary>
        static Delegate GetH265TranscoderEnableTranscode_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the marshaller so that managed exceptions are
            // handled at the JNI boundary instead of unwinding through Java frames.
            if (cb_h265TranscoderEnableTranscode_Ljava_lang_String_Ljava_lang_String_I is null)
                cb_h265TranscoderEnableTranscode_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_H265TranscoderEnableTranscode_Ljava_lang_String_Ljava_lang_String_I);
            return cb_h265TranscoderEnableTranscode_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Two Java strings and an int come in; each string handle is read into a managed string
        /// before the managed method is called.
        /// </summary>
        static int n_H265TranscoderEnableTranscode_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channel, int uid)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java string's characters into a new managed string; a Java null
            // yields null despite the ! operator.
            var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
            var channel = JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer)!;
            return __this.H265TranscoderEnableTranscode (token, channel, uid);
        }

        /// <summary>
        /// The signature reads as String token, String channel, int uid, returning int.
        /// H265TranscoderQueryChannel and H265TranscoderTriggerTranscode use the same shape.
        /// </summary>
        [Register("h265TranscoderEnableTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetH265TranscoderEnableTranscode_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public virtual unsafe int H265TranscoderEnableTranscode (string token, string channel, int uid)
        {
            const string __id = "h265TranscoderEnableTranscode.(Ljava/lang/String;Ljava/lang/String;I)I";
            // Each string gets its own local reference, and both are deleted in the finally block.
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channel = JNIEnv.NewString (channel);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_token);
                __args [1] = new JniArgumentValue (native_channel);
                // uid travels as a plain Java int, so any 32-bit value, negative ones included, is
                // passed unchanged.
                __args [2] = new JniArgumentValue (uid);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channel);
            }
        }

        /// <summary>
        /// Connector for H265TranscoderQueryChannel; its marshaller has the same string, string,
        /// int shape as the one for enabling transcoding.
        /// </summary>
        static Delegate GetH265TranscoderQueryChannel_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            if (cb_h265TranscoderQueryChannel_Ljava_lang_String_Ljava_lang_String_I is null)
                cb_h265TranscoderQueryChannel_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_H265TranscoderQueryChannel_Ljava_lang_String_Ljava_lang_String_I);
            return cb_h265TranscoderQueryChannel_Ljava_lang_String_Ljava_lang_String_I;
        }

        static int n_H265TranscoderQueryChannel_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_originChannal, int uid)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
            var originChannal = JNIEnv.GetString (native_originChannal, JniHandleOwnership.DoNotTransfer)!;
            // originChannal is passed as the second argument, under the name as spelled.
            return __this.H265TranscoderQueryChannel (token, originChannal, uid);
        }

        /// <summary>
        /// Parameter order maps one to one onto __args slots 0 to 2, matching the order in the JNI
        /// signature.
        /// </summary>
        [Register("h265TranscoderQueryChannel", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetH265TranscoderQueryChannel_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public virtual unsafe int H265TranscoderQueryChannel (string token, string originChannal, int uid)
        {
            const string __id = "h265TranscoderQueryChannel.(Ljava/lang/String;Ljava/lang/String;I)I";
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_originChannal = JNIEnv.NewString (originChannal);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_token);
                __args [1] = new JniArgumentValue (native_originChannal);
                __args [2] = new JniArgumentValue (uid);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_originChannal);
            }
        }

        /// <summary>
        /// Connector for registering a transcoder observer; its marshaller receives a single object
        /// handle.
        /// </summary>
        static Delegate GetH265TranscoderRegisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler ()
        {
            if (cb_h265TranscoderRegisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_ is null)
                cb_h265TranscoderRegisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_H265TranscoderRegisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_);
            return cb_h265TranscoderRegisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
        }

        static int n_H265TranscoderRegisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject returns a managed object of the requested interface type for the borrowed
            // observer handle, without taking ownership of it.
            var observer = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IH265TranscoderObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
            return __this.H265TranscoderRegisterObserver (observer);
        }

        /// <summary>
        /// Unlike the string methods, this one creates no Java reference, so the finally block only
        /// keeps the observer alive.
        /// </summary>
        [Register("h265TranscoderRegisterObserver", "(Lio/agora/rtc2/IH265TranscoderObserver;)I", "GetH265TranscoderRegisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler")]
        public virtual unsafe int H265TranscoderRegisterObserver (JalraLia.Xamarin.Android.IH265TranscoderObserver? observer)
        {
            const string __id = "h265TranscoderRegisterObserver.(Lio/agora/rtc2/IH265TranscoderObserver;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null observer is sent to Java as null. Any non-null observer is cast to
                // Java.Lang.Object, so it must be a Java-backed object or the cast throws
                // InvalidCastException.
                __args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((Java.Lang.Object) observer).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the observer reachable until the Java call returns, since only its raw
                // handle was passed.
                GC.KeepAlive (observer);
            }
        }

        /// <summary>
        /// Connector for H265TranscoderTriggerTranscode, which has the same string, string, int
        /// marshalling shape.
        /// </summary>
        static Delegate GetH265TranscoderTriggerTranscode_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            if (cb_h265TranscoderTriggerTranscode_Ljava_lang_String_Ljava_lang_String_I is null)
                cb_h265TranscoderTriggerTranscode_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_H265TranscoderTriggerTranscode_Ljava_lang_String_Ljava_lang_String_I);
            return cb_h265TranscoderTriggerTranscode_Ljava_lang_String_Ljava_lang_String_I;
        }

        static int n_H265TranscoderTriggerTranscode_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channel, int uid)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
            var channel = JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer)!;
            return __this.H265TranscoderTriggerTranscode (token, channel, uid);
        }

        /// <summary>
        /// Marshals token, channel and uid the same way as H265TranscoderEnableTranscode; only the
        /// Java method named by the id differs.
        /// </summary>
        [Register("h265TranscoderTriggerTranscode", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetH265TranscoderTriggerTranscode_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public virtual unsafe int H265TranscoderTriggerTranscode (string token, string channel, int uid)
        {
            const string __id = "h265TranscoderTriggerTranscode.(Ljava/lang/String;Ljava/lang/String;I)I";
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channel = JNIEnv.NewString (channel);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_token);
                __args [1] = new JniArgumentValue (native_channel);
                __args [2] = new JniArgumentValue (uid);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channel);
            }
        }

        /// <summary>
        /// Connector for unregistering a transcoder observer.
        /// </summary>
        static Delegate GetH265TranscoderUnregisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler ()
        {
            if (cb_h265TranscoderUnregisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_ is null)
                cb_h265TranscoderUnregisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_H265TranscoderUnregisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_);
            return cb_h265TranscoderUnregisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_;
        }

        static int n_H265TranscoderUnregisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var observer = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IH265TranscoderObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
            return __this.H265TranscoderUnregisterObserver (observer);
        }

        /// <summary>
        /// Mirrors H265TranscoderRegisterObserver, with the same null handling and KeepAlive.
        /// </summary>
        [Register("h265TranscoderUnregisterObserver", "(Lio/agora/rtc2/IH265TranscoderObserver;)I", "GetH265TranscoderUnregisterObserver_Lio_agora_rtc2_IH265TranscoderObserver_Handler")]
        public virtual unsafe int H265TranscoderUnregisterObserver (JalraLia.Xamarin.Android.IH265TranscoderObserver? observer)
        {
            const string __id = "h265TranscoderUnregisterObserver.(Lio/agora/rtc2/IH265TranscoderObserver;)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((Java.Lang.Object) observer).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (observer);
            }
        }

        /// <summary>
        /// Connector for the protected HandleEvent, the only void-returning method in this group.
        /// </summary>
        static Delegate GetHandleEvent_IarrayBLio_agora_rtc2_IAgoraEventHandler_Handler ()
        {
            if (cb_handleEvent_IarrayBLio_agora_rtc2_IAgoraEventHandler_ is null)
                cb_handleEvent_IarrayBLio_agora_rtc2_IAgoraEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_HandleEvent_IarrayBLio_agora_rtc2_IAgoraEventHandler_);
            return cb_handleEvent_IarrayBLio_agora_rtc2_IAgoraEventHandler_;
        }

        /// <summary>
        /// Java passes an int event id, a byte array and a handler object; nothing is returned.
        /// </summary>
        static void n_HandleEvent_IarrayBLio_agora_rtc2_IAgoraEventHandler_ (IntPtr jnienv, IntPtr native__this, int eventId, IntPtr native_evt, IntPtr native_handler)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java byte array's contents into a new managed array, so the
            // managed method works on a copy rather than on Java memory; a Java null gives null.
            byte[]? evt = (byte[]?) JNIEnv.GetArray (native_evt, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var handler = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IAgoraEventHandler> (native_handler, JniHandleOwnership.DoNotTransfer)!;
            // The ! only suppresses the nullable warning, so a null array still reaches the
            // managed method as null.
            __this.HandleEvent (eventId, evt!, handler);
            // Copies the managed array back into the Java array after the call, so bytes changed
            // by an override reach the Java caller. For example, if an override sets evt[0] to 5,
            // Java sees 5 at index 0 on return.
            if (evt != null)
                JNIEnv.CopyArray (evt, native_evt);
        }

        /// <summary>
        /// Signature (I[B…)V: an int, a byte array and a handler object, with V marking a void
        /// result.
        /// </summary>
        [Register("handleEvent", "(I[BLio/agora/rtc2/IAgoraEventHandler;)V", "GetHandleEvent_IarrayBLio_agora_rtc2_IAgoraEventHandler_Handler")]
        protected virtual unsafe void HandleEvent (int eventId, byte[] evt, JalraLia.Xamarin.Android.IAgoraEventHandler handler)
        {
            const string __id = "handleEvent.(I[BLio/agora/rtc2/IAgoraEventHandler;)V";
            // NewArray makes a Java byte array holding a copy of evt and returns it as a local
            // reference.
            IntPtr native_evt = JNIEnv.NewArray (evt);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (eventId);
                __args [1] = new JniArgumentValue (native_evt);
                // A null handler is sent to Java as null; otherwise its handle is passed.
                __args [2] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((Java.Lang.Object) handler).Handle);
                // The void variant of the invoke is used because the Java method returns nothing,
                // so there is no result to capture.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copy-back and deletion happen only for a non-null evt. The copy-back brings any
                // change Java made to the array into the caller's array, matching what the
                // marshaller does in the other direction.
                if (evt != null) {
                    JNIEnv.CopyArray (native_evt, evt);
                    JNIEnv.DeleteLocalRef (native_evt);
                }
                GC.KeepAlive (evt);
                GC.KeepAlive (handler);
            }
        }

        /// <summary>
        /// The empty connector means there is no managed override path, since static methods cannot
        /// be overridden.
        /// </summary>
        [Register("initializeNativeLibs", "()Z", "")]
        public static unsafe bool InitializeNativeLibs ()
        {
            const string __id = "initializeNativeLibs.()Z";
            try {
                // Static methods dispatch through StaticMethods with no instance. null stands in
                // for the argument block because ()Z takes no arguments; Z marks a boolean result.
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Overload that also passes a library path, which may be null.
        /// </summary>
        [Register("initializeNativeLibs", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool InitializeNativeLibs (string? libPath)
        {
            const string __id = "initializeNativeLibs.(Ljava/lang/String;)Z";
            // NewString on a null libPath gives IntPtr.Zero, which Java receives as null; deleting
            // a zero reference in the finally block does nothing.
            IntPtr native_libPath = JNIEnv.NewString (libPath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_libPath);
                // The Java boolean is returned as is; this layer neither retries nor throws on
                // false.
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_libPath);
            }
        }

        /// <summary>
        /// Connector for the JoinChannel overload that takes a ChannelMediaOptions object.
        /// </summary>
        static Delegate GetJoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_Handler ()
        {
            if (cb_joinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_ is null)
                cb_joinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_I) n_JoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_);
            return cb_joinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_;
        }

        /// <summary>
        /// Two strings, an int and an object handle arrive, and each is converted before the call.
        /// C# overload resolution picks the ChannelMediaOptions overload from the argument types.
        /// </summary>
        static int n_JoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelId, int uid, IntPtr native_options)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
            var channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer)!;
            var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
            return __this.JoinChannel (token, channelId, uid, options);
        }

        /// <summary>
        /// Two four-argument JoinChannel overloads coexist. C# tells them apart by parameter types,
        /// and Java tells them apart by the JNI signature in the id and Register attribute.
        /// </summary>
        [Register("joinChannel", "(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_ChannelMediaOptions_Handler")]
        public override unsafe int JoinChannel (string token, string channelId, int uid, JalraLia.Xamarin.Android.ChannelMediaOptions options)
        {
            const string __id = "joinChannel.(Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/ChannelMediaOptions;)I";
            IntPtr native_token = JNIEnv.NewString (token);
            IntPtr native_channelId = JNIEnv.NewString (channelId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_token);
                __args [1] = new JniArgumentValue (native_channelId);
                __args [2] = new JniArgumentValue (uid);
                // Slot 3 holds the options handle, or zero when options is null.
                __args [3] = new JniArgumentValue (options == null ? IntPtr.Zero : ((Java.Lang.Object) options).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_token);
                JNIEnv.DeleteLocalRef (native_channelId);
                GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// Connector for the JoinChannel overload that takes three strings and an int.
        /// </summary>
        static Delegate GetJoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            if (cb_joinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I is null)
                cb_joinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_I) n_JoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
            return cb_joinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// key, channelName and optionalInfo arrive in that order, followed by optionalUid,
        /// matching the three-String, one-int signature.
        /// </summary>
        static int n_JoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_channelName, IntPtr native_optionalInfo, int optionalUid)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
            var channelName = JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer)!;
            var optionalInfo = JNIEnv.GetString (native_optionalInfo, JniHandleOwnership.DoNotTransfer)!;
            return __this.JoinChannel (key, channelName, optionalInfo, optionalUid);
        }

        [Register("joinChannel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetJoinChannel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public override unsafe int JoinChannel (string key, string channelName, string optionalInfo, int optionalUid)
        {
            const string __id = "joinChannel.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I";
            IntPtr native_key = JNIEnv.NewString (key);
            IntPtr native_channelName = JNIEnv.NewString (channelName);
            // Three local references are made here, and all three are deleted in the finally
            // block.
            IntPtr native_optionalInfo = JNIEnv.NewString (optionalInfo);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue (native_channelName);
                __args [2] = new JniArgumentValue (native_optionalInfo);
                __args [3] = new JniArgumentValue (optionalUid);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_channelName);
                JNIEnv.DeleteLocalRef (native_optionalInfo);
            }
        }

        /// <summary>
        /// Connector for JoinChannelEx, whose four arguments all arrive as object handles.
        /// </summary>
        static Delegate GetJoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler ()
        {
            if (cb_joinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ is null)
                cb_joinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_JoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_);
            return cb_joinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_;
        }

        /// <summary>
        /// token is copied into a managed string, while connection, options and eventHandler are
        /// wrapped as managed objects over borrowed handles.
        /// </summary>
        static int n_JoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_connection, IntPtr native_options, IntPtr native_eventHandler)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
            var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer)!;
            var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.ChannelMediaOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
            var eventHandler = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer)!;
            return __this.JoinChannelEx (token, connection, options, eventHandler);
        }

        /// <summary>
        /// Only eventHandler is declared nullable, yet connection and options turn null into Java
        /// null in the same way.
        /// </summary>
        [Register("joinChannelEx", "(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I", "GetJoinChannelEx_Ljava_lang_String_Lio_agora_rtc2_RtcConnection_Lio_agora_rtc2_ChannelMediaOptions_Lio_agora_rtc2_IRtcEngineEventHandler_Handler")]
        public override unsafe int JoinChannelEx (string token, JalraLia.Xamarin.Android.RtcConnection connection, JalraLia.Xamarin.Android.ChannelMediaOptions options, JalraLia.Xamarin.Android.IRtcEngineEventHandler? eventHandler)
        {
            const string __id = "joinChannelEx.(Ljava/lang/String;Lio/agora/rtc2/RtcConnection;Lio/agora/rtc2/ChannelMediaOptions;Lio/agora/rtc2/IRtcEngineEventHandler;)I";
            IntPtr native_token = JNIEnv.NewString (token);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_token);
                // The (object) cast makes the null test a plain reference comparison for each
                // wrapper argument.
                __args [1] = new JniArgumentValue ((object) connection == null ? IntPtr.Zero : ((Java.Lang.Object) connection).Handle);
                __args [2] = new JniArgumentValue ((object) options == null ? IntPtr.Zero : ((Java.Lang.Object) options).Handle);
                __args [3] = new JniArgumentValue ((object) eventHandler == null ? IntPtr.Zero : ((Java.Lang.Object) eventHandler).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Only token needs its local reference deleted; the three objects pass handles
                // their wrappers hold, so they are just kept alive until the call returns.
                JNIEnv.DeleteLocalRef (native_token);
                GC.KeepAlive (connection);
                GC.KeepAlive (options);
                GC.KeepAlive (eventHandler);
            }
        }

        /// <summary>
        /// Connector for JoinChannelWithUserAccount; its marshaller takes three strings and returns
        /// an int.
        /// </summary>
        static Delegate GetJoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_JoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_joinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        static int n_JoinChannelWithUserAccount_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_channelId, IntPtr native_userAccount)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
            var channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer)!;
            var userAccount = JNIEnv.GetString (native_userAccount, JniHandleOwnership.DoNotTransfer)!;
            // Forwards token, channelId and userAccount in the order Java passed them, each
            // already copied into a managed string.
            return __this.JoinChannelWithUserAccount (token, channelId, userAccount);
        }
    }
}
