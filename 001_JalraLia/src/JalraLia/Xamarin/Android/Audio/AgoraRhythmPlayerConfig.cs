/*
 * Wraps a Java rhythm-player configuration object with two int getters. Java can answer these
 * getters itself, or a managed subclass can answer them. Managed reads call the Java getters
 * through JNI. For calls from Java into managed code, each getter is registered with a handler
 * that builds a cached delegate around a static n_ method. That method finds the managed instance
 * and returns its property, so Java sees a subclass's override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Audio
{
    [global::Android.Runtime.Register ("io/agora/rtc2/audio/AgoraRhythmPlayerConfig", DoNotGenerateAcw=true)]
    public class AgoraRhythmPlayerConfig : global::Java.Lang.Object
    {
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
		/// Wraps an existing Java object, either taking over or borrowing the reference depending
		/// on transfer.
		/// </summary>
		protected AgoraRhythmPlayerConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe AgoraRhythmPlayerConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a subclass or the runtime has already bound a handle, no second Java object is
            // created.
            if (Handle != global::System.IntPtr.Zero)
                return;


                        // Creates the Java object with its no-argument constructor and binds the
                        // returned local reference to this wrapper before construction finishes.
                        var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

		/// <summary>
		/// Cached delegate for Java calls to getBeatsPerMeasure; it is created on the first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_getBeatsPerMeasure;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, which is how the runtime finds the delegate to
		/// connect to the Java method.
		/// </summary>
		static Delegate GetGetBeatsPerMeasureHandler ()
		{
			if (cb_getBeatsPerMeasure == null)
				cb_getBeatsPerMeasure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBeatsPerMeasure);
			return cb_getBeatsPerMeasure;
		}

		static int n_GetBeatsPerMeasure (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller, and the wrapper must
			// not release it.
			global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so a managed override supplies the value that
			// Java receives.
			return __this.BeatsPerMeasure;
		}
#pragma warning restore 0169

		public virtual unsafe int BeatsPerMeasure {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.audio']/class[@name='AgoraRhythmPlayerConfig']/method[@name='getBeatsPerMeasure' and count(parameter)=0]"
			[Register ("getBeatsPerMeasure", "()I", "GetGetBeatsPerMeasureHandler")]
			get {
				const string __id = "getBeatsPerMeasure.()I";
		
			// Invokes the Java method each time it is read; because the property is virtual, a
			// subclass can replace this call.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as the beats-per-measure getter, applied to
		/// getBeatsPerMinute.
		/// </summary>
		static Delegate cb_getBeatsPerMinute;
#pragma warning disable 0169
		static Delegate GetGetBeatsPerMinuteHandler ()
		{
			if (cb_getBeatsPerMinute == null)
				cb_getBeatsPerMinute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBeatsPerMinute);
			return cb_getBeatsPerMinute;
		}

		static int n_GetBeatsPerMinute (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AgoraRhythmPlayerConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BeatsPerMinute;
		}
#pragma warning restore 0169

		public virtual unsafe int BeatsPerMinute {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.audio']/class[@name='AgoraRhythmPlayerConfig']/method[@name='getBeatsPerMinute' and count(parameter)=0]"
			[Register ("getBeatsPerMinute", "()I", "GetGetBeatsPerMinuteHandler")]
			get {
				const string __id = "getBeatsPerMinute.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

        /// <summary>
        /// Every id in this class is resolved against this Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/audio/AgoraRhythmPlayerConfig", typeof (AgoraRhythmPlayerConfig));
    }
}
