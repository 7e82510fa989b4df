/*
 * Makes a Java enum of media player states usable from C# as a sealed wrapper class. Each state is
 * a static property that reads its Java static field over JNI on every access. The shared _members
 * table links the Java class to this type and resolves fields and methods by name-plus-descriptor
 * ids. Static methods map ints to states (by native index or by value), states to ints (GetValue),
 * names to states (ValueOf), and list every state (Values). Java local references in results are
 * handed to the wrappers or arrays built from them, so callers release nothing.
 */
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
	public partial class Constants
    {
		// Disable XA4212: Type 'Constants.MediaPlayerState' implements 'IJavaObject'. Store the reference in a field of type JniObjectReference instead.
#pragma warning disable XA4212
        [global::Android.Runtime.RegisterAttribute("io/agora/mediaplayer/Constants$MediaPlayerState", DoNotGenerateAcw = true)]
		public sealed partial class MediaPlayerState : global::Java.Lang.Enum
#pragma warning restore XA4212
        {

            /// <summary>
            /// The attribute keeps the Java name and the property uses Pascal case, so
            /// PLAYER_STATE_DO_NOTHING_INTERNAL becomes PlayerStateDoNothingInternal.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_DO_NOTHING_INTERNAL")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateDoNothingInternal
            {
                get
                {
                    // The id joins the field name and, after a dot, this enum's own JNI
                    // descriptor. Each read is a new JNI call, and nothing is cached.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_DO_NOTHING_INTERNAL.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_FAILED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateFailed
            {
                get
                {
                    // TransferLocalRef gives the wrapper the local reference from the field read,
                    // so the getter never deletes it.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_FAILED.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_GETTING_INTERNAL")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateGettingInternal
            {
                get
                {
                    // Names ending in _INTERNAL are ordinary public fields here and are read
                    // exactly like the others.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_GETTING_INTERNAL.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_IDLE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateIdle
            {
                get
                {
                    // The properties are ordered by name, so IDLE follows GETTING_INTERNAL.
                    // Values() gives the Java declaration order instead.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_IDLE.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_NONE_INTERNAL")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateNoneInternal
            {
                get
                {
                    // A null field would come back as null, because GetObject maps a zero handle
                    // to null.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_NONE_INTERNAL.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_OPENING")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateOpening
            {
                get
                {
                    // OPENING sorts before OPEN_COMPLETED because 'I' (0x49) comes before '_'
                    // (0x5F).
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_OPENING.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_OPEN_COMPLETED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateOpenCompleted
            {
                get
                {
                    // The int code of a state comes from GetValue below, not from the
                    // Java.Lang.Enum ordinal; the two need not be equal.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_OPEN_COMPLETED.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_PAUSED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStatePaused
            {
                get
                {
                    // PAUSED sorts before PAUSING_INTERNAL because 'E' comes before 'I'.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_PAUSED.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_PAUSING_INTERNAL")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStatePausingInternal
            {
                get
                {
                    // A rename on the Java side means changing both this id string and the
                    // attribute, or the read fails at run time.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_PAUSING_INTERNAL.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_PLAYBACK_ALL_LOOPS_COMPLETED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStatePlaybackAllLoopsCompleted
            {
                get
                {
                    // PLAYBACK_ALL_LOOPS_COMPLETED and PLAYBACK_COMPLETED are separate constants;
                    // the longer name sorts first because 'A' comes before 'C'.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_PLAYBACK_ALL_LOOPS_COMPLETED.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_PLAYBACK_COMPLETED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStatePlaybackCompleted
            {
                get
                {
                    // This is the second of the two PLAYBACK fields and is looked up through the
                    // same shared _members table.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_PLAYBACK_COMPLETED.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_PLAYING")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStatePlaying
            {
                get
                {
                    // PLAYING sorts after PLAYBACK because 'I' comes after 'B'.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_PLAYING.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_SEEKING_INTERNAL")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateSeekingInternal
            {
                get
                {
                    // The property is static, so no instance is needed. The first member touched
                    // runs the type initializer that builds _members.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_SEEKING_INTERNAL.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_SET_TRACK_INTERNAL")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateSetTrackInternal
            {
                get
                {
                    // SET_TRACK_INTERNAL is read like every other constant, with a new JNI field
                    // access each time.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_SET_TRACK_INTERNAL.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_STOPPED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateStopped
            {
                get
                {
                    // STOPPED sorts before STOPPING_INTERNAL because 'E' comes before 'I'.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_STOPPED.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_STOPPING_INTERNAL")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateStoppingInternal
            {
                get
                {
                    // As with the other wrappers, the result holds the handed-over local
                    // reference.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_STOPPING_INTERNAL.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_STATE_UNKNOWN")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState PlayerStateUnknown
            {
                get
                {
                    // UNKNOWN is the last name in ASCII order, after every name that starts with
                    // S.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(_members.StaticFields.GetObjectValue("PLAYER_STATE_UNKNOWN.Lio/agora/mediaplayer/Constants$MediaPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Hides the inherited class_ref with the JNI class handle of this nested enum, taken
            /// from _members.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives base-class code the shared table, so members resolve against this enum's Java
            /// class.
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
            /// This and ThresholdType report the class handle and managed type from _members to the
            /// Java.Lang.Object base.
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
            /// Wraps an existing Java reference, with transfer deciding ownership. It is internal,
            /// so outside callers rely on the static members for instances.
            /// </summary>
            internal MediaPlayerState(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// The static initializer builds this once, and every member in the type uses it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("io/agora/mediaplayer/Constants$MediaPlayerState", typeof(MediaPlayerState));

            [global::Android.Runtime.Register("fromNativeIndex", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerState;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState FromNativeIndex(int nativeIndex)
            {
                // (I)L…; means one int argument and this enum type as the result. An int needs no
                // cleanup, so there is no try/finally.
                const string __id = "fromNativeIndex.(I)Lio/agora/mediaplayer/Constants$MediaPlayerState;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(nativeIndex);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Java decides which state an index maps to. A zero handle from Java becomes null.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getStateByValue", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerState;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState GetStateByValue(int value)
            {
                // Calls the Java getStateByValue, a different method from fromNativeIndex with the
                // same signature. Whether it reverses GetValue is decided in Java.
                const string __id = "getStateByValue.(I)Lio/agora/mediaplayer/Constants$MediaPlayerState;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The local reference returned from Java passes to the wrapper through
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getValue", "(Lio/agora/mediaplayer/Constants$MediaPlayerState;)I", "")]
            public static unsafe int GetValue(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState type)
            {
                const string __id = "getValue.(Lio/agora/mediaplayer/Constants$MediaPlayerState;)I";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null type goes to Java as a zero handle, and the Java method decides how
                    // to respond.
                    __args[0] = new global::Java.Interop.JniArgumentValue((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                    // The int result carries no reference, so nothing needs releasing.
                    var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                    return __rm;
                }
                finally
                {
                    // Keeps the wrapper reachable until the call ends, so its handle is still
                    // valid while Java uses it.
                    global::System.GC.KeepAlive(type);
                }
            }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerState;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerState;";
                // The local string reference made here is deleted in finally, whether valueOf
                // succeeds or throws.
                var native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // Needs the exact Java name, for example "PLAYER_STATE_PLAYING". An unknown
                    // name makes Java throw, and the exception reaches the caller.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lio/agora/mediaplayer/Constants$MediaPlayerState;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState[] Values()
            {
                const string __id = "values.()[Lio/agora/mediaplayer/Constants$MediaPlayerState;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // Copies the Java array into a new managed array, keeping Java declaration
                    // order, and takes over the array's local reference.
                    return (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerState));
                }
                finally
                {
                }
            }
        }
    }
}
