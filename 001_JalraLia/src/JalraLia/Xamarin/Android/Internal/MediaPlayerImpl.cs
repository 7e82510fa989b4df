/*
 * Exposes a Java media player class to C# as a managed peer that implements IMediaPlayer, so C#
 * callers can open, play, seek and tune media through members that forward to Java over JNI. Each
 * outgoing member packs its arguments into a small stack array of JNI values in Java signature
 * order, turns strings and objects into handles, calls the Java method named by a "name.signature"
 * key through the shared _members table, and converts the result back. Each Java method also has a
 * cached-delegate connector and a static n_ callback, so a Java call on a managed subclass reaches
 * the C# override. Temporary local references made for string arguments are deleted, and object
 * arguments are kept alive, in finally blocks after each call.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']"
    [global::Android.Runtime.Register("io/agora/rtc2/internal/MediaPlayerImpl", DoNotGenerateAcw = true)]
    public class MediaPlayerImpl : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer
    {
        /// <summary>
        /// Raw JNI class handle for the Java peer class, read from the same _members table that
        /// every call in this type uses; it is owned by that table, not created per read, so
        /// callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object machinery this type's _members table, which it uses to
        /// look up method IDs and choose dispatch; the attributes only hide the member from the
        /// debugger and editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class that marks the boundary of this wrapper for the base Java.Lang.Object; it is
        /// read from _members on each access instead of being stored, so it cannot drift from the
        /// JNI name given there.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, also taken from _members, which was built with
        /// typeof(MediaPlayerImpl); a subclass of this type still reports MediaPlayerImpl here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists, such as one handed back
        /// from a Java call; transfer decides whether the wrapper takes over the given reference or
        /// makes its own from it.
        /// </summary>
        protected MediaPlayerImpl(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/constructor[@name='MediaPlayerImpl' and count(parameter)=2]"
        [global::Android.Runtime.Register(".ctor", "(Lio/agora/rtc2/internal/RtcEngineImpl;I)V", "")]
        public unsafe MediaPlayerImpl(RtcEngineImpl? rtcEngineImpl, int sourceId) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The key "(Lio/agora/rtc2/internal/RtcEngineImpl;I)V" means an RtcEngineImpl object
            // and an int in and nothing out, and it must match the Java constructor exactly for
            // the lookup to succeed. The base call above passes a zero handle, so this peer starts
            // unbound and the steps below bind it.
            const string __id = "(Lio/agora/rtc2/internal/RtcEngineImpl;I)V";

            // A non-zero handle at this point means a Java instance already backs this peer, for
            // example because Java created the object and the runtime is activating its managed
            // side; building a second Java object here would leave the peer pointing at the wrong
            // one.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Two slots in the order of the JNI signature: slot 0 holds the engine handle and
                // slot 1 holds sourceId. A null engine becomes a zero handle, which Java receives
                // as null.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((rtcEngineImpl == null) ? IntPtr.Zero : rtcEngineImpl.Handle);
                __args[1] = new JniArgumentValue(sourceId);
                // Passing this object's runtime type lets a managed subclass get an instance of
                // its own Java wrapper class instead of the plain peer class; the returned
                // reference is a local one that SetHandle takes over next.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                // Binds the peer before construction finishes so that a call back into managed
                // code during the Java constructor can find this object; TransferLocalRef lets the
                // peer take over the local reference from StartCreateInstance and release it.
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same key and argument array as
                // StartCreateInstance; the two calls must stay paired and must see identical __id
                // and __args.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the engine wrapper reachable until the JNI calls that used its raw handle
                // have returned, so a collection in the middle cannot release the Java object the
                // handle refers to.
                global::System.GC.KeepAlive(rtcEngineImpl);
            }
        }

        /// <summary>
        /// Cache for the connector delegate of the AgoraCDNLineCount getter; it stays null until
        /// GetGetAgoraCDNLineCountHandler first runs and is reused on every later lookup.
        /// </summary>
        static Delegate? cb_getAgoraCDNLineCount;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of the AgoraCDNLineCount getter; the runtime
        /// calls it by that name when it registers native methods for a managed subclass, and the
        /// delegate it returns is what Java invokes. Every Get…Handler method in this class follows
        /// this same create-once-and-cache pattern.
        /// </summary>
        static Delegate GetGetAgoraCDNLineCountHandler()
        {
            if (cb_getAgoraCDNLineCount == null)
            {
                // _JniMarshal_PP_I fits the native shape: two pointers in (the JNI environment and
                // the Java this) and an int out. JNINativeWrapper.CreateDelegate wraps the
                // callback so a managed exception is reported to Java rather than unwinding across
                // the native frame.
                cb_getAgoraCDNLineCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetAgoraCDNLineCount));
            }

            return cb_getAgoraCDNLineCount;
        }

        /// <summary>
        /// Entry point Java reaches for getAgoraCDNLineCount on a managed subclass: it maps the
        /// Java this back to its managed peer and reads the virtual property, so an override in the
        /// subclass runs. Each n_ method in this class works the same way for its own member.
        /// </summary>
        private static int n_GetAgoraCDNLineCount(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the incoming reference belongs to the JNI call frame
            // and must not be deleted by the wrapper; the null-forgiving mark rests on JNI always
            // supplying a this for an instance call.
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.AgoraCDNLineCount;
        }
#pragma warning restore 0169

        static Delegate? cb_getCurrentAgoraCDNIndex;
#pragma warning disable 0169
        static Delegate GetGetCurrentAgoraCDNIndexHandler()
        {
            if (cb_getCurrentAgoraCDNIndex == null)
            {
                // Same connector pattern as the line-count getter; the delegate type again returns
                // a JNI int, matching "()I" of getCurrentAgoraCDNIndex.
                cb_getCurrentAgoraCDNIndex = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCurrentAgoraCDNIndex));
            }

            return cb_getCurrentAgoraCDNIndex;
        }

        private static int n_GetCurrentAgoraCDNIndex(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.CurrentAgoraCDNIndex;
        }
#pragma warning restore 0169

        static Delegate? cb_getDuration;
#pragma warning disable 0169
        static Delegate GetGetDurationHandler()
        {
            if (cb_getDuration == null)
            {
                // _JniMarshal_PP_J differs from the int connectors only in its result: J is the
                // JNI code for a Java long, which maps to C# long and matches getDuration's "()J".
                cb_getDuration = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetDuration));
            }

            return cb_getDuration;
        }

        /// <summary>
        /// Returns the override's long straight to Java with no conversion, since a JNI long and a
        /// C# long are both 64-bit.
        /// </summary>
        private static long n_GetDuration(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Duration;
        }
#pragma warning restore 0169

        static Delegate? cb_getMediaPlayerId;
#pragma warning disable 0169
        static Delegate GetGetMediaPlayerIdHandler()
        {
            if (cb_getMediaPlayerId == null)
            {
                cb_getMediaPlayerId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetMediaPlayerId));
            }

            return cb_getMediaPlayerId;
        }

        private static int n_GetMediaPlayerId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.MediaPlayerId;
        }
#pragma warning restore 0169

        static Delegate? cb_getMute;
#pragma warning disable 0169
        static Delegate GetGetMuteHandler()
        {
            if (cb_getMute == null)
            {
                // _JniMarshal_PP_Z returns a JNI boolean, code Z, which maps to C# bool for
                // getMute.
                cb_getMute = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetMute));
            }

            return cb_getMute;
        }

        private static bool n_GetMute(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Mute;
        }
#pragma warning restore 0169

        static Delegate? cb_getPlayPosition;
#pragma warning disable 0169
        static Delegate GetGetPlayPositionHandler()
        {
            if (cb_getPlayPosition == null)
            {
                cb_getPlayPosition = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetPlayPosition));
            }

            return cb_getPlayPosition;
        }

        private static long n_GetPlayPosition(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.PlayPosition;
        }
#pragma warning restore 0169

        static Delegate? cb_getPlaySrc;
#pragma warning disable 0169
        static Delegate GetGetPlaySrcHandler()
        {
            if (cb_getPlaySrc == null)
            {
                // _JniMarshal_PP_L returns an object reference, code L, as an IntPtr, because
                // getPlaySrc returns a java.lang.String that must go back to Java as a JNI handle.
                cb_getPlaySrc = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPlaySrc));
            }

            return cb_getPlaySrc;
        }

        private static IntPtr n_GetPlaySrc(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The managed string is copied into a new Java string whose local reference becomes
            // the return value; the Java frame that receives it then owns and frees it.
            return global::Android.Runtime.JNIEnv.NewString(__this.PlaySrc);
        }
#pragma warning restore 0169

        static Delegate? cb_getPlayoutVolume;
#pragma warning disable 0169
        static Delegate GetGetPlayoutVolumeHandler()
        {
            if (cb_getPlayoutVolume == null)
            {
                cb_getPlayoutVolume = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetPlayoutVolume));
            }

            return cb_getPlayoutVolume;
        }

        private static int n_GetPlayoutVolume(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.PlayoutVolume;
        }
#pragma warning restore 0169

        static Delegate? cb_getPublishSignalVolume;
#pragma warning disable 0169
        static Delegate GetGetPublishSignalVolumeHandler()
        {
            if (cb_getPublishSignalVolume == null)
            {
                cb_getPublishSignalVolume = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetPublishSignalVolume));
            }

            return cb_getPublishSignalVolume;
        }

        private static int n_GetPublishSignalVolume(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.PublishSignalVolume;
        }
#pragma warning restore 0169

        static Delegate? cb_getState;
#pragma warning disable 0169
        static Delegate GetGetStateHandler()
        {
            if (cb_getState == null)
            {
                // Object-returning connector again (PP_L), here for getState, whose result is the
                // Java enum object behind the managed state wrapper.
                cb_getState = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetState));
            }

            return cb_getState;
        }

        private static IntPtr n_GetState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle makes a fresh local reference to the Java object behind the managed
            // state value, so Java gets its own reference while the managed wrapper keeps its
            // handle.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.State);
        }
#pragma warning restore 0169

        static Delegate? cb_getStreamCount;
#pragma warning disable 0169
        static Delegate GetGetStreamCountHandler()
        {
            if (cb_getStreamCount == null)
            {
                cb_getStreamCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetStreamCount));
            }

            return cb_getStreamCount;
        }

        private static int n_GetStreamCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.StreamCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getAgoraCDNLineCount on the Java object and returns its int unchanged; nothing is
        /// cached, so every read crosses JNI and reflects the Java side at that moment.
        /// </summary>
        public virtual unsafe int AgoraCDNLineCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getAgoraCDNLineCount' and count(parameter)=0]"
            [global::Android.Runtime.Register("getAgoraCDNLineCount", "()I", "GetGetAgoraCDNLineCountHandler")]
            get
            {
                // The key joins the Java method name and its JNI signature with a dot; "()I" means
                // no arguments and an int result. _members looks the method ID up by this key and
                // keeps it for later calls.
                const string __id = "getAgoraCDNLineCount.()I";
                try
                {
                    // A null argument pointer is passed because the method takes none. For this
                    // exact type the Java method is called virtually; for a managed subclass the
                    // Java declaration is called non-virtually, so a C# override that calls base
                    // does not loop back into itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Same pattern as AgoraCDNLineCount, reading getCurrentAgoraCDNIndex; the binding puts no
        /// range check on the returned index against the line count.
        /// </summary>
        public virtual unsafe int CurrentAgoraCDNIndex
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getCurrentAgoraCDNIndex' and count(parameter)=0]"
            [global::Android.Runtime.Register("getCurrentAgoraCDNIndex", "()I", "GetGetCurrentAgoraCDNIndexHandler")]
            get
            {
                const string __id = "getCurrentAgoraCDNIndex.()I";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns getDuration's Java long as-is through InvokeVirtualInt64Method; no unit
        /// conversion happens here, so the value carries whatever unit the Java side uses.
        /// </summary>
        public virtual unsafe long Duration
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getDuration' and count(parameter)=0]"
            [global::Android.Runtime.Register("getDuration", "()J", "GetGetDurationHandler")]
            get
            {
                const string __id = "getDuration.()J";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Plain int pass-through of getMediaPlayerId, "()I"; the identifier is not stored on the
        /// managed side, so each read asks Java again.
        /// </summary>
        public virtual unsafe int MediaPlayerId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getMediaPlayerId' and count(parameter)=0]"
            [global::Android.Runtime.Register("getMediaPlayerId", "()I", "GetGetMediaPlayerIdHandler")]
            get
            {
                const string __id = "getMediaPlayerId.()I";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Read side of the mute state. Setting it is the separate InvokeMute method, because a C#
        /// class cannot hold both a property and a method named Mute.
        /// </summary>
        public virtual unsafe bool Mute
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getMute' and count(parameter)=0]"
            [global::Android.Runtime.Register("getMute", "()Z", "GetGetMuteHandler")]
            get
            {
                const string __id = "getMute.()Z";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Like Duration, a Java long from "()J" returned unchanged through
        /// InvokeVirtualInt64Method; no clamping against Duration is done here.
        /// </summary>
        public virtual unsafe long PlayPosition
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getPlayPosition' and count(parameter)=0]"
            [global::Android.Runtime.Register("getPlayPosition", "()J", "GetGetPlayPositionHandler")]
            get
            {
                const string __id = "getPlayPosition.()J";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// getPlaySrc returns a String object, so the call goes through InvokeVirtualObjectMethod
        /// and the handle it returns is converted into a managed string.
        /// </summary>
        public virtual unsafe string PlaySrc
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getPlaySrc' and count(parameter)=0]"
            [global::Android.Runtime.Register("getPlaySrc", "()Ljava/lang/String;", "GetGetPlaySrcHandler")]
            get
            {
                // The signature "()Ljava/lang/String;" spells the object return type in full, with
                // L before the class path and a semicolon after it.
                const string __id = "getPlaySrc.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetString with TransferLocalRef copies the characters and then deletes the
                    // local reference returned by the call, so no Java reference stays held after
                    // the getter returns.
                    return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Reads getPlayoutVolume; it is the read counterpart of AdjustPlayoutVolume, and nothing
        /// is stored on the managed side between the two.
        /// </summary>
        public virtual unsafe int PlayoutVolume
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getPlayoutVolume' and count(parameter)=0]"
            [global::Android.Runtime.Register("getPlayoutVolume", "()I", "GetGetPlayoutVolumeHandler")]
            get
            {
                const string __id = "getPlayoutVolume.()I";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Read counterpart of AdjustPublishSignalVolume, using the same uncached int pass-through
        /// as the other int getters.
        /// </summary>
        public virtual unsafe int PublishSignalVolume
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getPublishSignalVolume' and count(parameter)=0]"
            [global::Android.Runtime.Register("getPublishSignalVolume", "()I", "GetGetPublishSignalVolumeHandler")]
            get
            {
                const string __id = "getPublishSignalVolume.()I";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns the player state as the managed wrapper of the Java enum class
        /// Constants$MediaPlayerState; the "$" in the signature marks a nested Java class.
        /// </summary>
        public virtual unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState State
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getState' and count(parameter)=0]"
            [global::Android.Runtime.Register("getState", "()Lio/agora/mediaplayer/Constants$MediaPlayerState;", "GetGetStateHandler")]
            get
            {
                // The key must match the full nested-class path of the Java return type; the same
                // enum class name also appears in the Register attribute above.
                const string __id = "getState.()Lio/agora/mediaplayer/Constants$MediaPlayerState;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetObject with TransferLocalRef finds or makes the managed wrapper for the
                    // returned enum object and then releases the local reference.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Count reported by getStreamCount; GetStreamInfo takes an int index, but this class does
        /// no bounds check of that index against this count.
        /// </summary>
        public virtual unsafe int StreamCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='MediaPlayerImpl']/method[@name='getStreamCount' and count(parameter)=0]"
            [global::Android.Runtime.Register("getStreamCount", "()I", "GetGetStreamCountHandler")]
            get
            {
                const string __id = "getStreamCount.()I";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cache for the adjustPlayoutVolume connector; the _I suffix mirrors the (I) parameter
        /// list of the Java signature, which keeps these names distinct when Java overloads share a
        /// method name.
        /// </summary>
        static Delegate? cb_adjustPlayoutVolume_I;
#pragma warning disable 0169
        static Delegate GetAdjustPlayoutVolume_IHandler()
        {
            if (cb_adjustPlayoutVolume_I == null)
            {
                // _JniMarshal_PPI_I adds one int parameter after the environment and this pointers
                // and returns an int, matching "(I)I".
                cb_adjustPlayoutVolume_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_AdjustPlayoutVolume_I));
            }

            return cb_adjustPlayoutVolume_I;
        }

        /// <summary>
        /// Receives the volume as a plain int straight from JNI with no conversion and hands the
        /// override's int result back to Java.
        /// </summary>
        private static int n_AdjustPlayoutVolume_I(IntPtr jnienv, IntPtr native__this, int volume)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.AdjustPlayoutVolume(volume);
        }
#pragma warning restore 0169

        /// <summary>
        /// Register ties this method to Java's adjustPlayoutVolume "(I)I" and names the connector
        /// the runtime uses when a subclass overrides it.
        /// </summary>
        [global::Android.Runtime.Register("adjustPlayoutVolume", "(I)I", "GetAdjustPlayoutVolume_IHandler")]
        public virtual unsafe int AdjustPlayoutVolume(int volume)
        {
            const string __id = "adjustPlayoutVolume.(I)I";
            try
            {
                // One slot holding volume; the value is sent unchanged, so any range limit on it
                // is left to the Java side.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(volume);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_adjustPublishSignalVolume_I;
#pragma warning disable 0169
        static Delegate GetAdjustPublishSignalVolume_IHandler()
        {
            if (cb_adjustPublishSignalVolume_I == null)
            {
                cb_adjustPublishSignalVolume_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_AdjustPublishSignalVolume_I));
            }

            return cb_adjustPublishSignalVolume_I;
        }

        private static int n_AdjustPublishSignalVolume_I(IntPtr jnienv, IntPtr native__this, int volume)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.AdjustPublishSignalVolume(volume);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same shape as AdjustPlayoutVolume, forwarding an int to adjustPublishSignalVolume and
        /// returning Java's int unchanged.
        /// </summary>
        [global::Android.Runtime.Register("adjustPublishSignalVolume", "(I)I", "GetAdjustPublishSignalVolume_IHandler")]
        public virtual unsafe int AdjustPublishSignalVolume(int volume)
        {
            const string __id = "adjustPublishSignalVolume.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(volume);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_destroy;
#pragma warning disable 0169
        static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
            {
                cb_destroy = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Destroy));
            }

            return cb_destroy;
        }

        private static int n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Destroy();
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java destroy and returns its int. It does not dispose this managed wrapper
        /// or release its handle, so the peer stays bound to the Java object afterwards.
        /// </summary>
        [global::Android.Runtime.Register("destroy", "()I", "GetDestroyHandler")]
        public virtual unsafe int Destroy()
        {
            const string __id = "destroy.()I";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cache for the enableAutoSwitchAgoraCDN connector; the _Z suffix mirrors its single
        /// boolean parameter.
        /// </summary>
        static Delegate? cb_enableAutoSwitchAgoraCDN_Z;
#pragma warning disable 0169
        static Delegate GetEnableAutoSwitchAgoraCDN_ZHandler()
        {
            if (cb_enableAutoSwitchAgoraCDN_Z == null)
            {
                cb_enableAutoSwitchAgoraCDN_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_EnableAutoSwitchAgoraCDN_Z));
            }

            return cb_enableAutoSwitchAgoraCDN_Z;
        }

        private static int n_EnableAutoSwitchAgoraCDN_Z(IntPtr jnienv, IntPtr native__this, bool enable)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.EnableAutoSwitchAgoraCDN(enable);
        }
#pragma warning restore 0169

        /// <summary>
        /// Register ties this method to "(Z)I": one Java boolean in, one int out.
        /// </summary>
        [global::Android.Runtime.Register("enableAutoSwitchAgoraCDN", "(Z)I", "GetEnableAutoSwitchAgoraCDN_ZHandler")]
        public virtual unsafe int EnableAutoSwitchAgoraCDN(bool enable)
        {
            const string __id = "enableAutoSwitchAgoraCDN.(Z)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // JniArgumentValue has a bool constructor that stores the value as a JNI boolean,
                // which is what the Z in the signature requires.
                __args[0] = new JniArgumentValue(enable);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_getStreamInfo_I;
#pragma warning disable 0169
        static Delegate GetGetStreamInfo_IHandler()
        {
            if (cb_getStreamInfo_I == null)
            {
                cb_getStreamInfo_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetStreamInfo_I));
            }

            return cb_getStreamInfo_I;
        }

        private static IntPtr n_GetStreamInfo_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle makes a local reference to the Java object behind the override's
            // result; a null result becomes a zero handle, which Java sees as null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.GetStreamInfo(index));
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java MediaStreamInfo for the given index as a managed wrapper; unlike most
        /// results here it is declared nullable.
        /// </summary>
        [global::Android.Runtime.Register("getStreamInfo", "(I)Lio/agora/mediaplayer/data/MediaStreamInfo;", "GetGetStreamInfo_IHandler")]
        public virtual unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo? GetStreamInfo(int index)
        {
            const string __id = "getStreamInfo.(I)Lio/agora/mediaplayer/data/MediaStreamInfo;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(index);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // No null-forgiving mark here, so a null Java result reaches the caller as null;
                // TransferLocalRef releases the local reference once the wrapper is found or made.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        static Delegate? cb_mute_Z;
#pragma warning disable 0169
        static Delegate GetInvokeMute_ZHandler()
        {
            if (cb_mute_Z == null)
            {
                cb_mute_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_I(n_InvokeMute_Z));
            }

            return cb_mute_Z;
        }

        private static int n_InvokeMute_Z(IntPtr jnienv, IntPtr native__this, bool muted)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.InvokeMute(muted);
        }
#pragma warning restore 0169

        /// <summary>
        /// Setter for the mute state, forwarding muted as a JNI boolean to Java mute "(Z)I"; the
        /// current state is read back through the Mute property.
        /// </summary>
        [global::Android.Runtime.Register("mute", "(Z)I", "GetInvokeMute_ZHandler")]
        public virtual unsafe int InvokeMute(bool muted)
        {
            const string __id = "mute.(Z)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(muted);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_open_Landroid_net_Uri_J;
#pragma warning disable 0169
        static Delegate GetOpen_Landroid_net_Uri_JHandler()
        {
            if (cb_open_Landroid_net_Uri_J == null)
            {
                // _JniMarshal_PPLJ_I takes an object then a long, in that order, matching
                // "(Landroid/net/Uri;J)I".
                cb_open_Landroid_net_Uri_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJ_I(n_Open_Landroid_net_Uri_J));
            }

            return cb_open_Landroid_net_Uri_J;
        }

        private static int n_Open_Landroid_net_Uri_J(IntPtr jnienv, IntPtr native__this, IntPtr native_uri, long startPos)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The Uri arrives as a borrowed reference; DoNotTransfer makes the wrapper take its
            // own reference instead of deleting the caller's, so it stays valid after the call
            // frame ends.
            var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(native_uri, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Open(uri, startPos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overload that opens media from an android.net.Uri. Java tells the two open overloads
        /// apart only by the JNI signature, and the two keys differ only in the type of the first
        /// parameter.
        /// </summary>
        [global::Android.Runtime.Register("open", "(Landroid/net/Uri;J)I", "GetOpen_Landroid_net_Uri_JHandler")]
        public virtual unsafe int Open(global::Android.Net.Uri? uri, long startPos)
        {
            const string __id = "open.(Landroid/net/Uri;J)I";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // The cast to Java.Lang.Object reads the base Handle; a null uri becomes a zero
                // handle, which Java receives as null.
                __args[0] = new JniArgumentValue((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object)uri).Handle);
                __args[1] = new JniArgumentValue(startPos);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps the Uri wrapper reachable until the JNI call has finished with its raw
                // handle.
                global::System.GC.KeepAlive(uri);
            }
        }

        static Delegate? cb_open_Ljava_lang_String_J;
#pragma warning disable 0169
        static Delegate GetOpen_Ljava_lang_String_JHandler()
        {
            if (cb_open_Ljava_lang_String_J == null)
            {
                cb_open_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJ_I(n_Open_Ljava_lang_String_J));
            }

            return cb_open_Ljava_lang_String_J;
        }

        private static int n_Open_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_url, long startPos)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // GetString with DoNotTransfer copies the Java string into a managed one without
            // deleting the borrowed reference; a null reference yields null.
            var url = global::Android.Runtime.JNIEnv.GetString(native_url, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.Open(url, startPos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overload taking a URL string and a start position, forwarding to
        /// "open.(Ljava/lang/String;J)I".
        /// </summary>
        [global::Android.Runtime.Register("open", "(Ljava/lang/String;J)I", "GetOpen_Ljava_lang_String_JHandler")]
        public virtual unsafe int Open(string? url, long startPos)
        {
            const string __id = "open.(Ljava/lang/String;J)I";
            // The Java string is made before the try block, so the finally that deletes it only
            // runs once the reference exists; a null url gives a zero handle and Java sees null.
            var native_url = global::Android.Runtime.JNIEnv.NewString(url);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(startPos);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Deletes the local reference made above; without it each call would leave one
                // more local reference in the current JNI frame, and repeated calls on one thread
                // could fill the local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_url);
            }
        }

        static Delegate? cb_openWithAgoraCDNSrc_Ljava_lang_String_J;
#pragma warning disable 0169
        static Delegate GetOpenWithAgoraCDNSrc_Ljava_lang_String_JHandler()
        {
            if (cb_openWithAgoraCDNSrc_Ljava_lang_String_J == null)
            {
                cb_openWithAgoraCDNSrc_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJ_I(n_OpenWithAgoraCDNSrc_Ljava_lang_String_J));
            }

            return cb_openWithAgoraCDNSrc_Ljava_lang_String_J;
        }

        private static int n_OpenWithAgoraCDNSrc_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_src, long startPos)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var src = global::Android.Runtime.JNIEnv.GetString(native_src, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.OpenWithAgoraCDNSrc(src, startPos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same conversion as Open(string, long): src becomes a temporary Java string, startPos a
        /// long, and the temporary reference is deleted in finally.
        /// </summary>
        [global::Android.Runtime.Register("openWithAgoraCDNSrc", "(Ljava/lang/String;J)I", "GetOpenWithAgoraCDNSrc_Ljava_lang_String_JHandler")]
        public virtual unsafe int OpenWithAgoraCDNSrc(string? src, long startPos)
        {
            const string __id = "openWithAgoraCDNSrc.(Ljava/lang/String;J)I";
            var native_src = global::Android.Runtime.JNIEnv.NewString(src);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(startPos);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
            }
        }

        static Delegate? cb_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_;
#pragma warning disable 0169
        /// <summary>
        /// Marked Obsolete like the method it connects, since it reaches the deprecated
        /// OpenWithCustomSource through its callback.
        /// </summary>
        [global::System.Obsolete]
        static Delegate GetOpenWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_Handler()
        {
            if (cb_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ == null)
            {
                // _JniMarshal_PPJL_I puts the long before the object, unlike the open overloads,
                // because the Java signature lists startPos first and the provider second.
                cb_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJL_I(n_OpenWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_));
            }

            return cb_openWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_;
        }

        [global::System.Obsolete]
        private static int n_OpenWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_(IntPtr jnienv, IntPtr native__this, long startPos, IntPtr native_provider)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The provider arrives as an interface type; GetObject wraps the Java object in a
            // managed implementation of IMediaPlayerCustomDataProvider without deleting the
            // borrowed reference.
            var provider = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider>(native_provider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.OpenWithCustomSource(startPos, provider);
        }
#pragma warning restore 0169

        /// <summary>
        /// Deprecated way to open media from a custom data provider; calling it raises an obsolete
        /// warning, but it still forwards to Java and returns Java's int unchanged.
        /// </summary>
        [global::System.Obsolete(@"deprecated")]
        [global::Android.Runtime.Register("openWithCustomSource", "(JLio/agora/mediaplayer/IMediaPlayerCustomDataProvider;)I", "GetOpenWithCustomSource_JLio_agora_mediaplayer_IMediaPlayerCustomDataProvider_Handler")]
        public virtual unsafe int OpenWithCustomSource(long startPos, global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerCustomDataProvider? provider)
        {
            const string __id = "openWithCustomSource.(JLio/agora/mediaplayer/IMediaPlayerCustomDataProvider;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // Slot 0 is startPos and slot 1 the provider, mirroring
                // "(JLio/agora/mediaplayer/IMediaPlayerCustomDataProvider;)I"; swapping them would
                // pass a long where Java expects an object reference.
                __args[0] = new JniArgumentValue(startPos);
                // The provider is checked and read through Java.Lang.Object, so a null provider
                // sends a zero handle, which Java receives as null.
                __args[1] = new JniArgumentValue(((global::Java.Lang.Object?)provider) == null ? IntPtr.Zero : ((global::Java.Lang.Object)provider).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps the provider wrapper reachable until Java has received its handle.
                global::System.GC.KeepAlive(provider);
            }
        }

        static Delegate? cb_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_;
#pragma warning disable 0169
        static Delegate GetOpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_Handler()
        {
            if (cb_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_ == null)
            {
                cb_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_OpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_));
            }

            return cb_openWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_;
        }

        private static int n_OpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_(IntPtr jnienv, IntPtr native__this, IntPtr native_source)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The source arrives as a borrowed reference and is wrapped as MediaPlayerSource
            // without deleting it.
            var source = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource>(native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.OpenWithMediaSource(source);
        }
#pragma warning restore 0169

        /// <summary>
        /// Opens media described by a MediaPlayerSource object, passing only its handle; the
        /// settings inside that object are read by Java, not copied or checked here.
        /// </summary>
        [global::Android.Runtime.Register("openWithMediaSource", "(Lio/agora/mediaplayer/data/MediaPlayerSource;)I", "GetOpenWithMediaSource_Lio_agora_mediaplayer_data_MediaPlayerSource_Handler")]
        public virtual unsafe int OpenWithMediaSource(global::JalraLia.Xamarin.Android.MediaPlayer.Data.MediaPlayerSource? source)
        {
            const string __id = "openWithMediaSource.(Lio/agora/mediaplayer/data/MediaPlayerSource;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null source becomes a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object)source).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(source);
            }
        }

        static Delegate? cb_pause;
#pragma warning disable 0169
        static Delegate GetPauseHandler()
        {
            if (cb_pause == null)
            {
                cb_pause = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Pause));
            }

            return cb_pause;
        }

        private static int n_Pause(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Pause();
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to pause "()I" with no arguments and returns Java's int; this class keeps no
        /// playback state of its own.
        /// </summary>
        [global::Android.Runtime.Register("pause", "()I", "GetPauseHandler")]
        public virtual unsafe int Pause()
        {
            const string __id = "pause.()I";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }


        static Delegate? cb_play;
#pragma warning disable 0169
        static Delegate GetPlayHandler()
        {
            if (cb_play == null)
            {
                cb_play = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Play));
            }

            return cb_play;
        }

        private static int n_Play(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Play();
        }
#pragma warning restore 0169

        /// <summary>
        /// Same no-argument shape as Pause; nothing here checks that media was opened first, so any
        /// rule on call order lives on the Java side.
        /// </summary>
        [global::Android.Runtime.Register("play", "()I", "GetPlayHandler")]
        public virtual unsafe int Play()
        {
            const string __id = "play.()I";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_playPreloadedSrc_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetPlayPreloadedSrc_Ljava_lang_String_Handler()
        {
            if (cb_playPreloadedSrc_Ljava_lang_String_ == null)
            {
                cb_playPreloadedSrc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_PlayPreloadedSrc_Ljava_lang_String_));
            }

            return cb_playPreloadedSrc_Ljava_lang_String_;
        }

        private static int n_PlayPreloadedSrc_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_src)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var src = global::Android.Runtime.JNIEnv.GetString(native_src, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.PlayPreloadedSrc(src);
        }
#pragma warning restore 0169

        /// <summary>
        /// Plays a source named by a string; that string is the only argument and its temporary
        /// Java reference is deleted in finally.
        /// </summary>
        [global::Android.Runtime.Register("playPreloadedSrc", "(Ljava/lang/String;)I", "GetPlayPreloadedSrc_Ljava_lang_String_Handler")]
        public virtual unsafe int PlayPreloadedSrc(string? src)
        {
            const string __id = "playPreloadedSrc.(Ljava/lang/String;)I";
            var native_src = global::Android.Runtime.JNIEnv.NewString(src);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_src);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
            }
        }

        static Delegate? cb_preloadSrc_Ljava_lang_String_J;
#pragma warning disable 0169
        static Delegate GetPreloadSrc_Ljava_lang_String_JHandler()
        {
            if (cb_preloadSrc_Ljava_lang_String_J == null)
            {
                cb_preloadSrc_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJ_I(n_PreloadSrc_Ljava_lang_String_J));
            }

            return cb_preloadSrc_Ljava_lang_String_J;
        }

        private static int n_PreloadSrc_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_src, long startPos)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var src = global::Android.Runtime.JNIEnv.GetString(native_src, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.PreloadSrc(src, startPos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes a source string and a start position, "(Ljava/lang/String;J)I"; PlayPreloadedSrc
        /// and UnloadSrc take a source string too, but nothing here links or checks them.
        /// </summary>
        [global::Android.Runtime.Register("preloadSrc", "(Ljava/lang/String;J)I", "GetPreloadSrc_Ljava_lang_String_JHandler")]
        public virtual unsafe int PreloadSrc(string? src, long startPos)
        {
            const string __id = "preloadSrc.(Ljava/lang/String;J)I";
            var native_src = global::Android.Runtime.JNIEnv.NewString(src);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(startPos);
                // The long startPos crosses as a JNI long in slot 1, after the string in slot 0,
                // following the signature order.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
            }
        }

        static Delegate? cb_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I;
#pragma warning disable 0169
        static Delegate GetRegisterAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_IHandler()
        {
            if (cb_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I == null)
            {
                cb_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_RegisterAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I));
            }

            return cb_registerAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I;
        }

        private static int n_RegisterAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_I(IntPtr jnienv, IntPtr native__this, IntPtr native_audioFrameObserver, int mode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The observer arrives as an interface reference and is wrapped without deleting the
            // borrowed reference; mode is passed on as a plain int.
            var audioFrameObserver = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserver>(native_audioFrameObserver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.RegisterAudioFrameObserver(audioFrameObserver, mode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers an audio frame observer with an int mode;
        /// "(Lio/agora/mediaplayer/IMediaPlayerAudioFrameObserver;I)I" fixes the object-then-int
        /// order of the two slots.
        /// </summary>
        [global::Android.Runtime.Register("registerAudioFrameObserver", "(Lio/agora/mediaplayer/IMediaPlayerAudioFrameObserver;I)I", "GetRegisterAudioFrameObserver_Lio_agora_mediaplayer_IMediaPlayerAudioFrameObserver_IHandler")]
        public virtual unsafe int RegisterAudioFrameObserver(global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerAudioFrameObserver? audioFrameObserver, int mode)
        {
            const string __id = "registerAudioFrameObserver.(Lio/agora/mediaplayer/IMediaPlayerAudioFrameObserver;I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // The observer is read through Java.Lang.Object for both the null check and the
                // handle; a null observer sends a zero handle.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)audioFrameObserver) == null ? IntPtr.Zero : ((global::Java.Lang.Object)audioFrameObserver).Handle);
                __args[1] = new JniArgumentValue(mode);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps the observer wrapper reachable until the JNI call has used its raw handle.
                global::System.GC.KeepAlive(audioFrameObserver);
            }
        }

        static Delegate? cb_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I;
#pragma warning disable 0169
        static Delegate GetRegisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_IHandler()
        {
            if (cb_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I == null)
            {
                cb_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_RegisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I));
            }

            return cb_registerMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I;
        }

        private static int n_RegisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_I(IntPtr jnienv, IntPtr native__this, IntPtr native_observer, int intervalInMS)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver>(native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.RegisterMediaPlayerAudioSpectrumObserver(observer, intervalInMS);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers a spectrum observer with intervalInMS as the second int; the name gives a
        /// millisecond unit, but no conversion or range check happens here.
        /// </summary>
        [global::Android.Runtime.Register("registerMediaPlayerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;I)I", "GetRegisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_IHandler")]
        public virtual unsafe int RegisterMediaPlayerAudioSpectrumObserver(global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer, int intervalInMS)
        {
            const string __id = "registerMediaPlayerAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)observer) == null ? IntPtr.Zero : ((global::Java.Lang.Object)observer).Handle);
                __args[1] = new JniArgumentValue(intervalInMS);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(observer);
            }
        }

        static Delegate? cb_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;
#pragma warning disable 0169
        static Delegate GetRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_Handler()
        {
            if (cb_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ == null)
            {
                cb_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_RegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_));
            }

            return cb_registerPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;
        }

        private static int n_RegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerObserver)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var playerObserver = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver>(native_playerObserver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.RegisterPlayerObserver(playerObserver);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers a player observer by passing its handle to "(L…IMediaPlayerObserver;)I";
        /// UnRegisterPlayerObserver takes the same kind of handle.
        /// </summary>
        [global::Android.Runtime.Register("registerPlayerObserver", "(Lio/agora/mediaplayer/IMediaPlayerObserver;)I", "GetRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_Handler")]
        public virtual unsafe int RegisterPlayerObserver(global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver? playerObserver)
        {
            const string __id = "registerPlayerObserver.(Lio/agora/mediaplayer/IMediaPlayerObserver;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)playerObserver) == null ? IntPtr.Zero : ((global::Java.Lang.Object)playerObserver).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(playerObserver);
            }
        }

        static Delegate? cb_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_;
#pragma warning disable 0169
        static Delegate GetRegisterVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_Handler()
        {
            if (cb_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_ == null)
            {
                cb_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_RegisterVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_));
            }

            return cb_registerVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_;
        }

        private static int n_RegisterVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_videoFrameObserver)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var videoFrameObserver = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserver>(native_videoFrameObserver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.RegisterVideoFrameObserver(videoFrameObserver);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers a video frame observer, one object argument; the same null-to-zero-handle and
        /// keep-alive handling applies as for the other observers.
        /// </summary>
        [global::Android.Runtime.Register("registerVideoFrameObserver", "(Lio/agora/mediaplayer/IMediaPlayerVideoFrameObserver;)I", "GetRegisterVideoFrameObserver_Lio_agora_mediaplayer_IMediaPlayerVideoFrameObserver_Handler")]
        public virtual unsafe int RegisterVideoFrameObserver(global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerVideoFrameObserver? videoFrameObserver)
        {
            const string __id = "registerVideoFrameObserver.(Lio/agora/mediaplayer/IMediaPlayerVideoFrameObserver;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)videoFrameObserver) == null ? IntPtr.Zero : ((global::Java.Lang.Object)videoFrameObserver).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(videoFrameObserver);
            }
        }

        static Delegate? cb_renewAgoraCDNSrcToken_Ljava_lang_String_J;
#pragma warning disable 0169
        static Delegate GetRenewAgoraCDNSrcToken_Ljava_lang_String_JHandler()
        {
            if (cb_renewAgoraCDNSrcToken_Ljava_lang_String_J == null)
            {
                cb_renewAgoraCDNSrcToken_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLJ_I(n_RenewAgoraCDNSrcToken_Ljava_lang_String_J));
            }

            return cb_renewAgoraCDNSrcToken_Ljava_lang_String_J;
        }

        private static int n_RenewAgoraCDNSrcToken_Ljava_lang_String_J(IntPtr jnienv, IntPtr native__this, IntPtr native_token, long ts)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var token = global::Android.Runtime.JNIEnv.GetString(native_token, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.RenewAgoraCDNSrcToken(token, ts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a token string and a long ts, "(Ljava/lang/String;J)I"; the token becomes a
        /// temporary Java string that is deleted in finally.
        /// </summary>
        [global::Android.Runtime.Register("renewAgoraCDNSrcToken", "(Ljava/lang/String;J)I", "GetRenewAgoraCDNSrcToken_Ljava_lang_String_JHandler")]
        public virtual unsafe int RenewAgoraCDNSrcToken(string? token, long ts)
        {
            const string __id = "renewAgoraCDNSrcToken.(Ljava/lang/String;J)I";
            var native_token = global::Android.Runtime.JNIEnv.NewString(token);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_token);
                __args[1] = new JniArgumentValue(ts);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_token);
            }
        }

        static Delegate? cb_resume;
#pragma warning disable 0169
        static Delegate GetResumeHandler()
        {
            if (cb_resume == null)
            {
                cb_resume = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Resume));
            }

            return cb_resume;
        }

        private static int n_Resume(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Resume();
        }
#pragma warning restore 0169

        /// <summary>
        /// No-argument forward to resume "()I", returning Java's int unchanged.
        /// </summary>
        [global::Android.Runtime.Register("resume", "()I", "GetResumeHandler")]
        public virtual unsafe int Resume()
        {
            const string __id = "resume.()I";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_seek_J;
#pragma warning disable 0169
        static Delegate GetSeek_JHandler()
        {
            if (cb_seek_J == null)
            {
                cb_seek_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_I(n_Seek_J));
            }

            return cb_seek_J;
        }

        private static int n_Seek_J(IntPtr jnienv, IntPtr native__this, long newPos)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Seek(newPos);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends newPos as a Java long, "(J)I"; no clamping against Duration is done before the
        /// call.
        /// </summary>
        [global::Android.Runtime.Register("seek", "(J)I", "GetSeek_JHandler")]
        public virtual unsafe int Seek(long newPos)
        {
            const string __id = "seek.(J)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // Slot 0 holds the long position; JniArgumentValue picks its long constructor
                // here, which matches the J in the signature.
                __args[0] = new JniArgumentValue(newPos);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_selectAudioTrack_I;
#pragma warning disable 0169
        static Delegate GetSelectAudioTrack_IHandler()
        {
            if (cb_selectAudioTrack_I == null)
            {
                cb_selectAudioTrack_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SelectAudioTrack_I));
            }

            return cb_selectAudioTrack_I;
        }

        private static int n_SelectAudioTrack_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SelectAudioTrack(index);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards an int index to selectAudioTrack; the index is not checked against StreamCount
        /// here.
        /// </summary>
        [global::Android.Runtime.Register("selectAudioTrack", "(I)I", "GetSelectAudioTrack_IHandler")]
        public virtual unsafe int SelectAudioTrack(int index)
        {
            const string __id = "selectAudioTrack.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(index);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_selectInternalSubtitle_I;
#pragma warning disable 0169
        static Delegate GetSelectInternalSubtitle_IHandler()
        {
            if (cb_selectInternalSubtitle_I == null)
            {
                cb_selectInternalSubtitle_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SelectInternalSubtitle_I));
            }

            return cb_selectInternalSubtitle_I;
        }

        private static int n_SelectInternalSubtitle_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SelectInternalSubtitle(index);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards an int index to selectInternalSubtitle, unchecked on the managed side.
        /// </summary>
        [global::Android.Runtime.Register("selectInternalSubtitle", "(I)I", "GetSelectInternalSubtitle_IHandler")]
        public virtual unsafe int SelectInternalSubtitle(int index)
        {
            const string __id = "selectInternalSubtitle.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(index);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_setAudioDualMonoMode_I;
#pragma warning disable 0169
        static Delegate GetSetAudioDualMonoMode_IHandler()
        {
            if (cb_setAudioDualMonoMode_I == null)
            {
                cb_setAudioDualMonoMode_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SetAudioDualMonoMode_I));
            }

            return cb_setAudioDualMonoMode_I;
        }

        private static int n_SetAudioDualMonoMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SetAudioDualMonoMode(mode);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards an int mode to setAudioDualMonoMode; the meaning of each value is defined by
        /// the Java side.
        /// </summary>
        [global::Android.Runtime.Register("setAudioDualMonoMode", "(I)I", "GetSetAudioDualMonoMode_IHandler")]
        public virtual unsafe int SetAudioDualMonoMode(int mode)
        {
            const string __id = "setAudioDualMonoMode.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(mode);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_setAudioPitch_I;
#pragma warning disable 0169
        static Delegate GetSetAudioPitch_IHandler()
        {
            if (cb_setAudioPitch_I == null)
            {
                cb_setAudioPitch_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SetAudioPitch_I));
            }

            return cb_setAudioPitch_I;
        }

        private static int n_SetAudioPitch_I(IntPtr jnienv, IntPtr native__this, int pitch)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SetAudioPitch(pitch);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards an int pitch to setAudioPitch with no scaling or range check.
        /// </summary>
        [global::Android.Runtime.Register("setAudioPitch", "(I)I", "GetSetAudioPitch_IHandler")]
        public virtual unsafe int SetAudioPitch(int pitch)
        {
            const string __id = "setAudioPitch.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(pitch);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_setExternalSubtitle_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetExternalSubtitle_Ljava_lang_String_Handler()
        {
            if (cb_setExternalSubtitle_Ljava_lang_String_ == null)
            {
                cb_setExternalSubtitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_SetExternalSubtitle_Ljava_lang_String_));
            }

            return cb_setExternalSubtitle_Ljava_lang_String_;
        }

        private static int n_SetExternalSubtitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var url = global::Android.Runtime.JNIEnv.GetString(native_url, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.SetExternalSubtitle(url);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a subtitle URL string to setExternalSubtitle; the temporary Java string is deleted
        /// in finally.
        /// </summary>
        [global::Android.Runtime.Register("setExternalSubtitle", "(Ljava/lang/String;)I", "GetSetExternalSubtitle_Ljava_lang_String_Handler")]
        public virtual unsafe int SetExternalSubtitle(string? url)
        {
            const string __id = "setExternalSubtitle.(Ljava/lang/String;)I";
            var native_url = global::Android.Runtime.JNIEnv.NewString(url);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_url);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_url);
            }
        }

        static Delegate? cb_setLoopCount_I;
#pragma warning disable 0169
        static Delegate GetSetLoopCount_IHandler()
        {
            if (cb_setLoopCount_I == null)
            {
                cb_setLoopCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SetLoopCount_I));
            }

            return cb_setLoopCount_I;
        }

        private static int n_SetLoopCount_I(IntPtr jnienv, IntPtr native__this, int loopCount)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SetLoopCount(loopCount);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards an int loop count to setLoopCount as given.
        /// </summary>
        [global::Android.Runtime.Register("setLoopCount", "(I)I", "GetSetLoopCount_IHandler")]
        public virtual unsafe int SetLoopCount(int loopCount)
        {
            const string __id = "setLoopCount.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(loopCount);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_setPlaybackSpeed_I;
#pragma warning disable 0169
        static Delegate GetSetPlaybackSpeed_IHandler()
        {
            if (cb_setPlaybackSpeed_I == null)
            {
                cb_setPlaybackSpeed_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SetPlaybackSpeed_I));
            }

            return cb_setPlaybackSpeed_I;
        }

        private static int n_SetPlaybackSpeed_I(IntPtr jnienv, IntPtr native__this, int speed)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SetPlaybackSpeed(speed);
        }
#pragma warning restore 0169

        /// <summary>
        /// speed crosses as an int; no scaling or checking is applied here.
        /// </summary>
        [global::Android.Runtime.Register("setPlaybackSpeed", "(I)I", "GetSetPlaybackSpeed_IHandler")]
        public virtual unsafe int SetPlaybackSpeed(int speed)
        {
            const string __id = "setPlaybackSpeed.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(speed);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_setPlayerOption_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetSetPlayerOption_Ljava_lang_String_IHandler()
        {
            if (cb_setPlayerOption_Ljava_lang_String_I == null)
            {
                cb_setPlayerOption_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_SetPlayerOption_Ljava_lang_String_I));
            }

            return cb_setPlayerOption_Ljava_lang_String_I;
        }

        private static int n_SetPlayerOption_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.SetPlayerOption(key, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sets an option with a string key and an int value, "(Ljava/lang/String;I)I"; only the
        /// key needs a temporary Java string.
        /// </summary>
        [global::Android.Runtime.Register("setPlayerOption", "(Ljava/lang/String;I)I", "GetSetPlayerOption_Ljava_lang_String_IHandler")]
        public virtual unsafe int SetPlayerOption(string? key, int value)
        {
            const string __id = "setPlayerOption.(Ljava/lang/String;I)I";
            var native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_key);
                __args[1] = new JniArgumentValue(value);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        static Delegate? cb_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPlayerOptionString_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_ == null)
            {
                cb_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_I(n_SetPlayerOptionString_Ljava_lang_String_Ljava_lang_String_));
            }

            return cb_setPlayerOptionString_Ljava_lang_String_Ljava_lang_String_;
        }

        private static int n_SetPlayerOptionString_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var value = global::Android.Runtime.JNIEnv.GetString(native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.SetPlayerOptionString(key, value);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sets an option where both key and value are strings,
        /// "(Ljava/lang/String;Ljava/lang/String;)I".
        /// </summary>
        [global::Android.Runtime.Register("setPlayerOptionString", "(Ljava/lang/String;Ljava/lang/String;)I", "GetSetPlayerOptionString_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe int SetPlayerOptionString(string? key, string? value)
        {
            const string __id = "setPlayerOptionString.(Ljava/lang/String;Ljava/lang/String;)I";
            // Both strings are created before the try block, each as its own local reference.
            var native_key = global::Android.Runtime.JNIEnv.NewString(key);
            var native_value = global::Android.Runtime.JNIEnv.NewString(value);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_key);
                __args[1] = new JniArgumentValue(native_value);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Each temporary reference is deleted separately; the order of the two deletions
                // does not matter.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
            }
        }

        static Delegate? cb_setRenderMode_I;
#pragma warning disable 0169
        static Delegate GetSetRenderMode_IHandler()
        {
            if (cb_setRenderMode_I == null)
            {
                cb_setRenderMode_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SetRenderMode_I));
            }

            return cb_setRenderMode_I;
        }

        private static int n_SetRenderMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SetRenderMode(mode);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("setRenderMode", "(I)I", "GetSetRenderMode_IHandler")]
        public virtual unsafe int SetRenderMode(int mode)
        {
            const string __id = "setRenderMode.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(mode);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_;
#pragma warning disable 0169
        static Delegate GetSetSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_Handler()
        {
            if (cb_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_ == null)
            {
                cb_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_SetSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_));
            }

            return cb_setSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_;
        }

        private static int n_SetSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_(IntPtr jnienv, IntPtr native__this, IntPtr native_spatialAudioParams)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // SpatialAudioParams is named without a namespace, unlike the other parameter types,
            // so it resolves from the enclosing namespace or the using directives.
            var spatialAudioParams = global::Java.Lang.Object.GetObject<SpatialAudioParams>(native_spatialAudioParams, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SetSpatialAudioParams(spatialAudioParams);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a SpatialAudioParams object to Java by handle; its fields are read by Java, not
        /// copied here.
        /// </summary>
        [global::Android.Runtime.Register("setSpatialAudioParams", "(Lio/agora/rtc2/SpatialAudioParams;)I", "GetSetSpatialAudioParams_Lio_agora_rtc2_SpatialAudioParams_Handler")]
        public virtual unsafe int SetSpatialAudioParams(SpatialAudioParams? spatialAudioParams)
        {
            const string __id = "setSpatialAudioParams.(Lio/agora/rtc2/SpatialAudioParams;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // The handle is read directly from the parameter; a null value sends a zero
                // handle.
                __args[0] = new JniArgumentValue((spatialAudioParams == null) ? IntPtr.Zero : spatialAudioParams.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(spatialAudioParams);
            }
        }

        static Delegate? cb_setView_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetSetView_Landroid_view_View_Handler()
        {
            if (cb_setView_Landroid_view_View_ == null)
            {
                cb_setView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_SetView_Landroid_view_View_));
            }

            return cb_setView_Landroid_view_View_;
        }

        private static int n_SetView_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_videoView)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The View arrives as a borrowed reference and is wrapped without deleting it.
            var videoView = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_videoView, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SetView(videoView);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the Java View behind the managed wrapper to setView, so Java works on the same
        /// view object rather than a copy.
        /// </summary>
        [global::Android.Runtime.Register("setView", "(Landroid/view/View;)I", "GetSetView_Landroid_view_View_Handler")]
        public virtual unsafe int SetView(global::Android.Views.View? videoView)
        {
            const string __id = "setView.(Landroid/view/View;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)videoView).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(videoView);
            }
        }

        static Delegate? cb_stop;
#pragma warning disable 0169
        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
            {
                cb_stop = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_Stop));
            }

            return cb_stop;
        }

        private static int n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.Stop();
        }
#pragma warning restore 0169

        /// <summary>
        /// No-argument forward to stop "()I", returning Java's int unchanged.
        /// </summary>
        [global::Android.Runtime.Register("stop", "()I", "GetStopHandler")]
        public virtual unsafe int Stop()
        {
            const string __id = "stop.()I";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_switchAgoraCDNLineByIndex_I;
#pragma warning disable 0169
        static Delegate GetSwitchAgoraCDNLineByIndex_IHandler()
        {
            if (cb_switchAgoraCDNLineByIndex_I == null)
            {
                cb_switchAgoraCDNLineByIndex_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_I(n_SwitchAgoraCDNLineByIndex_I));
            }

            return cb_switchAgoraCDNLineByIndex_I;
        }

        private static int n_SwitchAgoraCDNLineByIndex_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.SwitchAgoraCDNLineByIndex(index);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards an int index to switchAgoraCDNLineByIndex; AgoraCDNLineCount gives the matching
        /// count, but no check against it is made here.
        /// </summary>
        [global::Android.Runtime.Register("switchAgoraCDNLineByIndex", "(I)I", "GetSwitchAgoraCDNLineByIndex_IHandler")]
        public virtual unsafe int SwitchAgoraCDNLineByIndex(int index)
        {
            const string __id = "switchAgoraCDNLineByIndex.(I)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(index);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
            }
        }

        static Delegate? cb_switchAgoraCDNSrc_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetSwitchAgoraCDNSrc_Ljava_lang_String_ZHandler()
        {
            if (cb_switchAgoraCDNSrc_Ljava_lang_String_Z == null)
            {
                cb_switchAgoraCDNSrc_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_I(n_SwitchAgoraCDNSrc_Ljava_lang_String_Z));
            }

            return cb_switchAgoraCDNSrc_Ljava_lang_String_Z;
        }

        private static int n_SwitchAgoraCDNSrc_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_src, bool syncPts)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var src = global::Android.Runtime.JNIEnv.GetString(native_src, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.SwitchAgoraCDNSrc(src, syncPts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same "(Ljava/lang/String;Z)I" signature as SwitchSrc; the two differ only in the Java
        /// method they call.
        /// </summary>
        [global::Android.Runtime.Register("switchAgoraCDNSrc", "(Ljava/lang/String;Z)I", "GetSwitchAgoraCDNSrc_Ljava_lang_String_ZHandler")]
        public virtual unsafe int SwitchAgoraCDNSrc(string? src, bool syncPts)
        {
            const string __id = "switchAgoraCDNSrc.(Ljava/lang/String;Z)I";
            var native_src = global::Android.Runtime.JNIEnv.NewString(src);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_src);
                // syncPts is stored as a JNI boolean in slot 1, after the string in slot 0.
                __args[1] = new JniArgumentValue(syncPts);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
            }
        }

        static Delegate? cb_switchSrc_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetSwitchSrc_Ljava_lang_String_ZHandler()
        {
            if (cb_switchSrc_Ljava_lang_String_Z == null)
            {
                cb_switchSrc_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_I(n_SwitchSrc_Ljava_lang_String_Z));
            }

            return cb_switchSrc_Ljava_lang_String_Z;
        }

        private static int n_SwitchSrc_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_src, bool syncPts)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var src = global::Android.Runtime.JNIEnv.GetString(native_src, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.SwitchSrc(src, syncPts);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a source string and a boolean to switchSrc; the temporary Java string is deleted
        /// in finally.
        /// </summary>
        [global::Android.Runtime.Register("switchSrc", "(Ljava/lang/String;Z)I", "GetSwitchSrc_Ljava_lang_String_ZHandler")]
        public virtual unsafe int SwitchSrc(string? src, bool syncPts)
        {
            const string __id = "switchSrc.(Ljava/lang/String;Z)I";
            var native_src = global::Android.Runtime.JNIEnv.NewString(src);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_src);
                __args[1] = new JniArgumentValue(syncPts);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
            }
        }

        static Delegate? cb_takeScreenshot_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetTakeScreenshot_Ljava_lang_String_Handler()
        {
            if (cb_takeScreenshot_Ljava_lang_String_ == null)
            {
                cb_takeScreenshot_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_TakeScreenshot_Ljava_lang_String_));
            }

            return cb_takeScreenshot_Ljava_lang_String_;
        }

        private static int n_TakeScreenshot_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_filename)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var filename = global::Android.Runtime.JNIEnv.GetString(native_filename, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.TakeScreenshot(filename);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a file name string to takeScreenshot; the path is passed as given, with no checks
        /// on the managed side.
        /// </summary>
        [global::Android.Runtime.Register("takeScreenshot", "(Ljava/lang/String;)I", "GetTakeScreenshot_Ljava_lang_String_Handler")]
        public virtual unsafe int TakeScreenshot(string? filename)
        {
            const string __id = "takeScreenshot.(Ljava/lang/String;)I";
            var native_filename = global::Android.Runtime.JNIEnv.NewString(filename);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_filename);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_filename);
            }
        }

        static Delegate? cb_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;
#pragma warning disable 0169
        static Delegate GetUnRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_Handler()
        {
            if (cb_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ == null)
            {
                cb_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_UnRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_));
            }

            return cb_unRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_;
        }

        private static int n_UnRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_playerObserver)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var playerObserver = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver>(native_playerObserver, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.UnRegisterPlayerObserver(playerObserver);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the observer's handle to unRegisterPlayerObserver; a null observer sends a zero
        /// handle.
        /// </summary>
        [global::Android.Runtime.Register("unRegisterPlayerObserver", "(Lio/agora/mediaplayer/IMediaPlayerObserver;)I", "GetUnRegisterPlayerObserver_Lio_agora_mediaplayer_IMediaPlayerObserver_Handler")]
        public virtual unsafe int UnRegisterPlayerObserver(global::JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayerObserver? playerObserver)
        {
            const string __id = "unRegisterPlayerObserver.(Lio/agora/mediaplayer/IMediaPlayerObserver;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)playerObserver) == null ? IntPtr.Zero : ((global::Java.Lang.Object)playerObserver).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(playerObserver);
            }
        }

        static Delegate? cb_unloadSrc_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetUnloadSrc_Ljava_lang_String_Handler()
        {
            if (cb_unloadSrc_Ljava_lang_String_ == null)
            {
                cb_unloadSrc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_UnloadSrc_Ljava_lang_String_));
            }

            return cb_unloadSrc_Ljava_lang_String_;
        }

        private static int n_UnloadSrc_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_src)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var src = global::Android.Runtime.JNIEnv.GetString(native_src, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.UnloadSrc(src);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends a source string to unloadSrc and deletes the temporary Java string afterwards.
        /// </summary>
        [global::Android.Runtime.Register("unloadSrc", "(Ljava/lang/String;)I", "GetUnloadSrc_Ljava_lang_String_Handler")]
        public virtual unsafe int UnloadSrc(string? src)
        {
            const string __id = "unloadSrc.(Ljava/lang/String;)I";
            var native_src = global::Android.Runtime.JNIEnv.NewString(src);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_src);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_src);
            }
        }

        static Delegate? cb_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
#pragma warning disable 0169
        static Delegate GetUnregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler()
        {
            if (cb_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ == null)
            {
                cb_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_UnregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_));
            }

            return cb_unregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_;
        }

        private static int n_UnregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
        {
            var __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Internal.MediaPlayerImpl>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var observer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver>(native_observer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.UnregisterMediaPlayerAudioSpectrumObserver(observer);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the spectrum observer's handle to unregisterMediaPlayerAudioSpectrumObserver, the
        /// counterpart of RegisterMediaPlayerAudioSpectrumObserver.
        /// </summary>
        [global::Android.Runtime.Register("unregisterMediaPlayerAudioSpectrumObserver", "(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I", "GetUnregisterMediaPlayerAudioSpectrumObserver_Lio_agora_rtc2_audio_IAudioSpectrumObserver_Handler")]
        public virtual unsafe int UnregisterMediaPlayerAudioSpectrumObserver(global::JalraLia.Xamarin.Android.Audio.IAudioSpectrumObserver? observer)
        {
            const string __id = "unregisterMediaPlayerAudioSpectrumObserver.(Lio/agora/rtc2/audio/IAudioSpectrumObserver;)I";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)observer) == null ? IntPtr.Zero : ((global::Java.Lang.Object)observer).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(observer);
            }
        }

        /// <summary>
        /// Single table for this type, tying the JNI class name to typeof(MediaPlayerImpl); every
        /// __id key is resolved against this Java class, so a key naming a method that class lacks
        /// fails at its first call with a lookup error.
        /// </summary>
        private static  readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/rtc2/internal/MediaPlayerImpl", typeof (MediaPlayerImpl));
    }
}
