/*
 * Bridges a set of engine methods between C# and a Java object, in both directions. Each public
 * override packs its arguments into a stack array of JNI values, calls the Java method through
 * _members using the method name plus its JNI descriptor, and passes back the int result. Strings
 * become new Java strings, byte arrays are copied into Java arrays and back, and other objects are
 * passed by their existing handle. Temporary local references are released in finally blocks, and
 * GC.KeepAlive keeps object arguments reachable until the call ends. For the inbound direction,
 * each override names a static connector in its Register attribute. The connector lazily builds
 * and caches a delegate to a static callback, which turns the incoming handles into managed values
 * and calls the virtual C# method; the last pair, for SetBeautyEffectOptions, covers only this
 * inbound direction.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace JalraLia.Xamarin.Android.Internal
{
    public partial class RtcEngineImpl : JalraLia.Xamarin.Android.RtcEngineInternal, JalraLia.Xamarin.Android.IAudioEffectManager {
        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='sendCustomReportMessage' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("sendCustomReportMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", "GetSendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public override unsafe int SendCustomReportMessage(string? id, string? category, string? e, string? label, int value)
        {
            // Each of the four strings is copied into a new Java string, and the call receives its
            // local reference. The finally block releases all four whether the Java call returns
            // or throws. This matters because JNI local references pile up on a thread until
            // control returns to Java.
            IntPtr native_id = JNIEnv.NewString (id);
            IntPtr native_category = JNIEnv.NewString (category);
            IntPtr native_e = JNIEnv.NewString (e);
            IntPtr native_label = JNIEnv.NewString (label);
            try {
                // The argument block lives on the stack only for this call. Its slots must follow
                // the parameter order of the descriptor: slot 0 is id, slots 1 to 3 are the other
                // strings and slot 4 is the int. Java reads the slots by position, so swapping two
                // strings would silently swap their meaning.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_id);
                __args [1] = new JniArgumentValue (native_category);
                __args [2] = new JniArgumentValue (native_e);
                __args [3] = new JniArgumentValue (native_label);
                // The int goes by value and needs no cleanup, so only the four string references
                // appear in the finally block.
                __args [4] = new JniArgumentValue (value);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendCustomReportMessage.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)I", this, __args);
                // The Java method's int is returned unchanged; nothing in this wrapper interprets
                // it as success or failure.
                return __rm;
            } finally {
                // The finally runs after the return value has been captured. So cleanup happens
                // both on a normal return and when a Java exception surfaces as a managed one.
                JNIEnv.DeleteLocalRef (native_id);
                JNIEnv.DeleteLocalRef (native_category);
                JNIEnv.DeleteLocalRef (native_e);
                JNIEnv.DeleteLocalRef (native_label);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this connector through the third argument of the Register attribute
        /// when it wires Java native methods to a C# subclass. The first call builds the delegate,
        /// and later calls return the one stored in the cb_ field.
        /// </summary>
        static Delegate GetSendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            // CreateDelegate wraps the static callback so exceptions are handled at the JNI
            // boundary instead of unwinding through Java frames. The cast fixes the native shape
            // the callback must have: environment, instance, four handles and an int, returning an
            // int.
            if (cb_sendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_sendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLI_I) n_SendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
            return cb_sendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Java reaches C# here. jnienv and native__this come first, followed by the arguments in
        /// descriptor order. Every handle belongs to the JNI caller, so each conversion uses
        /// DoNotTransfer and the callback never deletes them.
        /// </summary>
        static int n_SendCustomReportMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_category, IntPtr native_e, IntPtr native_label, int value)
        {
            // GetObject finds the existing managed peer for the Java instance, or wraps it in one.
            // The trailing ! only suppresses the nullable warning and adds no check.
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetString copies the Java string into a new .NET string. A zero handle
            // becomes null, which matches the nullable string parameters of
            // SendCustomReportMessage.
            var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            var category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
            var e = JNIEnv.GetString (native_e, JniHandleOwnership.DoNotTransfer);
            var label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
            // Because the call is virtual, a C# subclass that overrides SendCustomReportMessage
            // receives the converted values. Its int goes straight back to the Java caller.
            int __ret = __this.SendCustomReportMessage (id, category, e, label, value);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='sendCustomReportMessageEx' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='io.agora.rtc2.RtcConnection']]"
        [global::Android.Runtime.Register("sendCustomReportMessageEx", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/RtcConnection;)I", "GetSendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_Handler")]
        public override unsafe int SendCustomReportMessageEx(string? id, string? category, string? e, string? label, int value, JalraLia.Xamarin.Android.RtcConnection? connection)
        {
            // This has the same string handling as SendCustomReportMessage. The one extra
            // argument, connection, is an object that already has a Java handle, so it needs no
            // new local reference.
            IntPtr native_id = JNIEnv.NewString (id);
            IntPtr native_category = JNIEnv.NewString (category);
            IntPtr native_e = JNIEnv.NewString (e);
            IntPtr native_label = JNIEnv.NewString (label);
            try {
                // Six slots follow the descriptor order: four strings, the int value, then the
                // RtcConnection handle in slot 5.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_id);
                __args [1] = new JniArgumentValue (native_category);
                __args [2] = new JniArgumentValue (native_e);
                __args [3] = new JniArgumentValue (native_label);
                __args [4] = new JniArgumentValue (value);
                // A null connection is sent as a zero handle, which Java receives as null.
                // Otherwise the peer's own Handle is passed directly, so the finally block deletes
                // only the four strings and not this handle.
                __args [5] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
                // The descriptor ends its parameter list with Lio/agora/rtc2/RtcConnection;. That
                // is why the key must name the six-parameter Java overload and not the
                // five-parameter one.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendCustomReportMessageEx.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILio/agora/rtc2/RtcConnection;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_id);
                JNIEnv.DeleteLocalRef (native_category);
                JNIEnv.DeleteLocalRef (native_e);
                JNIEnv.DeleteLocalRef (native_label);
                // GC.KeepAlive keeps connection reachable until after the Java call. Without it
                // the managed peer could be collected, and its handle released, while Java is
                // still using the raw handle passed in slot 5.
                global::System.GC.KeepAlive (connection);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// This connector follows the same lazy pattern, with its own cb_ field, so the two report
        /// methods never share a delegate.
        /// </summary>
        static Delegate GetSendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_sendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_ == null)
                cb_sendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLIL_I) n_SendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_);
            return cb_sendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_;
        }

        /// <summary>
        /// The extra native_connection handle arrives last, after the int, matching the descriptor
        /// order.
        /// </summary>
        static int n_SendCustomReportMessageEx_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_category, IntPtr native_e, IntPtr native_label, int value, IntPtr native_connection)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            var category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
            var e = JNIEnv.GetString (native_e, JniHandleOwnership.DoNotTransfer);
            var label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
            // A zero handle gives a null connection. Otherwise the Java object is found as, or
            // wrapped in, a managed RtcConnection without taking ownership of the handle.
            var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            // The virtual call lets a C# override see the same six values the Java caller
            // supplied.
            int __ret = __this.SendCustomReportMessageEx (id, category, e, label, value, connection);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='sendStreamMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [global::Android.Runtime.Register("sendStreamMessage", "(I[B)I", "GetSendStreamMessage_IarrayBHandler")]
        public override unsafe int SendStreamMessage(int streamId, byte[]? message)
        {
            // NewArray copies the managed bytes into a new Java byte[] and returns a local
            // reference to it. For example, a 3-byte message becomes a 3-element Java array
            // holding the same values.
            IntPtr native_message = JNIEnv.NewArray (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (streamId);
                // [B in the descriptor is a Java byte array, so slot 1 carries the array reference
                // and slot 0 the int streamId.
                __args [1] = new JniArgumentValue (native_message);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendStreamMessage.(I[B)I", this, __args);
                return __rm;
            } finally {
                // After the call, the Java array is copied back into message, so any bytes the
                // Java side changed show up in the caller's array. In the 3-byte case, all three
                // bytes are overwritten in place, even if unchanged. The local reference is
                // deleted inside the same null check, so a null message has nothing to release
                // here.
                if (message != null) {
                    JNIEnv.CopyArray (native_message, message);
                    JNIEnv.DeleteLocalRef (native_message);
                }
                // GC.KeepAlive holds message reachable until the copy-back has finished.
                global::System.GC.KeepAlive (message);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// This connector pairs with n_SendStreamMessage_IarrayB below, building its delegate once
        /// and storing it in cb_sendStreamMessage_IarrayB.
        /// </summary>
        static Delegate GetSendStreamMessage_IarrayBHandler ()
        {
            if (cb_sendStreamMessage_IarrayB == null)
                cb_sendStreamMessage_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_SendStreamMessage_IarrayB);
            return cb_sendStreamMessage_IarrayB;
        }

        /// <summary>
        /// The byte array arrives as a Java handle owned by the caller. The int streamId arrives as
        /// a plain value.
        /// </summary>
        static int n_SendStreamMessage_IarrayB (IntPtr jnienv, IntPtr native__this, int streamId, IntPtr native_message)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the Java array into a new managed array of the element type named by
            // typeof(byte). The cast recovers byte[] from the general Array result, and a zero
            // handle gives null.
            var message = (byte[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
            int __ret = __this.SendStreamMessage (streamId, message);
            // The managed array is copied back into the Java array, so changes made by a C#
            // override reach the Java caller. This mirrors the copy-back in the outbound
            // direction.
            if (message != null)
                JNIEnv.CopyArray (message, native_message);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='sendStreamMessageEx' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='io.agora.rtc2.RtcConnection']]"
        [global::Android.Runtime.Register("sendStreamMessageEx", "(I[BLio/agora/rtc2/RtcConnection;)I", "GetSendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_Handler")]
        public override unsafe int SendStreamMessageEx(int streamId, byte[]? message, JalraLia.Xamarin.Android.RtcConnection? connection)
        {
            // The array is marshaled as in SendStreamMessage; the only addition is the connection
            // argument in slot 2.
            IntPtr native_message = JNIEnv.NewArray (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (streamId);
                __args [1] = new JniArgumentValue (native_message);
                // A null connection becomes a zero handle; otherwise its existing Handle is
                // passed, so no extra reference is created or deleted.
                __args [2] = new JniArgumentValue (connection == null ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("sendStreamMessageEx.(I[BLio/agora/rtc2/RtcConnection;)I", this, __args);
                return __rm;
            } finally {
                // The copy-back and delete happen only for a non-null message, as in
                // SendStreamMessage.
                if (message != null) {
                    JNIEnv.CopyArray (native_message, message);
                    JNIEnv.DeleteLocalRef (native_message);
                }
                global::System.GC.KeepAlive (message);
                // Both the array and the connection are kept alive until the Java call and the
                // copy-back have completed.
                global::System.GC.KeepAlive (connection);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// This is the connector for the three-parameter stream overload; it is kept apart from the
        /// two-parameter one by its own name and cb_ field.
        /// </summary>
        static Delegate GetSendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_Handler ()
        {
            if (cb_sendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_ == null)
                cb_sendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_I) n_SendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_);
            return cb_sendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_;
        }

        /// <summary>
        /// Arguments arrive in descriptor order: the int, the byte array handle, then the
        /// connection handle.
        /// </summary>
        static int n_SendStreamMessageEx_IarrayBLio_agora_rtc2_RtcConnection_ (IntPtr jnienv, IntPtr native__this, int streamId, IntPtr native_message, IntPtr native_connection)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed copy of the array is taken before the C# call, so an override works on
            // its own byte[] rather than on Java memory.
            var message = (byte[]?) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
            var connection = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.RtcConnection> (native_connection, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SendStreamMessageEx (streamId, message, connection);
            // Writing the array back after the call keeps the Java caller's array in step with any
            // edits made in C#.
            if (message != null)
                JNIEnv.CopyArray (message, native_message);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAINSMode' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("setAINSMode", "(ZI)I", "GetSetAINSMode_ZIHandler")]
        public override unsafe int SetAINSMode(bool enabled, int mode)
        {
            // Both arguments are primitives, so no local reference is created and no try/finally
            // is needed. The bool fills the Z (JNI boolean) slot in the descriptor.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (enabled);
            __args [1] = new JniArgumentValue (mode);
            // mode is passed as a raw int and is not checked here. Any value, including negative
            // ones, reaches Java unchanged.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAINSMode.(ZI)I", this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// This connector for SetAINSMode uses the same build-once, return-cached pattern.
        /// </summary>
        static Delegate GetSetAINSMode_ZIHandler ()
        {
            if (cb_setAINSMode_ZI == null)
                cb_setAINSMode_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_I) n_SetAINSMode_ZI);
            return cb_setAINSMode_ZI;
        }

        /// <summary>
        /// enabled and mode arrive already marshaled as a bool and an int, so no conversion step is
        /// needed before the virtual call.
        /// </summary>
        static int n_SetAINSMode_ZI (IntPtr jnienv, IntPtr native__this, bool enabled, int mode)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetAINSMode (enabled, mode);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAVSyncSource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("setAVSyncSource", "(Ljava/lang/String;I)I", "GetSetAVSyncSource_Ljava_lang_String_IHandler")]
        public override unsafe int SetAVSyncSource(string? channelId, int uid)
        {
            // channelId becomes one Java string local reference, which the finally block releases
            // after the call.
            IntPtr native_channelId = JNIEnv.NewString (channelId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_channelId);
                __args [1] = new JniArgumentValue (uid);
                // In the descriptor, the string comes first and the int uid second, matching slots
                // 0 and 1.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAVSyncSource.(Ljava/lang/String;I)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_channelId);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// This connector is found by the name given in the Register attribute on SetAVSyncSource.
        /// </summary>
        static Delegate GetSetAVSyncSource_Ljava_lang_String_IHandler ()
        {
            if (cb_setAVSyncSource_Ljava_lang_String_I == null)
                cb_setAVSyncSource_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetAVSyncSource_Ljava_lang_String_I);
            return cb_setAVSyncSource_Ljava_lang_String_I;
        }

        /// <summary>
        /// Only native_channelId needs conversion; uid is used as it arrives.
        /// </summary>
        static int n_SetAVSyncSource_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelId, int uid)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle gives a null channelId, which is passed to the override as is.
            var channelId = JNIEnv.GetString (native_channelId, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetAVSyncSource (channelId, uid);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setApiCallMode' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setApiCallMode", "(I)I", "GetSetApiCallMode_IHandler")]
        public override unsafe int SetApiCallMode(int syncCallTimeout)
        {
            // The single int goes straight into the only slot. With no references involved, the
            // method needs no cleanup block.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (syncCallTimeout);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setApiCallMode.(I)I", this, __args);
            // syncCallTimeout is forwarded without any range check, so zero or negative values
            // reach Java untouched.
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the delegate for n_SetApiCallMode_I and returns the same instance on later
        /// calls.
        /// </summary>
        static Delegate GetSetApiCallMode_IHandler ()
        {
            if (cb_setApiCallMode_I == null)
                cb_setApiCallMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetApiCallMode_I);
            return cb_setApiCallMode_I;
        }

        /// <summary>
        /// The callback forwards the int unchanged to the virtual C# method and returns its result
        /// to Java.
        /// </summary>
        static int n_SetApiCallMode_I (IntPtr jnienv, IntPtr native__this, int syncCallTimeout)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetApiCallMode (syncCallTimeout);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioEffectParameters' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("setAudioEffectParameters", "(III)I", "GetSetAudioEffectParameters_IIIHandler")]
        public override unsafe int SetAudioEffectParameters(int preset, int param1, int param2)
        {
            // All three ints are passed in the order preset, param1, param2. Java reads them by
            // position, so an order mismatch would go undetected.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (preset);
            __args [1] = new JniArgumentValue (param1);
            __args [2] = new JniArgumentValue (param2);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioEffectParameters.(III)I", this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// This connector for SetAudioEffectParameters caches its delegate in
        /// cb_setAudioEffectParameters_III.
        /// </summary>
        static Delegate GetSetAudioEffectParameters_IIIHandler ()
        {
            if (cb_setAudioEffectParameters_III == null)
                cb_setAudioEffectParameters_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_SetAudioEffectParameters_III);
            return cb_setAudioEffectParameters_III;
        }

        /// <summary>
        /// The three ints arrive after the environment and instance pointers, in the same order the
        /// outbound wrapper sends them.
        /// </summary>
        static int n_SetAudioEffectParameters_III (IntPtr jnienv, IntPtr native__this, int preset, int param1, int param2)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetAudioEffectParameters (preset, param1, param2);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioEffectPreset' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setAudioEffectPreset", "(I)I", "GetSetAudioEffectPreset_IHandler")]
        public override unsafe int SetAudioEffectPreset(int preset)
        {
            // preset is the only argument, passed by value with no cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (preset);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioEffectPreset.(I)I", this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the delegate for n_SetAudioEffectPreset_I.
        /// </summary>
        static Delegate GetSetAudioEffectPreset_IHandler ()
        {
            if (cb_setAudioEffectPreset_I == null)
                cb_setAudioEffectPreset_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioEffectPreset_I);
            return cb_setAudioEffectPreset_I;
        }

        /// <summary>
        /// Forwards the int to the virtual SetAudioEffectPreset and returns its result to Java.
        /// </summary>
        static int n_SetAudioEffectPreset_I (IntPtr jnienv, IntPtr native__this, int preset)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetAudioEffectPreset (preset);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioMixingDualMonoMode' and count(parameter)=1 and parameter[1][@type='io.agora.rtc2.Constants.AudioMixingDualMonoMode']]"
        [global::Android.Runtime.Register("setAudioMixingDualMonoMode", "(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I", "GetSetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_Handler")]
        public override unsafe int SetAudioMixingDualMonoMode(JalraLia.Xamarin.Android.Constants.AudioMixingDualMonoMode? mode)
        {
            // No local reference is created here. The try/finally exists only so that GC.KeepAlive
            // runs after the Java call.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null mode becomes a zero handle, so Java receives null; otherwise the peer's
                // Handle is passed.
                __args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                // In the descriptor, $ marks AudioMixingDualMonoMode as a class nested inside
                // Constants, which is how JNI spells nested class names.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioMixingDualMonoMode.(Lio/agora/rtc2/Constants$AudioMixingDualMonoMode;)I", this, __args);
                return __rm;
            } finally {
                // Keeps the mode peer reachable until the Java call has returned with its handle.
                global::System.GC.KeepAlive (mode);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the mode overload, created once and cached.
        /// </summary>
        static Delegate GetSetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_Handler ()
        {
            if (cb_setAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_ == null)
                cb_setAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_);
            return cb_setAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_;
        }

        /// <summary>
        /// The mode arrives as a Java object handle owned by the caller.
        /// </summary>
        static int n_SetAudioMixingDualMonoMode_Lio_agora_rtc2_Constants_AudioMixingDualMonoMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject maps the handle to a managed AudioMixingDualMonoMode, or to null for a
            // zero handle, without taking ownership.
            var mode = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Constants.AudioMixingDualMonoMode> (native_mode, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetAudioMixingDualMonoMode (mode);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioMixingPitch' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setAudioMixingPitch", "(I)I", "GetSetAudioMixingPitch_IHandler")]
        public override unsafe int SetAudioMixingPitch(int pitch)
        {
            // pitch is passed by value, and no range check is applied before Java sees it.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (pitch);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioMixingPitch.(I)I", this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the delegate for n_SetAudioMixingPitch_I.
        /// </summary>
        static Delegate GetSetAudioMixingPitch_IHandler ()
        {
            if (cb_setAudioMixingPitch_I == null)
                cb_setAudioMixingPitch_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioMixingPitch_I);
            return cb_setAudioMixingPitch_I;
        }

        /// <summary>
        /// Forwards pitch to the virtual C# method and returns its int to Java.
        /// </summary>
        static int n_SetAudioMixingPitch_I (IntPtr jnienv, IntPtr native__this, int pitch)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetAudioMixingPitch (pitch);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioMixingPosition' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setAudioMixingPosition", "(I)I", "GetSetAudioMixingPosition_IHandler")]
        public override unsafe int SetAudioMixingPosition(int pos)
        {
            // pos goes to Java as a plain int with no bounds check here.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (pos);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioMixingPosition.(I)I", this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for SetAudioMixingPosition, using the same cached-delegate pattern.
        /// </summary>
        static Delegate GetSetAudioMixingPosition_IHandler ()
        {
            if (cb_setAudioMixingPosition_I == null)
                cb_setAudioMixingPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioMixingPosition_I);
            return cb_setAudioMixingPosition_I;
        }

        /// <summary>
        /// Passes pos unchanged to the virtual method.
        /// </summary>
        static int n_SetAudioMixingPosition_I (IntPtr jnienv, IntPtr native__this, int pos)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetAudioMixingPosition (pos);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioOptionParams' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setAudioOptionParams", "(Ljava/lang/String;)I", "GetSetAudioOptionParams_Ljava_lang_String_Handler")]
        public override unsafe int SetAudioOptionParams(string? @params)
        {
            // The @ prefix lets the C# keyword params serve as a parameter name. The string
            // becomes one local reference, which is released in finally.
            IntPtr native__params = JNIEnv.NewString (@params);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native__params);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioOptionParams.(Ljava/lang/String;)I", this, __args);
                // The Java result is returned as is; the wrapper does not parse params or check
                // it.
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native__params);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the delegate for the string-taking callback.
        /// </summary>
        static Delegate GetSetAudioOptionParams_Ljava_lang_String_Handler ()
        {
            if (cb_setAudioOptionParams_Ljava_lang_String_ == null)
                cb_setAudioOptionParams_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetAudioOptionParams_Ljava_lang_String_);
            return cb_setAudioOptionParams_Ljava_lang_String_;
        }

        /// <summary>
        /// native__params is the caller's string handle and is read without being deleted.
        /// </summary>
        static int n_SetAudioOptionParams_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle gives a null string, which reaches the override unchanged.
            var @params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.SetAudioOptionParams (@params);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioProfile' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setAudioProfile", "(I)I", "GetSetAudioProfile_IHandler")]
        public override unsafe int SetAudioProfile(int profile)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (profile);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioProfile.(I)I", this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// This connector's name and cb_ field differ from the two-int overload's, so each overload
        /// keeps its own delegate.
        /// </summary>
        static Delegate GetSetAudioProfile_IHandler ()
        {
            if (cb_setAudioProfile_I == null)
                cb_setAudioProfile_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioProfile_I);
            return cb_setAudioProfile_I;
        }

        /// <summary>
        /// Calls the one-argument SetAudioProfile, so overload resolution in C# matches the Java
        /// overload.
        /// </summary>
        static int n_SetAudioProfile_I (IntPtr jnienv, IntPtr native__this, int profile)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetAudioProfile (profile);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioProfile' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("setAudioProfile", "(II)I", "GetSetAudioProfile_IIHandler")]
        public override unsafe int SetAudioProfile(int profile, int scenario)
        {
            // The two-int overload fills slot 0 with profile and slot 1 with scenario.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (profile);
            __args [1] = new JniArgumentValue (scenario);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioProfile.(II)I", this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the two-argument overload, registered under the name in its Register
        /// attribute.
        /// </summary>
        static Delegate GetSetAudioProfile_IIHandler ()
        {
            if (cb_setAudioProfile_II == null)
                cb_setAudioProfile_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_SetAudioProfile_II);
            return cb_setAudioProfile_II;
        }

        /// <summary>
        /// Both ints are forwarded to the two-argument override, keeping the Java and C# overloads
        /// paired.
        /// </summary>
        static int n_SetAudioProfile_II (IntPtr jnienv, IntPtr native__this, int profile, int scenario)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetAudioProfile (profile, scenario);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='RtcEngineImpl']/method[@name='setAudioScenario' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setAudioScenario", "(I)I", "GetSetAudioScenario_IHandler")]
        public override unsafe int SetAudioScenario(int scenario)
        {
            // scenario is passed by value, and the Java result is returned unchanged.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (scenario);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setAudioScenario.(I)I", this, __args);
            return __rm;
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the delegate for n_SetAudioScenario_I.
        /// </summary>
        static Delegate GetSetAudioScenario_IHandler ()
        {
            if (cb_setAudioScenario_I == null)
                cb_setAudioScenario_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_SetAudioScenario_I);
            return cb_setAudioScenario_I;
        }

        /// <summary>
        /// Forwards scenario to the virtual SetAudioScenario and returns its int.
        /// </summary>
        static int n_SetAudioScenario_I (IntPtr jnienv, IntPtr native__this, int scenario)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.SetAudioScenario (scenario);
            return __ret;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// This connector follows the same lazy pattern: its delegate takes a bool and one object
        /// handle and returns an int.
        /// </summary>
        static Delegate GetSetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_Handler ()
        {
            if (cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_ == null)
                cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_I) n_SetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_);
            return cb_setBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_;
        }

        /// <summary>
        /// The bool arrives already marshaled, and native_options is a caller-owned handle that is
        /// read but not deleted.
        /// </summary>
        static int n_SetBeautyEffectOptions_ZLio_agora_rtc2_video_BeautyOptions_ (IntPtr jnienv, IntPtr native__this, bool enabled, IntPtr native_options)
        {
            var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Internal.RtcEngineImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle gives null options; otherwise the Java object is found as, or wrapped
            // in, a managed BeautyOptions.
            var options = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Video.BeautyOptions> (native_options, JniHandleOwnership.DoNotTransfer);
            // The virtual call sends the converted values to SetBeautyEffectOptions on the managed
            // peer and returns its int to Java.
            int __ret = __this.SetBeautyEffectOptions (enabled, options);
            return __ret;
        }
#pragma warning restore 0169
    }
}
