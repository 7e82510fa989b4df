/*
 * Makes a Java enum of dual-mono audio modes usable from C# as a sealed wrapper class. Each mode
 * is a static property that reads the matching Java static field over JNI. All JNI work goes
 * through the shared _members table, which binds the Java class name to this managed type. The
 * properties and the static GetValue, ValueOf and Values calls find their Java member by an id
 * string made of a member name and a JNI type descriptor. Java hands results back as local
 * references, and GetObject or GetArray take them over, so callers never free handles themselves.
 */
using System;

namespace JalraLia.Xamarin.Android.MediaPlayer
{
    public partial class Constants
    {
		// Disable XA4212: Type 'Constants.AudioDualMonoMode' implements 'IJavaObject'. Store the reference in a field of type JniObjectReference instead.
#pragma warning disable XA4212
        [global::Android.Runtime.RegisterAttribute("io/agora/mediaplayer/Constants$AudioDualMonoMode", DoNotGenerateAcw = true)]
		public sealed partial class AudioDualMonoMode : global::Java.Lang.Enum
#pragma warning restore XA4212
        {

            /// <summary>
            /// The attribute carries the Java field name, and the id string below repeats it in
            /// front of the field's JNI descriptor, which is L, the enum's class path and a
            /// semicolon. The lookup uses the id string, so a mismatch there is found only when the
            /// property is first read.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("AUDIO_DUAL_MONO_L")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode AudioDualMonoL
            {
                get
                {
                    // The Java field is read on every access, and nothing is cached here.
                    // TransferLocalRef gives the returned local reference to the wrapper, so this
                    // getter never deletes it.
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode>(_members.StaticFields.GetObjectValue("AUDIO_DUAL_MONO_L.Lio/agora/mediaplayer/Constants$AudioDualMonoMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("AUDIO_DUAL_MONO_MIX")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode AudioDualMonoMix
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode>(_members.StaticFields.GetObjectValue("AUDIO_DUAL_MONO_MIX.Lio/agora/mediaplayer/Constants$AudioDualMonoMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("AUDIO_DUAL_MONO_R")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode AudioDualMonoR
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode>(_members.StaticFields.GetObjectValue("AUDIO_DUAL_MONO_R.Lio/agora/mediaplayer/Constants$AudioDualMonoMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.RegisterAttribute("AUDIO_DUAL_MONO_STEREO")]
			public static global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode AudioDualMonoStereo
            {
                get
                {
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode>(_members.StaticFields.GetObjectValue("AUDIO_DUAL_MONO_STEREO.Lio/agora/mediaplayer/Constants$AudioDualMonoMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Hides the inherited class_ref with this nested enum's own JNI class handle from
            /// _members. Code in this assembly that asks this type for its class therefore gets the
            /// nested Java class, not the base one.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the shared table, so the base-class machinery resolves fields and methods
            /// against this enum's Java class.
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
            /// Gives the Java.Lang.Object base this type's Java class handle, taken from the same
            /// table as class_ref.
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
            /// Wraps a Java reference that already exists; transfer says whether the wrapper takes
            /// over that handle. The constructor is internal, so outside code gets instances from
            /// the static members below.
            /// </summary>
            internal AudioDualMonoMode(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// The static initializer creates this table once, before any member of the type runs.
            /// Every accessor in the file shares it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members =
                new global::Android.Runtime.XAPeerMembers("io/agora/mediaplayer/Constants$AudioDualMonoMode", typeof(AudioDualMonoMode));

            [global::Android.Runtime.Register("getValue", "(Lio/agora/mediaplayer/Constants$AudioDualMonoMode;)I", "")]
            public static unsafe int GetValue(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode mode)
            {
                const string __id = "getValue.(Lio/agora/mediaplayer/Constants$AudioDualMonoMode;)I";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null mode is sent as a null Java reference, and the Java method decides
                    // what happens with it.
                    __args[0] = new global::Java.Interop.JniArgumentValue((mode == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)mode).Handle);
                    var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                    return __rm;
                }
                finally
                {
                    // Keeps the wrapper reachable until the JNI call has returned, so its handle
                    // stays valid for the whole call.
                    global::System.GC.KeepAlive(mode);
                }
            }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$AudioDualMonoMode;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lio/agora/mediaplayer/Constants$AudioDualMonoMode;";
                // The Java string made here is a local reference that this method owns. The
                // finally block deletes it whether valueOf returns or throws.
                var native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    // Java enum valueOf matches the exact constant name, so "AUDIO_DUAL_MONO_L"
                    // works and "AudioDualMonoL" does not. A name with no match makes the Java
                    // side throw, and that exception reaches the caller.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lio/agora/mediaplayer/Constants$AudioDualMonoMode;", "")]
            public static unsafe global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode[] Values()
            {
                const string __id = "values.()[Lio/agora/mediaplayer/Constants$AudioDualMonoMode;";
                try
                {
                    // values takes no arguments, so null is passed instead of an argument buffer.
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetArray copies the Java array into a new managed array of wrappers and
                    // takes over the array's local reference. For a Java enum the entries come in
                    // declaration order.
                    return (global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::JalraLia.Xamarin.Android.MediaPlayer.Constants.AudioDualMonoMode));
                }
                finally
                {
                }
            }
        }
    }
}
