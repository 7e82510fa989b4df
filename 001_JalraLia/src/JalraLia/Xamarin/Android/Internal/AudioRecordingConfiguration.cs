/*
 * Exposes the public fields of a Java recording-configuration object as .NET properties: a boolean
 * codec flag, a file path, and four integers for record option, quality, channel and sample rate.
 * Each getter and setter reads or writes the Java field directly through the static _members
 * table, keyed by field name and JNI type letter. Nothing is cached on the managed side, so a
 * change made from Java shows up on the next read. The parameterless constructor creates the Java
 * object that these accessors work on.
 */
using System;
using Android.Runtime;

namespace JalraLia.Xamarin.Android.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRecordingConfiguration']"
    [global::Android.Runtime.Register("io/agora/rtc2/internal/AudioRecordingConfiguration", DoNotGenerateAcw = true)]
    public class AudioRecordingConfiguration : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRecordingConfiguration']/field[@name='codec']"
        [Register("codec")]
        public bool Codec {
            get {
                // "codec.Z" pairs the field name with its JNI type: Z is a Java boolean.
                return _members.InstanceFields.GetBooleanValue("codec.Z", this);
            }
            set {
                _members.InstanceFields.SetValue("codec.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRecordingConfiguration']/field[@name='filePath']"
        [Register("filePath")]
        public string? FilePath {
            get {
                // GetString turns the Java string reference into a .NET string and, with
                // TransferLocalRef, releases the local reference the field read produced.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("filePath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Creates a Java string holding a local JNI reference, which the field then
                // stores.
                IntPtr native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("filePath.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference(native_value, global::Java.Interop.JniObjectReferenceType.Local));
                } finally {
                    // Runs even if SetValue throws, so the temporary local reference is always
                    // released; the Java field keeps its own reference to the string.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRecordingConfiguration']/field[@name='fileRecordOption']"
        [Register("fileRecordOption")]
        public int FileRecordOption {
            get {
                return _members.InstanceFields.GetInt32Value("fileRecordOption.I", this);
            }
            set {
                _members.InstanceFields.SetValue("fileRecordOption.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRecordingConfiguration']/field[@name='quality']"
        [Register("quality")]
        public int Quality {
            get {
                return _members.InstanceFields.GetInt32Value("quality.I", this);
            }
            set {
                _members.InstanceFields.SetValue("quality.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRecordingConfiguration']/field[@name='recordingChannel']"
        [Register("recordingChannel")]
        public int RecordingChannel {
            get {
                return _members.InstanceFields.GetInt32Value("recordingChannel.I", this);
            }
            set {
                _members.InstanceFields.SetValue("recordingChannel.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRecordingConfiguration']/field[@name='sampleRate']"
        [Register("sampleRate")]
        public int SampleRate {
            get {
                return _members.InstanceFields.GetInt32Value("sampleRate.I", this);
            }
            set {
                _members.InstanceFields.SetValue("sampleRate.I", this, value);
            }
        }
        /// <summary>
        /// Handle of the bound Java class, served from _members.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the member table that the field accessors also use.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class boundary of this wrapper from _members, matching class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type registered in _members, which is this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer governs ownership of the passed reference.
        /// </summary>
        protected AudioRecordingConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='AudioRecordingConfiguration']/constructor[@name='AudioRecordingConfiguration' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe AudioRecordingConfiguration() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound, so only one instance backs this
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // "()V" is the no-argument constructor signature, so no argument array is needed and
            // no managed argument must be kept alive.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            // Ownership of the new local reference passes to the wrapper before the Java
            // constructor completes in the next call.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        /// <summary>
        /// Maps the Java class path to this type for every field and constructor call in the class.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/agora/rtc2/internal/AudioRecordingConfiguration", typeof(global::JalraLia.Xamarin.Android.Internal.AudioRecordingConfiguration));
    }
}
