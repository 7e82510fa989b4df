/*
 * Makes a Java enum of media player metadata types usable from C# as a sealed wrapper class. Each
 * metadata type is a static property that reads its Java static field over JNI on every access. A
 * shared _members table binds the Java class to this type and resolves every field and method by a
 * name-plus-descriptor id. Static methods convert ints to constants (by native index or by value)
 * and constants to ints (GetValue), and also look constants up by name or list them all. Local
 * references returned by Java are taken over by GetObject or GetArray.
 */
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
	public partial class Constants
    {
		// Disable XA4212: Type 'Constants.MediaPlayerMetadataType' implements 'IJavaObject'. Store the reference in a field of type JniObjectReference instead.
#pragma warning disable XA4212
        [global::Android.Runtime.RegisterAttribute("io/agora/mediaplayer/Constants$MediaPlayerMetadataType", DoNotGenerateAcw = true)]
		public sealed partial class MediaPlayerMetadataType : global::Java.Lang.Enum
#pragma warning restore XA4212
        {

            /// <summary>
            /// The attribute keeps the Java name PLAYER_METADATA_TYPE_SEI, and the property uses
            /// the Pascal case form, with the last word written Sei.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("PLAYER_METADATA_TYPE_SEI")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType PlayerMetadataTypeSei
            {
                get
                {
                    // The id is the field name, a dot, and the JNI descriptor of this enum class.
                    // The field is read again on each access, and TransferLocalRef passes the
                    // local reference to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType>(_members.StaticFields.GetObjectValue("PLAYER_METADATA_TYPE_SEI.Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("PLAYER_METADATA_TYPE_UNKNOWN")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType PlayerMetadataTypeUnknown
            {
                get
                {
                    // A null field value would come back as null rather than a wrapper. UNKNOWN
                    // sorts after SEI because 'U' follows 'S'.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType>(_members.StaticFields.GetObjectValue("PLAYER_METADATA_TYPE_UNKNOWN.Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Hides the inherited class_ref with the JNI class handle of this nested enum.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Lets base-class code resolve members against this enum's Java class through the
            /// shared table.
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
            /// This and ThresholdType report the Java class handle and managed type from _members
            /// to the Java.Lang.Object base.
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
            /// Wraps an existing Java reference under the ownership rule given by transfer. The
            /// constructor is internal, so instances reach callers through the static members.
            /// </summary>
            internal MediaPlayerMetadataType(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// The static initializer creates this once, pairing the Java class name with this
            /// type. Every member below depends on it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("io/agora/mediaplayer/Constants$MediaPlayerMetadataType", typeof(MediaPlayerMetadataType));

            [global::Android.Runtime.Register("fromNativeIndex", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType FromNativeIndex(int nativeIndex)
            {
                // (I)L…; means one int in and this enum type out. The int argument needs no
                // cleanup, so there is no try/finally.
                const string __id = "fromNativeIndex.(I)Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(nativeIndex);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Java decides which constant an index maps to. A zero handle from Java becomes
                // null here.
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getTypeByValue", "(I)Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType GetTypeByValue(int value)
            {
                // Calls the Java getTypeByValue, a separate method from fromNativeIndex even
                // though it has the same signature. Whether it reverses GetValue is decided in
                // Java.
                const string __id = "getTypeByValue.(I)Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;";
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(value);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("getValue", "(Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;)I", "")]
            public static unsafe int GetValue(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType type)
            {
                const string __id = "getValue.(Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;)I";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null type is sent as a zero handle, and how Java treats it is up to the
                    // Java method.
                    __args[0] = new global::Java.Interop.JniArgumentValue((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                    var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                    return __rm;
                }
                finally
                {
                    // Keeps the wrapper, and so its handle, valid until the int call returns.
                    global::System.GC.KeepAlive(type);
                }
            }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;";
                // This method owns the local string reference made here, and finally deletes it
                // even if valueOf throws.
                var native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // Matches the exact Java constant name, for example
                    // "PLAYER_METADATA_TYPE_SEI". A name with no match makes the Java side throw.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType[] Values()
            {
                const string __id = "values.()[Lio/agora/mediaplayer/Constants$MediaPlayerMetadataType;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // Copies the Java array into a new managed array in Java declaration order and
                    // takes over the Java array's local reference.
                    return (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.MediaPlayerMetadataType));
                }
                finally
                {
                }
            }
        }
    }
}
