/*
 * Wraps a Java object holding a channel name, a token and a numeric uid, created from .NET through
 * JNI and read back through three getters. The constructor turns both strings into temporary Java
 * strings, passes them with the uid to the Java constructor, and frees them afterwards. Each
 * getter calls its Java method and converts the returned reference into a managed string or int.
 * For a managed subclass, the cb_, Get…Handler and n_ members let Java's getter calls reach
 * managed overrides, with strings handed back to Java as new Java string references.
 */
using Android.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace JalraLia.Xamarin.Android.Video
{
    /// <summary>
    /// Binds this wrapper to the existing Java class; no separate Java class is produced for it.
    /// </summary>
    [Register("io/agora/rtc2/video/ChannelMediaInfo", DoNotGenerateAcw = true)]
    public class ChannelMediaInfo : Java.Lang.Object
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override Java.Interop.JniPeerMembers? JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, taking over the reference as transfer directs.
        /// </summary>
        protected ChannelMediaInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
        public unsafe ChannelMediaInfo(string channelName, string token, int uid) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java constructed the object and is activating this peer,
            // so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become Java string local references. They live only until the finally
            // block, because the Java constructor receives them during the call.
            IntPtr native_channelName = JNIEnv.NewString(channelName);
            IntPtr native_token = JNIEnv.NewString(token);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(native_channelName);
                __args[1] = new Java.Interop.JniArgumentValue(native_token);
                __args[2] = new Java.Interop.JniArgumentValue(uid);
                // The runtime type is passed so that a managed subclass gets its own Java class.
                // SetHandle then ties the new reference to this wrapper before
                // FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;I)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
            }
            finally
            {
                // Freed even if construction throws, so no local references are left behind in
                // this JNI frame.
                JNIEnv.DeleteLocalRef(native_channelName);
                JNIEnv.DeleteLocalRef(native_token);
            }
        }

        /// <summary>
        /// Cached delegate for the getChannelName callback, built once by its handler getter.
        /// </summary>
        static Delegate cb_getChannelName;

        static Delegate GetGetChannelNameHandler()
        {
            if (cb_getChannelName == null)
                cb_getChannelName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetChannelName);
            return cb_getChannelName;
        }

        /// <summary>
        /// Java expects a Java string, so the managed override's result is converted into a new
        /// Java string reference for the caller.
        /// </summary>
        static IntPtr n_GetChannelName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object
                .GetObject<ChannelMediaInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .ChannelName);
        }

        public virtual unsafe string ChannelName
        {
            [Register("getChannelName", "()Ljava/lang/String;", "GetGetChannelNameHandler")]
            get
            {
                const string __id = "getChannelName.()Ljava/lang/String;";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetString copies the Java string into a managed one and frees the returned
                    // local reference; a Java null becomes null.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getToken callback.
        /// </summary>
        static Delegate cb_getToken;

        static Delegate GetGetTokenHandler()
        {
            if (cb_getToken == null)
                cb_getToken = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetToken);
            return cb_getToken;
        }

        /// <summary>
        /// Returns the managed Token of the peer behind the calling Java object as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetToken(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object
                .GetObject<ChannelMediaInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .Token);
        }

        public virtual unsafe string Token
        {
            [Register("getToken", "()Ljava/lang/String;", "GetGetTokenHandler")]
            get
            {
                const string __id = "getToken.()Ljava/lang/String;";

                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // Same conversion as ChannelName: copies the value and releases the Java
                    // reference.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getUid callback.
        /// </summary>
        static Delegate cb_getUid;

        static Delegate GetGetUidHandler()
        {
            if (cb_getUid == null)
                cb_getUid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetUid);
            return cb_getUid;
        }

        /// <summary>
        /// Routes Java's getUid call on a managed subclass to its Uid property.
        /// </summary>
        static int n_GetUid(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object
                .GetObject<ChannelMediaInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .Uid;
        }

        /// <summary>
        /// Numeric id as the Java object reports it, unchanged.
        /// </summary>
        public virtual unsafe int Uid
        {
            [Register("getUid", "()I", "GetGetUidHandler")]
            get
            {
                const string __id = "getUid.()I";
                try
                {
                    Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[0];
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type and caches the constructor and getter
        /// lookups used above.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/video/ChannelMediaInfo", typeof(JalraLia.Xamarin.Android.Video.ChannelMediaInfo));
    }

}
