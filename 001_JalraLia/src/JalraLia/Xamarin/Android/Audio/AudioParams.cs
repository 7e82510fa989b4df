/*
 * Holds four integer audio settings in a Java object. They are supplied through the four-argument
 * constructor and read back through getters. Construction packs the arguments into a JNI argument
 * array in the Java constructor's parameter order. The wrapper offers no setters. Each getter
 * pairs a managed property that calls the Java method with a cached native callback and a static
 * n_ method, so Java calls to the getter reach a managed override when one exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Audio
{
    [global::Android.Runtime.Register ("io/agora/rtc2/audio/AudioParams", DoNotGenerateAcw=true)]
    public class AudioParams : global::Java.Lang.Object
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
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the passed
		/// reference.
		/// </summary>
		protected AudioParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(IIII)V", "")]
        public unsafe AudioParams (int sampleRate, int channelCnt, int mode, int samplesPerCall) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Slot order must match the (IIII)V signature. For new AudioParams(48000, 2, 0, 1024),
            // slot 0 is 48000, slot 1 is 2, slot 2 is 0 and slot 3 is 1024. Since all four are
            // int, swapping two slots would pass values to the wrong Java parameters without any
            // error.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((int) sampleRate);
            __args [1] = new JniArgumentValue ((int) channelCnt);
            __args [2] = new JniArgumentValue ((int) mode);
            __args [3] = new JniArgumentValue ((int) samplesPerCall);
            // The same signature and argument array go to both StartCreateInstance and
            // FinishCreateInstance; SetHandle in between ties the new Java object to this wrapper.
            var __r = _members.InstanceMethods.StartCreateInstance ("(IIII)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
        }

		/// <summary>
		/// Cached callback delegate, built on the first request by the handler below and reused for
		/// every later lookup.
		/// </summary>
		static Delegate cb_getChannel;
#pragma warning disable 0169
		static Delegate GetGetChannelHandler ()
		{
			if (cb_getChannel == null)
				cb_getChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChannel);
			return cb_getChannel;
		}

		static int n_GetChannel (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the caller's reference without taking ownership, then reads the virtual
			// property so that an override answers the Java call.
			global::JalraLia.Xamarin.Android.Audio.AudioParams __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Channel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getChannel on the Java object on each read; the value is not kept in managed code.
		/// </summary>
		public virtual unsafe int Channel {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.audio']/class[@name='AudioParams']/method[@name='getChannel' and count(parameter)=0]"
			[Register ("getChannel", "()I", "GetGetChannelHandler")]
			get {
				const string __id = "getChannel.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Mode, sample rate and samples-per-call follow the same three-part pattern: a cached
		/// delegate, a handler named in Register, and an n_ method that forwards to the property.
		/// </summary>
		static Delegate cb_getMode;
#pragma warning disable 0169
		static Delegate GetGetModeHandler ()
		{
			if (cb_getMode == null)
				cb_getMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMode);
			return cb_getMode;
		}

		static int n_GetMode (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Audio.AudioParams __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Mode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever the Java getMode reports; the int passes through with no checks or
		/// mapping.
		/// </summary>
		public virtual unsafe int Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.audio']/class[@name='AudioParams']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()I", "GetGetModeHandler")]
			get {
				const string __id = "getMode.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getSampleRate;
#pragma warning disable 0169
		static Delegate GetGetSampleRateHandler ()
		{
			if (cb_getSampleRate == null)
				cb_getSampleRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSampleRate);
			return cb_getSampleRate;
		}

		static int n_GetSampleRate (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Audio.AudioParams __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SampleRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read from Java rather than from the constructor argument, so it reflects the Java
		/// object's current value.
		/// </summary>
		public virtual unsafe int SampleRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.audio']/class[@name='AudioParams']/method[@name='getSampleRate' and count(parameter)=0]"
			[Register ("getSampleRate", "()I", "GetGetSampleRateHandler")]
			get {
				const string __id = "getSampleRate.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getSamplesPerCall;
#pragma warning disable 0169
		static Delegate GetGetSamplesPerCallHandler ()
		{
			if (cb_getSamplesPerCall == null)
				cb_getSamplesPerCall = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSamplesPerCall);
			return cb_getSamplesPerCall;
		}

		static int n_GetSamplesPerCall (IntPtr jnienv, IntPtr native__this)
		{
			global::JalraLia.Xamarin.Android.Audio.AudioParams __this = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Audio.AudioParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SamplesPerCall;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the other getters, each read is a JNI call, so code that reads it repeatedly pays
		/// that cost every time.
		/// </summary>
		public virtual unsafe int SamplesPerCall {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.audio']/class[@name='AudioParams']/method[@name='getSamplesPerCall' and count(parameter)=0]"
			[Register ("getSamplesPerCall", "()I", "GetGetSamplesPerCallHandler")]
			get {
				const string __id = "getSamplesPerCall.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

        /// <summary>
        /// Class lookup for every id in this file; the name must match the Java class, or resolving
        /// its members fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/audio/AudioParams", typeof (AudioParams));
    }
}
