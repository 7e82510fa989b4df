/*
 * Exposes a Java options class and its nested channel-processing enum to managed code through JNI.
 * Each type sends every field read, method call and construction through its own static
 * JniPeerMembers, keyed by the Java class name. The managed property and constructors therefore
 * act on the Java object directly rather than on managed state. Enum constants are not stored in
 * managed code: each static getter fetches the Java constant and wraps it. The options object's
 * field then holds a reference to one of those Java constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Audio
{
    /// <summary>
    /// Binds to the Java class named in the attribute; DoNotGenerateAcw means no Java callable
    /// wrapper is produced for it, so Java code sees only the existing Java class.
    /// </summary>
    [global::Android.Runtime.Register ("io/agora/rtc2/audio/AdvancedAudioOptions", DoNotGenerateAcw=true)]
    public class AdvancedAudioOptions : global::Java.Lang.Object
    {
		/// <summary>
		/// Reads and writes the Java instance field directly. The id string is the field name
		/// followed by its JNI type signature, and both parts must match the Java declaration or
		/// the lookup fails.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("audioProcessingChannels")]
		public  global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum AudioProcessingChannels {
			get {
				const string __id = "audioProcessingChannels.Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;";

				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum>(_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "audioProcessingChannels.Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;";
				// The value becomes a local JNI reference only for the write. The finally block
				// releases it even if SetValue throws, because the Java field keeps its own
				// reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

        /// <summary>
        /// JNI handle of the bound Java class, shared by all instances through the static _members.
        /// </summary>
        internal static new System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		/// <summary>
		/// These three overrides all answer from the same _members, so the runtime's view of the
		/// Java class and of the managed type agree for this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected AdvancedAudioOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe AdvancedAudioOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound to this instance, so no
            // second one is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

                        // StartCreateInstance yields the new object's reference, SetHandle binds
                        // it to this wrapper, and FinishCreateInstance completes construction.
                        // Both calls take the same "()V" signature, which names a constructor with
                        // no arguments.
                        var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.Register (".ctor", "(Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;)V", "")]
        public unsafe AdvancedAudioOptions (global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum channels) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null enum is passed as a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((channels == null) ? IntPtr.Zero : ((global::Java.Lang.Object) channels).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;)V", this, __args);
            } finally {
                // Keeps channels reachable until the Java constructor has returned, so its handle
                // stays valid while the call uses it.
                global::System.GC.KeepAlive (channels);
            }
        }

        /// <summary>
        /// Central lookup for the Java class's fields, methods and constructors; every id used by
        /// the outer class above is resolved through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/audio/AdvancedAudioOptions", typeof (AdvancedAudioOptions));

        [global::Android.Runtime.Register ("io/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum", DoNotGenerateAcw=true)]
		public sealed class AudioProcessingChannelsEnum : Java.Lang.Enum {

			/// <summary>
			/// Each getter reads the Java static enum constant through the nested type's own
			/// _members and wraps it. It makes a JNI field read on every call rather than caching
			/// the result.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("AGORA_AUDIO_MONO_PROCESSING")]
			public static  global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum AgoraAudioMonoProcessing {
				get {
					const string __id = "AGORA_AUDIO_MONO_PROCESSING.Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;";

					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("AGORA_AUDIO_STEREO_PROCESSING")]
			public static  global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum AgoraAudioStereoProcessing {
				get {
					const string __id = "AGORA_AUDIO_STEREO_PROCESSING.Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;";

					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Inside this nested class, _members refers to the enum's own peer members declared
			/// below, not to the outer class's.
			/// </summary>
			internal static new System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot create constants; instances come only
			/// from wrapping Java objects.
			/// </summary>
			internal AudioProcessingChannelsEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum ValueOf (string name)
			{
				// The name is copied into a Java string, and the finally block releases its local
				// reference whether valueOf returns or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// A Java enum's valueOf throws when no constant matches the name, so an
					// unknown name surfaces as an exception, not as a null result.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;", __args);
					return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("values", "()[Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;", "")]
			public static unsafe global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum[] Values ()
			{
				// values() returns a Java array. GetArray takes ownership of that local reference
				// and converts it into a managed array of wrappers, in the Java declaration order.
				return (global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::JalraLia.Xamarin.Android.Audio.AdvancedAudioOptions.AudioProcessingChannelsEnum));
			}
/// <summary>
/// Peer members for the Java enum class itself, used by the constants, ValueOf, Values and Value.
/// </summary>
static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/audio/AdvancedAudioOptions$AudioProcessingChannelsEnum", typeof (AudioProcessingChannelsEnum));
			
			
			
			

			public unsafe int Value {
				// This method was generated using the following XPath code snippet:
				// /*/class[jni:this-matches]/method[@name='getValue' and count(parameter)=0]
				[global::Android.Runtime.RegisterAttribute ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					// Calls the Java getValue on this constant and returns its int result
					// unchanged; managed code does no mapping between the number and the
					// constant's name.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}
		}
	}

}
