/*
 * Makes a Java enum of media player preload events usable from C# as a sealed wrapper class. Each
 * preload event is a static property that reads its Java static field through JNI each time. The
 * shared _members table ties the Java class to this managed type and resolves each member from an
 * id of name and JNI descriptor. Static calls convert ints to constants and constants to ints, and
 * also look constants up by name or list them all. Each Java local reference returned is handed to
 * the wrapper or array built around it.
 */
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
	public partial class Constants
    {
		// Disable XA4212: Type 'Constants.MediaPlayerPreloadEvent' implements 'IJavaObject'. Store the reference in a field of type JniObjectReference instead.
#pragma warning disable XA4212
        [global::Android.Runtime.RegisterAttribute("io/agora/mediaplayer/Constants$MediaPlayerPreloadEvent", DoNotGenerateAcw = true)]
		public sealed partial class MediaPlayerPreloadEvent : global::Java.Lang.Enum
#pragma warning restore XA4212
        {

            /// <summary>
            /// The Java field PLAYER_PRELOAD_EVENT_BEGIN appears here in Pascal case as
            /// PlayerPreloadEventBegin; the attribute keeps the Java form.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_PRELOAD_EVENT_BEGIN")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent PlayerPreloadEventBegin
            {
                get
                {
                    // The id after the dot is this enum's own JNI descriptor. Each read is a fresh
                    // JNI field access, and TransferLocalRef gives the local reference to the
                    // wrapper.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent>(_members.StaticFields.GetObjectValue("PLAYER_PRELOAD_EVENT_BEGIN.Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_PRELOAD_EVENT_COMPLETE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent PlayerPreloadEventComplete
            {
                get
                {
                    // The three preload constants are ordered BEGIN, COMPLETE, ERROR by name. That
                    // order need not be the Java declaration order, which Values() reflects.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent>(_members.StaticFields.GetObjectValue("PLAYER_PRELOAD_EVENT_COMPLETE.Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_PRELOAD_EVENT_ERROR")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent PlayerPreloadEventError
            {
                get
                {
                    // If the Java field were null, GetObject would return null for the zero
                    // handle.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent>(_members.StaticFields.GetObjectValue("PLAYER_PRELOAD_EVENT_ERROR.Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
            /// Gives base-class code the shared table, so members resolve on this enum's Java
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
            /// This and ThresholdType pass the class handle and managed type from _members to the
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
            /// Wraps an existing Java reference under the given ownership rule. Being internal, it
            /// is not callable from outside this assembly.
            /// </summary>
            internal MediaPlayerPreloadEvent(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// The static initializer builds this once, and every property and method in the type
            /// goes through it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("io/agora/mediaplayer/Constants$MediaPlayerPreloadEvent", typeof(MediaPlayerPreloadEvent));

            [global::Android.Runtime.Register("fromNativeIndex", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent FromNativeIndex(int nativeIndex)
            {
                // (I)L…; takes one int and returns this enum type. The int needs no cleanup, so no
                // try/finally surrounds the call.
                const string __id = "fromNativeIndex.(I)Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(nativeIndex);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The Java side decides which constant an index maps to. A null result becomes
                // null here.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getTypeByValue", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent GetTypeByValue(int value)
            {
                // Calls the Java method getTypeByValue, which shares its name with the metadata
                // enum's method but belongs to this class. Whether it reverses GetValue is decided
                // in Java.
                const string __id = "getTypeByValue.(I)Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The returned local reference passes to the wrapper through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getValue", "(Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;)I", "")]
            public static unsafe int GetValue(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent type)
            {
                const string __id = "getValue.(Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;)I";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null type goes to Java as a zero handle, and the Java method decides the
                    // outcome.
                    __args[0] = new global::Java.Interop.JniArgumentValue((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                    // An int result brings back no reference, so there is nothing to release.
                    var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                    return __rm;
                }
                finally
                {
                    // Keeps the managed wrapper alive until the JNI call returns, so its handle
                    // stays valid.
                    global::System.GC.KeepAlive(type);
                }
            }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;";
                // The Java string is a local reference that finally deletes on both the success
                // path and the throw path.
                var native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // Needs the exact Java name, for example "PLAYER_PRELOAD_EVENT_ERROR". An
                    // unknown name makes Java throw, and the exception reaches the caller.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent[] Values()
            {
                const string __id = "values.()[Lio/agora/mediaplayer/Constants$MediaPlayerPreloadEvent;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetArray fills a new managed array from the Java array, in declaration
                    // order, and takes over the array's local reference.
                    return (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerPreloadEvent));
                }
                finally
                {
                }
            }
        }
    }
}
