/*
 * Makes a Java enum of media player error codes usable from C# as a sealed wrapper class. Each
 * code is a static property that fetches its Java static field through JNI on every read. The
 * shared _members table binds the Java class to this type and serves every lookup, each keyed by a
 * name-plus-descriptor id string. Besides name lookup and listing, three static calls convert
 * between constants and ints: one by native index, one by value, and GetValue in the other
 * direction. Returned local references are taken over by GetObject or GetArray, so none is left
 * for the caller to free.
 */
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
	public partial class Constants
    {
		// Disable XA4212: Type 'Constants.MediaPlayerError' implements 'IJavaObject'. Store the reference in a field of type JniObjectReference instead.
#pragma warning disable XA4212
        [global::Android.Runtime.RegisterAttribute("io/agora/mediaplayer/Constants$MediaPlayerError", DoNotGenerateAcw = true)]
		public sealed partial class MediaPlayerError : global::Java.Lang.Enum
#pragma warning restore XA4212
        {

            /// <summary>
            /// Java's upper snake case names become Pascal case here, so
            /// PLAYER_ERROR_CODEC_NOT_SUPPORTED becomes PlayerErrorCodecNotSupported. The Java name
            /// stays in the attribute and in the id string.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_CODEC_NOT_SUPPORTED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorCodecNotSupported
            {
                get
                {
                    // The id string is the field name, a dot, and the field's JNI type descriptor.
                    // That descriptor is the enum class itself, because each constant is a field
                    // of its own class.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_CODEC_NOT_SUPPORTED.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_INTERNAL")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorInternal
            {
                get
                {
                    // Each read makes a new JNI static field call; this getter keeps no copy
                    // between reads.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_INTERNAL.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_INTERRUPTED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorInterrupted
            {
                get
                {
                    // TransferLocalRef hands the local reference from GetObjectValue to the
                    // wrapper, so the getter never deletes it.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_INTERRUPTED.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_INVALID_ARGUMENTS")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorInvalidArguments
            {
                get
                {
                    // If the Java field held null, GetObject would turn the zero handle into a
                    // null result instead of a wrapper.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_INVALID_ARGUMENTS.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_INVALID_CONNECTION_STATE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorInvalidConnectionState
            {
                get
                {
                    // The property is static, so reading it needs no instance. The first touch of
                    // any member here runs the type initializer that builds _members.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_INVALID_CONNECTION_STATE.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_INVALID_MEDIA_SOURCE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorInvalidMediaSource
            {
                get
                {
                    // The properties are ordered by name in ASCII order, which need not match the
                    // Java declaration order. Values() gives the Java order.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_INVALID_MEDIA_SOURCE.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_INVALID_STATE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorInvalidState
            {
                get
                {
                    // INVALID_STATE sorts after INVALID_MEDIA_SOURCE because S comes after M, and
                    // both sort after INVALID_ARGUMENTS.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_INVALID_STATE.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_IP_EXPIRED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorIpExpired
            {
                get
                {
                    // The int code for a constant comes from GetValue below, not from the
                    // Java.Lang.Enum ordinal, and the two need not be equal.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_IP_EXPIRED.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_NONE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorNone
            {
                get
                {
                    // A rename on the Java side has to change both this id string and the
                    // attribute above, or this read fails at run time.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_NONE.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_NOT_SUPPORTED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorNotSupported
            {
                get
                {
                    // NOT_SUPPORTED sorts before NO_RESOURCE because 'T' (0x54) comes before '_'
                    // (0x5F).
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_NOT_SUPPORTED.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_NO_RESOURCE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorNoResource
            {
                get
                {
                    // NO_RESOURCE is its own Java field and is read separately from NOT_SUPPORTED,
                    // even though the names differ by only a few characters.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_NO_RESOURCE.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_OBJ_NOT_INITIALIZED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorObjNotInitialized
            {
                get
                {
                    // The managed name keeps the short Obj from the Java name rather than spelling
                    // it out.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_OBJ_NOT_INITIALIZED.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_TOKEN_EXPIRED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorTokenExpired
            {
                get
                {
                    // Like every constant here, this reads the Java field through the same shared
                    // _members table.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_TOKEN_EXPIRED.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_UNKNOWN")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorUnknown
            {
                get
                {
                    // UNKNOWN and UNKNOWN_STREAM_TYPE are separate fields; the shorter name sorts
                    // first because it is a prefix of the longer one.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_UNKNOWN.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_UNKNOWN_STREAM_TYPE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorUnknownStreamType
            {
                get
                {
                    // This error constant is a different type from the MediaStreamType wrapper,
                    // although the name mentions a stream type.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_UNKNOWN_STREAM_TYPE.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_URL_NOT_FOUND")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorUrlNotFound
            {
                get
                {
                    // Each access returns a wrapper for the current field value, so the same code
                    // pattern holds for every constant added later.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_URL_NOT_FOUND.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_ERROR_VIDEO_RENDER_FAILED")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayerErrorVideoRenderFailed
            {
                get
                {
                    // This is the last name with the PLAYER_ERROR prefix, and the one after it
                    // begins differently.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAYER_ERROR_VIDEO_RENDER_FAILED.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Its Java name starts with PLAY_ERROR, not PLAYER_ERROR, so the managed name is
            /// PlayErrorSrcBufferUnderflow. It sorts after every PLAYER_ name because 'E' (0x45)
            /// comes before '_' (0x5F).
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAY_ERROR_SRC_BUFFER_UNDERFLOW")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError PlayErrorSrcBufferUnderflow
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(_members.StaticFields.GetObjectValue("PLAY_ERROR_SRC_BUFFER_UNDERFLOW.Lio/agora/mediaplayer/Constants$MediaPlayerError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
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
            /// Gives base-class code the shared member table, so it resolves members on this enum's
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
            /// Together with ThresholdType, this tells the Java.Lang.Object base which Java class
            /// and managed type the table describes.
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
            /// Wraps an existing Java reference, and transfer decides whether the wrapper owns the
            /// handle. Outside this assembly, instances come only from the static members.
            /// </summary>
            internal MediaPlayerError(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Built once by the static initializer and shared by every accessor. The first
            /// argument names the Java class, and the second ties it to this managed type.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("io/agora/mediaplayer/Constants$MediaPlayerError", typeof(MediaPlayerError));

            [global::Android.Runtime.Register("fromNativeIndex", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerError;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError FromNativeIndex(int nativeIndex)
            {
                // (I)L…; means one int argument and a result of this enum type. No try/finally is
                // needed, because an int needs no cleanup and there is no managed argument to keep
                // alive.
                const string __id = "fromNativeIndex.(I)Lio/agora/mediaplayer/Constants$MediaPlayerError;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(nativeIndex);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The Java method decides which constant belongs to an index. A null result from
                // Java becomes null here instead of a wrapper.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getErrorByValue", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerError;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError GetErrorByValue(int value)
            {
                // Same shape as FromNativeIndex but calls a different Java method. Whether passing
                // it GetValue's result gives back the same constant is decided on the Java side.
                const string __id = "getErrorByValue.(I)Lio/agora/mediaplayer/Constants$MediaPlayerError;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The returned local reference is taken over by the wrapper through
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getValue", "(Lio/agora/mediaplayer/Constants$MediaPlayerError;)I", "")]
            public static unsafe int GetValue(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError type)
            {
                const string __id = "getValue.(Lio/agora/mediaplayer/Constants$MediaPlayerError;)I";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null type is passed to Java as a zero handle; the Java method decides how
                    // to treat it.
                    __args[0] = new global::Java.Interop.JniArgumentValue((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                    // InvokeInt32Method returns the Java int directly, so no reference is created
                    // and nothing needs releasing.
                    var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                    return __rm;
                }
                finally
                {
                    // Holds the wrapper alive until the JNI call is done, so the Java object
                    // behind the handle stays valid during the call.
                    global::System.GC.KeepAlive(type);
                }
            }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerError;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerError;";
                // The Java string is a local reference owned by this method until the finally
                // block deletes it.
                var native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // Enum valueOf needs the exact Java constant name, such as
                    // "PLAYER_ERROR_NONE", not the C# property name. A name with no match makes
                    // the Java side throw, and the exception reaches the caller.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lio/agora/mediaplayer/Constants$MediaPlayerError;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError[] Values()
            {
                const string __id = "values.()[Lio/agora/mediaplayer/Constants$MediaPlayerError;";
                try
                {
                    // values takes no arguments, so no argument buffer is built.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetArray builds a new managed array of wrappers from the Java array and
                    // takes over its local reference. The entries follow the Java declaration
                    // order.
                    return (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerError));
                }
                finally
                {
                }
            }
        }
    }
}
