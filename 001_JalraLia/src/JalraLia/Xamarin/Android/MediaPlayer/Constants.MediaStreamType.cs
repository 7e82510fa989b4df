/*
 * Makes a Java enum of media stream types usable from C# as a sealed wrapper class. Each stream
 * type is a static property that reads its Java static field through JNI on every access. The
 * shared _members table binds the Java class to this type and resolves each member by an id of
 * name plus JNI descriptor. The static methods turn a stream type into an int, look one up by
 * name, or list them all. This enum has no int-to-constant method.
 */
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
	public partial class Constants
    {
		// Disable XA4212: Type 'Constants.MediaStreamType' implements 'IJavaObject'. Store the reference in a field of type JniObjectReference instead.
#pragma warning disable XA4212
        [global::Android.Runtime.RegisterAttribute("io/agora/mediaplayer/Constants$MediaStreamType", DoNotGenerateAcw = true)]
		public sealed partial class MediaStreamType : global::Java.Lang.Enum
#pragma warning restore XA4212
        {

            /// <summary>
            /// The attribute keeps the Java name STREAM_TYPE_AUDIO, and the property is its Pascal
            /// case form.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("STREAM_TYPE_AUDIO")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType StreamTypeAudio
            {
                get
                {
                    // The id after the dot is this enum's own JNI descriptor. Each read is a new
                    // JNI call, and TransferLocalRef passes the local reference to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType>(_members.StaticFields.GetObjectValue("STREAM_TYPE_AUDIO.Lio/agora/mediaplayer/Constants$MediaStreamType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("STREAM_TYPE_SUBTITLE")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType StreamTypeSubtitle
            {
                get
                {
                    // The properties are ordered by name (AUDIO, SUBTITLE, UNKNOWN, VIDEO), which
                    // need not be the Java declaration order given by Values().
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType>(_members.StaticFields.GetObjectValue("STREAM_TYPE_SUBTITLE.Lio/agora/mediaplayer/Constants$MediaStreamType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("STREAM_TYPE_UNKNOWN")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType StreamTypeUnknown
            {
                get
                {
                    // A null field value would come back as null, because GetObject maps a zero
                    // handle to null.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType>(_members.StaticFields.GetObjectValue("STREAM_TYPE_UNKNOWN.Lio/agora/mediaplayer/Constants$MediaStreamType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("STREAM_TYPE_VIDEO")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType StreamTypeVideo
            {
                get
                {
                    // Like the others, this goes through the shared _members table and keeps
                    // nothing between reads.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType>(_members.StaticFields.GetObjectValue("STREAM_TYPE_VIDEO.Lio/agora/mediaplayer/Constants$MediaStreamType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Hides the inherited class_ref with this nested enum's JNI class handle.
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
            /// Wraps an existing Java reference under the ownership given by transfer. It is
            /// internal, so instances come from the static members.
            /// </summary>
            internal MediaStreamType(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Built once by the static initializer and shared by every member below.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("io/agora/mediaplayer/Constants$MediaStreamType", typeof(MediaStreamType));

            [global::Android.Runtime.Register("getValue", "(Lio/agora/mediaplayer/Constants$MediaStreamType;)I", "")]
            public static unsafe int GetValue(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType type)
            {
                const string __id = "getValue.(Lio/agora/mediaplayer/Constants$MediaStreamType;)I";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                    var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                    return __rm;
                }
                finally
                {
                    // Keeps the wrapper alive until the JNI call returns, so its handle is not
                    // released during it.
                    global::System.GC.KeepAlive(type);
                }
            }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaStreamType;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaStreamType;";
                // The Java string is a local reference that finally deletes on every path.
                var native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // Needs the exact Java name, for example "STREAM_TYPE_VIDEO". An unknown name
                    // makes Java throw, and the exception reaches the caller.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lio/agora/mediaplayer/Constants$MediaStreamType;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType[] Values()
            {
                const string __id = "values.()[Lio/agora/mediaplayer/Constants$MediaStreamType;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // Builds a new managed array from the Java array, in declaration order, and
                    // takes over the array's local reference.
                    return (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaStreamType));
                }
                finally
                {
                }
            }
        }
    }
}
