/*
 * Makes a Java enum of media player event kinds usable from C# as a sealed wrapper class. Each
 * static property fetches its Java static field through JNI every time it is read, and nothing is
 * cached. The shared _members table links the Java class to this type and resolves each member by
 * an id string of name and JNI descriptor. Static methods turn an int into a constant, by native
 * index or by value, and GetValue turns a constant back into an int. ValueOf and Values look
 * constants up by name or list them all. Every returned local reference is taken over by the
 * wrapper or array that GetObject or GetArray build.
 */
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
	public partial class Constants
    {
		// Disable XA4212: Type 'Constants.MediaPlayerEvent' implements 'IJavaObject'. Store the reference in a field of type JniObjectReference instead.
#pragma warning disable XA4212
        [global::Android.Runtime.RegisterAttribute("io/agora/mediaplayer/Constants$MediaPlayerEvent", DoNotGenerateAcw = true)]
		public sealed partial class MediaPlayerEvent : global::Java.Lang.Enum
#pragma warning restore XA4212
        {

            /// <summary>
            /// The Java field PLAYER_EVENT_AUDIO_TRACK_CHANGED appears here as
            /// PlayerEventAudioTrackChanged: the underscores are dropped and each word starts with
            /// a capital letter.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_AUDIO_TRACK_CHANGED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventAudioTrackChanged
            {
                get
                {
                    // The part of the id after the dot is the JNI descriptor of the enum's own
                    // class, since each constant is a static field of its own type.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_AUDIO_TRACK_CHANGED.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_BUFFER_LOW")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventBufferLow
            {
                get
                {
                    // Each read goes to Java again, so reading this property in a tight loop makes
                    // one JNI call per read.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_BUFFER_LOW.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_BUFFER_RECOVER")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventBufferRecover
            {
                get
                {
                    // BUFFER_LOW and BUFFER_RECOVER are separate Java fields; L sorts before R, so
                    // LOW comes first here.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_BUFFER_RECOVER.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_FIRST_DISPLAYED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventFirstDisplayed
            {
                get
                {
                    // TransferLocalRef lets the wrapper own the local reference that the field
                    // read produced.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_FIRST_DISPLAYED.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_FREEZE_START")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventFreezeStart
            {
                get
                {
                    // FREEZE_START and FREEZE_STOP differ only after "ST"; 'A' sorts before 'O',
                    // so START comes first.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_FREEZE_START.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_FREEZE_STOP")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventFreezeStop
            {
                get
                {
                    // If the field held null, GetObject would return null for the zero handle
                    // rather than a wrapper.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_FREEZE_STOP.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The two REACH_CACHE_FILE_MAX fields differ only in their last word, COUNT or SIZE,
            /// and are two separate constants.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_REACH_CACHE_FILE_MAX_COUNT")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventReachCacheFileMaxCount
            {
                get
                {
                    // The long Java name has to match in both the attribute and the id string for
                    // the lookup to succeed at run time.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_REACH_CACHE_FILE_MAX_COUNT.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_REACH_CACHE_FILE_MAX_SIZE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventReachCacheFileMaxSize
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_REACH_CACHE_FILE_MAX_SIZE.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// SEEK_BEGIN, SEEK_COMPLETE and SEEK_ERROR are three separate fields, ordered here by
            /// name (B, C, E). That order need not be the Java declaration order.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_SEEK_BEGIN")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventSeekBegin
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_SEEK_BEGIN.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_SEEK_COMPLETE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventSeekComplete
            {
                get
                {
                    // Static access needs no instance. The first member touched runs the type
                    // initializer that builds _members.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_SEEK_COMPLETE.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_SEEK_ERROR")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventSeekError
            {
                get
                {
                    // Like every constant here, this resolves through the single shared _members
                    // table.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_SEEK_ERROR.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// SWITCH_BEGIN, SWITCH_COMPLETE and SWITCH_ERROR repeat the B, C, E name order of the
            /// SEEK group.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_SWITCH_BEGIN")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventSwitchBegin
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_SWITCH_BEGIN.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_SWITCH_COMPLETE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventSwitchComplete
            {
                get
                {
                    // The int code of this constant comes from GetValue, not from the
                    // Java.Lang.Enum ordinal; the two need not agree.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_SWITCH_COMPLETE.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_SWITCH_ERROR")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventSwitchError
            {
                get
                {
                    // A rename on the Java side must change both this id string and the attribute
                    // above.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_SWITCH_ERROR.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The TRY_OPEN fields are ordered FAILED, START, SUCCEED by name, because F comes
            /// before S and "STA" comes before "SUC".
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_TRY_OPEN_FAILED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventTryOpenFailed
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_TRY_OPEN_FAILED.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_TRY_OPEN_START")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventTryOpenStart
            {
                get
                {
                    // The result comes from the Java static field through GetObjectValue and is
                    // wrapped with TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_TRY_OPEN_START.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_TRY_OPEN_SUCCEED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventTryOpenSucceed
            {
                get
                {
                    // SUCCEED sorts after START because 'U' comes after 'T'.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_TRY_OPEN_SUCCEED.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// UNKNOWN is the last constant in name order and is read the same way as the others.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_EVENT_UNKNOWN")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent PlayerEventUnknown
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(_members.StaticFields.GetObjectValue("PLAYER_EVENT_UNKNOWN.Lio/agora/mediaplayer/Constants$MediaPlayerEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Hides the inherited class_ref with this nested enum's JNI class handle, taken from
            /// _members.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives base-class code the shared table, so it resolves members against this enum's
            /// Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }


            /// <summary>
            /// This and ThresholdType give the Java.Lang.Object base the class handle and managed
            /// type from _members.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override nint ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java reference that already exists, and transfer decides who owns it. The
            /// constructor is internal, so outside callers get instances from the static members.
            /// </summary>
            internal MediaPlayerEvent(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// The static initializer builds this once and shares it across every accessor in the
            /// type. It pairs the Java class name with typeof(MediaPlayerEvent).
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("io/agora/mediaplayer/Constants$MediaPlayerEvent", typeof(MediaPlayerEvent));

            [global::Android.Runtime.Register("fromNativeIndex", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerEvent;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent FromNativeIndex(int nativeIndex)
            {
                // The signature (I)L…; takes one int and returns this enum type. An int needs no
                // cleanup, so there is no try/finally.
                const string __id = "fromNativeIndex.(I)Lio/agora/mediaplayer/Constants$MediaPlayerEvent;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(nativeIndex);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Which constant an index maps to is decided in Java. A null result becomes null
                // here.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getEventByValue", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerEvent;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent GetEventByValue(int value)
            {
                // Calls the Java getEventByValue, which takes the same int-to-constant shape as
                // FromNativeIndex but is a different method. Whether it returns what GetValue
                // produced is settled on the Java side.
                const string __id = "getEventByValue.(I)Lio/agora/mediaplayer/Constants$MediaPlayerEvent;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The returned local reference is handed to the wrapper through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getValue", "(Lio/agora/mediaplayer/Constants$MediaPlayerEvent;)I", "")]
            public static unsafe int GetValue(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent type)
            {
                const string __id = "getValue.(Lio/agora/mediaplayer/Constants$MediaPlayerEvent;)I";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null type is sent as a zero handle; the Java method decides what to do
                    // with it.
                    __args[0] = new global::Java.Interop.JniArgumentValue((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                    // The int comes straight back from InvokeInt32Method, so there is no reference
                    // to release.
                    var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                    return __rm;
                }
                finally
                {
                    // Keeps the wrapper reachable until the JNI call finishes, so its handle is
                    // not released in the middle of the call.
                    global::System.GC.KeepAlive(type);
                }
            }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerEvent;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerEvent;";
                // The Java string is a local reference owned here and deleted in finally, whether
                // the call returns or throws.
                var native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // Java enum valueOf matches exact constant names, for example
                    // "PLAYER_EVENT_SEEK_BEGIN". An unknown name makes Java throw, and the
                    // exception reaches the caller.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lio/agora/mediaplayer/Constants$MediaPlayerEvent;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent[] Values()
            {
                const string __id = "values.()[Lio/agora/mediaplayer/Constants$MediaPlayerEvent;";
                try
                {
                    // values has no parameters, so null replaces the argument buffer.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetArray copies the Java array into a new managed array and takes over the
                    // Java array's local reference. The entries follow the Java declaration order.
                    return (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerEvent));
                }
                finally
                {
                }
            }
        }
    }
}
