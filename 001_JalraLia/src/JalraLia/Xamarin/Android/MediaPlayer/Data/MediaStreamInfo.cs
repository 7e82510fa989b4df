/*
 * Exposes a Java object describing one media stream to managed code, so a caller can construct it
 * and read or write its stream index and type, codec name, language, video frame rate, bit rate,
 * size and rotation, audio sample rate, channels and bytes per sample, and duration. Each virtual
 * property forwards its getter and setter to the matching Java accessor over JNI, through the
 * shared static _members table that resolves the class and method IDs. For every accessor, a
 * lazily cached delegate and an n_ callback let Java calls reach a managed override. The
 * constructor and string setters free the local string references they create in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace JalraLia.Xamarin.Android.MediaPlayer.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']"
	[global::Android.Runtime.Register ("io/agora/mediaplayer/data/MediaStreamInfo", DoNotGenerateAcw=true)]
	public class MediaStreamInfo : global::Java.Lang.Object {
		/// <summary>
		/// Hands out the JNI class handle that _members resolved for this type, so code in the same
		/// assembly can reach the Java class without a lookup of its own; because it reads
		/// _members, using it also triggers the static field's initialization.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object find this class's method table, so inherited members
		/// resolve against this binding's class instead of java.lang.Object's; hidden from the
		/// debugger and IntelliSense because it is plumbing.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to Java.Lang.Object, which compares it with the
		/// instance's actual class when it decides how to dispatch a call; it reads the same handle
		/// as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; when an instance's runtime type differs from
		/// this one, the object is a managed subclass whose overrides must be respected.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT generated, because it cannot be represented through the API surface manifest
		protected MediaStreamInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/constructor[@name='MediaStreamInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MediaStreamInfo () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the object was built from the Java side and the runtime
			// is only attaching the managed peer, so creating a second Java object would leave two
			// peers; the constructor stops instead.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for this.GetType(), so a managed subclass gets an instance
			// of its own Java class rather than the base class; the null argument pointer matches
			// the "()V" signature with no arguments.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds the new local reference to this peer; TransferLocalRef makes the peer take
			// ownership and release the local reference, so nothing else may delete it afterwards.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body only after the handle is set, because that
			// constructor can call overridden methods that need to find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/constructor[@name='MediaStreamInfo' and count(parameter)=12]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/lang/String;Ljava/lang/String;IIIIIIIJ)V", "")]
		public unsafe MediaStreamInfo (int streamIndex, int mediaStreamType, string? codecName, string? language, int videoFrameRate, int videoBitRate, int videoWidth, int videoHeight, int videoRotation, int audioSampleRate, int audioChannels, long duration) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: a Java-side activation has already
			// supplied the handle, and the twelve arguments are then ignored.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references before the try block, so the finally block
			// can delete them whether or not object creation throws.
			global::System.IntPtr native_codecName = global::Android.Runtime.JNIEnv.NewString (codecName);
			global::System.IntPtr native_language = global::Android.Runtime.JNIEnv.NewString (language);
			try {
				// The argument block lives on the stack and is valid only in this frame, which is
				// enough because StartCreateInstance and FinishCreateInstance both run before the
				// method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [12];
				// The slot order must follow the JNI signature exactly, two ints, two strings,
				// seven ints, then one long, or Java reads the wrong values; for example, swapping
				// videoWidth and videoHeight would silently transpose the frame size.
				__args [0] = new global::Java.Interop.JniArgumentValue (streamIndex);
				__args [1] = new global::Java.Interop.JniArgumentValue (mediaStreamType);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_codecName);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_language);
				__args [4] = new global::Java.Interop.JniArgumentValue (videoFrameRate);
				__args [5] = new global::Java.Interop.JniArgumentValue (videoBitRate);
				__args [6] = new global::Java.Interop.JniArgumentValue (videoWidth);
				__args [7] = new global::Java.Interop.JniArgumentValue (videoHeight);
				__args [8] = new global::Java.Interop.JniArgumentValue (videoRotation);
				__args [9] = new global::Java.Interop.JniArgumentValue (audioSampleRate);
				__args [10] = new global::Java.Interop.JniArgumentValue (audioChannels);
				// duration fills the J (long) slot at the end of the signature;
				// AudioBytesPerSample has no slot and can only be set through its property.
				__args [11] = new global::Java.Interop.JniArgumentValue (duration);
				// The signature string selects the twelve-argument Java constructor; it must match
				// the Register attribute above and the argument block, or no matching constructor
				// is found.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;Ljava/lang/String;IIIIIIIJ)V", this.GetType (), __args);
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;Ljava/lang/String;IIIIIIIJ)V", this, __args);
			} finally {
				// The strings are deleted only after FinishCreateInstance, because the Java
				// constructor reads them during that call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codecName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_language);
			}
		}

		/// <summary>
		/// Caches the wrapped callback so the handler getter builds it once, not on every native
		/// registration.
		/// </summary>
		static Delegate? cb_getAudioBytesPerSample;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the getter's Register attribute and
		/// uses the delegate when it registers natives for a managed subclass, so renaming it
		/// breaks that registration.
		/// </summary>
		static Delegate GetGetAudioBytesPerSampleHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAudioBytesPerSample so it can be called
			// from Java with the runtime's handling of managed exceptions at the boundary.
			if (cb_getAudioBytesPerSample == null)
				cb_getAudioBytesPerSample = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAudioBytesPerSample);
			return cb_getAudioBytesPerSample;
		}

		/// <summary>
		/// Entry point for Java calling getAudioBytesPerSample on a managed subclass: it finds the
		/// managed peer for native__this and returns the managed property, so any override decides
		/// the result.
		/// </summary>
		static int n_GetAudioBytesPerSample (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the JNI caller; the peer is only
			// looked up, and the null-forgiving operator assumes a peer exists for the calling
			// object.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AudioBytesPerSample;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter counterparts follow the same pattern; the _I suffix mirrors the int parameter
		/// in the JNI signature "(I)V".
		/// </summary>
		static Delegate? cb_setAudioBytesPerSample_I;
#pragma warning disable 0169
		static Delegate GetSetAudioBytesPerSample_IHandler ()
		{
			if (cb_setAudioBytesPerSample_I == null)
				cb_setAudioBytesPerSample_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioBytesPerSample_I);
			return cb_setAudioBytesPerSample_I;
		}

		/// <summary>
		/// Java's setAudioBytesPerSample(int) lands here for managed subclasses and is applied
		/// through the managed setter, which an override may replace.
		/// </summary>
		static void n_SetAudioBytesPerSample_I (IntPtr jnienv, IntPtr native__this, int audioBytesPerSample)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AudioBytesPerSample = audioBytesPerSample;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for the getAudioChannels callback, created on first request by the
		/// handler below.
		/// </summary>
		static Delegate? cb_getAudioChannels;
#pragma warning disable 0169
		static Delegate GetGetAudioChannelsHandler ()
		{
			if (cb_getAudioChannels == null)
				cb_getAudioChannels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAudioChannels);
			return cb_getAudioChannels;
		}

		/// <summary>
		/// Returns the managed AudioChannels of the peer found for native__this, which lets a
		/// subclass override answer Java callers.
		/// </summary>
		static int n_GetAudioChannels (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AudioChannels;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter wrapper for setAudioChannels(int), built lazily like the others and kept for the
		/// lifetime of the type.
		/// </summary>
		static Delegate? cb_setAudioChannels_I;
#pragma warning disable 0169
		static Delegate GetSetAudioChannels_IHandler ()
		{
			if (cb_setAudioChannels_I == null)
				cb_setAudioChannels_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioChannels_I);
			return cb_setAudioChannels_I;
		}

		/// <summary>
		/// Stores the Java-supplied channel count through the managed property, so a managed
		/// override sees the value.
		/// </summary>
		static void n_SetAudioChannels_I (IntPtr jnienv, IntPtr native__this, int audioChannels)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AudioChannels = audioChannels;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily created wrapper behind GetGetAudioSampleRateHandler.
		/// </summary>
		static Delegate? cb_getAudioSampleRate;
#pragma warning disable 0169
		static Delegate GetGetAudioSampleRateHandler ()
		{
			if (cb_getAudioSampleRate == null)
				cb_getAudioSampleRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAudioSampleRate);
			return cb_getAudioSampleRate;
		}

		/// <summary>
		/// Reads AudioSampleRate through the managed peer; an int in both the managed and JNI
		/// signatures, so the value passes through unconverted.
		/// </summary>
		static int n_GetAudioSampleRate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AudioSampleRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the wrapper that routes Java's setAudioSampleRate(int) into managed code.
		/// </summary>
		static Delegate? cb_setAudioSampleRate_I;
#pragma warning disable 0169
		static Delegate GetSetAudioSampleRate_IHandler ()
		{
			if (cb_setAudioSampleRate_I == null)
				cb_setAudioSampleRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioSampleRate_I);
			return cb_setAudioSampleRate_I;
		}

		/// <summary>
		/// Applies the incoming sample rate through the managed setter rather than a field, keeping
		/// overrides in the path.
		/// </summary>
		static void n_SetAudioSampleRate_I (IntPtr jnienv, IntPtr native__this, int audioSampleRate)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AudioSampleRate = audioSampleRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every get and set crosses into Java; the property holds no managed copy, so each read
		/// returns the current Java field and each write is seen by Java immediately.
		/// </summary>
		public virtual unsafe int AudioBytesPerSample {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getAudioBytesPerSample' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAudioBytesPerSample", "()I", "GetGetAudioBytesPerSampleHandler")]
			get {
				// The __id string, method name plus JNI signature, is the key _members uses to
				// find and cache the method ID; it must agree with the Register attribute, or the
				// lookup fails at the first call.
				const string __id = "getAudioBytesPerSample.()I";
				// The call passes no arguments (null) and returns the Java int unchanged; _members
				// chooses virtual or non-virtual dispatch depending on whether this object is a
				// managed subclass.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setAudioBytesPerSample' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setAudioBytesPerSample", "(I)V", "GetSetAudioBytesPerSample_IHandler")]
			set {
				const string __id = "setAudioBytesPerSample.(I)V";
				// A one-slot stack block carries the new value; it needs no cleanup because ints
				// are passed by value and nothing is allocated on the Java side.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same int round trip as AudioBytesPerSample, bound to getAudioChannels and
		/// setAudioChannels.
		/// </summary>
		public virtual unsafe int AudioChannels {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getAudioChannels' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAudioChannels", "()I", "GetGetAudioChannelsHandler")]
			get {
				const string __id = "getAudioChannels.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setAudioChannels' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setAudioChannels", "(I)V", "GetSetAudioChannels_IHandler")]
			set {
				// The setter's key pairs setAudioChannels with "(I)V": one int in, nothing
				// returned.
				const string __id = "setAudioChannels.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Reads and writes the audio sample rate on the Java object on every access; nothing is
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe int AudioSampleRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getAudioSampleRate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAudioSampleRate", "()I", "GetGetAudioSampleRateHandler")]
			get {
				const string __id = "getAudioSampleRate.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setAudioSampleRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setAudioSampleRate", "(I)V", "GetSetAudioSampleRate_IHandler")]
			set {
				const string __id = "setAudioSampleRate.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// String accessors need their own callbacks because the value crosses JNI as a reference,
		/// not a primitive; this caches the getCodecName wrapper.
		/// </summary>
		static Delegate? cb_getCodecName;
#pragma warning disable 0169
		static Delegate GetGetCodecNameHandler ()
		{
			if (cb_getCodecName == null)
				cb_getCodecName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodecName);
			return cb_getCodecName;
		}

		/// <summary>
		/// Returns a new Java string built from the managed CodecName; the returned local reference
		/// is handed to the Java caller rather than deleted here.
		/// </summary>
		static IntPtr n_GetCodecName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.CodecName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for setCodecName(String), whose JNI-mangled name encodes the parameter
		/// type.
		/// </summary>
		static Delegate? cb_setCodecName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCodecName_Ljava_lang_String_Handler ()
		{
			if (cb_setCodecName_Ljava_lang_String_ == null)
				cb_setCodecName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodecName_Ljava_lang_String_);
			return cb_setCodecName_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string as a raw reference, converts it, then assigns through the
		/// managed property so an override sees a managed string.
		/// </summary>
		static void n_SetCodecName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_codecName)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer converts without deleting native_codecName, which belongs to the JNI
			// caller.
			var codecName = global::Android.Runtime.JNIEnv.GetString (native_codecName, JniHandleOwnership.DoNotTransfer);
			__this.CodecName = codecName;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because the Java getter may return null; the setter accepts null as well.
		/// </summary>
		public virtual unsafe string? CodecName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getCodecName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCodecName", "()Ljava/lang/String;", "GetGetCodecNameHandler")]
			get {
				const string __id = "getCodecName.()Ljava/lang/String;";
				// TransferLocalRef lets GetString release the local reference returned by the call
				// after copying the characters, so repeated reads do not pile up local references.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setCodecName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setCodecName", "(Ljava/lang/String;)V", "GetSetCodecName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCodecName.(Ljava/lang/String;)V";
				// The managed string is copied into a fresh Java string for each set; the Java
				// side receives that copy, not the managed instance.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally releases it even if the Java setter
					// throws; Java keeps its own reference if it stores the string.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached wrapper for getDuration, whose return type is long rather than int.
		/// </summary>
		static Delegate? cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// The Func type's long result matches the "()J" signature; a 32-bit type here would not
		/// fit the JNI return.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// The _J suffix mirrors the long parameter of setDuration in the JNI signature.
		/// </summary>
		static Delegate? cb_setDuration_J;
#pragma warning disable 0169
		static Delegate GetSetDuration_JHandler ()
		{
			if (cb_setDuration_J == null)
				cb_setDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDuration_J);
			return cb_setDuration_J;
		}

		/// <summary>
		/// Routes a Java setDuration(long) into the managed setter unchanged.
		/// </summary>
		static void n_SetDuration_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Duration = duration;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only 64-bit property: the getter uses InvokeVirtualInt64Method and the setter packs
		/// a long into the argument block.
		/// </summary>
		public virtual unsafe long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getDuration' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()J";
				// Reads the Java long directly; no unit conversion happens on either side.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setDuration", "(J)V", "GetSetDuration_JHandler")]
			set {
				const string __id = "setDuration.(J)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// JniArgumentValue's long overload fills the J slot, matching "(J)V".
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Language is handled exactly like CodecName; this holds the getLanguage callback wrapper.
		/// </summary>
		static Delegate? cb_getLanguage;
#pragma warning disable 0169
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLanguage);
			return cb_getLanguage;
		}

		/// <summary>
		/// Builds a fresh Java string from the managed Language for each Java call; a null managed
		/// value goes back as a null reference.
		/// </summary>
		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Language);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached wrapper for setLanguage(String).
		/// </summary>
		static Delegate? cb_setLanguage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLanguage_Ljava_lang_String_Handler ()
		{
			if (cb_setLanguage_Ljava_lang_String_ == null)
				cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLanguage_Ljava_lang_String_);
			return cb_setLanguage_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string stays owned by the JNI caller; only a managed copy is passed to
		/// the Language setter.
		/// </summary>
		static void n_SetLanguage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_language)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var language = global::Android.Runtime.JNIEnv.GetString (native_language, JniHandleOwnership.DoNotTransfer);
			__this.Language = language;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same ownership rules as CodecName: getters take ownership of the returned local
		/// reference, setters delete the one they create.
		/// </summary>
		public virtual unsafe string? Language {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getLanguage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				const string __id = "getLanguage.()Ljava/lang/String;";
				// GetString copies the Java string into a managed one and frees the local
				// reference in the same call.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLanguage.(Ljava/lang/String;)V";
				// NewString runs before the try, so the finally block only ever deletes a
				// reference that was actually created.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary language string once the Java setter returns.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Stream type travels as a plain int; this caches the wrapper for its Java getter.
		/// </summary>
		static Delegate? cb_getMediaStreamType;
#pragma warning disable 0169
		static Delegate GetGetMediaStreamTypeHandler ()
		{
			if (cb_getMediaStreamType == null)
				cb_getMediaStreamType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMediaStreamType);
			return cb_getMediaStreamType;
		}

		/// <summary>
		/// Returns the managed MediaStreamType as the raw int; no enum mapping happens at this
		/// layer.
		/// </summary>
		static int n_GetMediaStreamType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MediaStreamType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for setMediaStreamType(int), created on first use.
		/// </summary>
		static Delegate? cb_setMediaStreamType_I;
#pragma warning disable 0169
		static Delegate GetSetMediaStreamType_IHandler ()
		{
			if (cb_setMediaStreamType_I == null)
				cb_setMediaStreamType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMediaStreamType_I);
			return cb_setMediaStreamType_I;
		}

		/// <summary>
		/// Passes the Java-side int straight to the managed setter.
		/// </summary>
		static void n_SetMediaStreamType_I (IntPtr jnienv, IntPtr native__this, int mediaStreamType)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MediaStreamType = mediaStreamType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as int, so any value the Java side accepts can be stored or read without checks
		/// here.
		/// </summary>
		public virtual unsafe int MediaStreamType {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getMediaStreamType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMediaStreamType", "()I", "GetGetMediaStreamTypeHandler")]
			get {
				const string __id = "getMediaStreamType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setMediaStreamType' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setMediaStreamType", "(I)V", "GetSetMediaStreamType_IHandler")]
			set {
				const string __id = "setMediaStreamType.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached getStreamIndex callback wrapper.
		/// </summary>
		static Delegate? cb_getStreamIndex;
#pragma warning disable 0169
		static Delegate GetGetStreamIndexHandler ()
		{
			if (cb_getStreamIndex == null)
				cb_getStreamIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStreamIndex);
			return cb_getStreamIndex;
		}

		/// <summary>
		/// Java reads of getStreamIndex on a managed subclass are answered by the managed
		/// StreamIndex.
		/// </summary>
		static int n_GetStreamIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StreamIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for Java's setStreamIndex(int) callback.
		/// </summary>
		static Delegate? cb_setStreamIndex_I;
#pragma warning disable 0169
		static Delegate GetSetStreamIndex_IHandler ()
		{
			if (cb_setStreamIndex_I == null)
				cb_setStreamIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStreamIndex_I);
			return cb_setStreamIndex_I;
		}

		/// <summary>
		/// Applies a Java-supplied index through the managed property.
		/// </summary>
		static void n_SetStreamIndex_I (IntPtr jnienv, IntPtr native__this, int streamIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamIndex = streamIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the stream index on the Java object; no range check is made on the
		/// managed side.
		/// </summary>
		public virtual unsafe int StreamIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getStreamIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStreamIndex", "()I", "GetGetStreamIndexHandler")]
			get {
				const string __id = "getStreamIndex.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setStreamIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setStreamIndex", "(I)V", "GetSetStreamIndex_IHandler")]
			set {
				const string __id = "setStreamIndex.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached wrapper for the video bit rate getter callback.
		/// </summary>
		static Delegate? cb_getVideoBitRate;
#pragma warning disable 0169
		static Delegate GetGetVideoBitRateHandler ()
		{
			if (cb_getVideoBitRate == null)
				cb_getVideoBitRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoBitRate);
			return cb_getVideoBitRate;
		}

		/// <summary>
		/// Returns VideoBitRate from the managed peer as a 32-bit int, the same width as the "()I"
		/// signature.
		/// </summary>
		static int n_GetVideoBitRate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoBitRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setVideoBitRate wrapper once it is built.
		/// </summary>
		static Delegate? cb_setVideoBitRate_I;
#pragma warning disable 0169
		static Delegate GetSetVideoBitRate_IHandler ()
		{
			if (cb_setVideoBitRate_I == null)
				cb_setVideoBitRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoBitRate_I);
			return cb_setVideoBitRate_I;
		}

		static void n_SetVideoBitRate_I (IntPtr jnienv, IntPtr native__this, int videoBitRate)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VideoBitRate = videoBitRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Video bit rate, stored and returned as an int on the Java object.
		/// </summary>
		public virtual unsafe int VideoBitRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getVideoBitRate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVideoBitRate", "()I", "GetGetVideoBitRateHandler")]
			get {
				const string __id = "getVideoBitRate.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setVideoBitRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setVideoBitRate", "(I)V", "GetSetVideoBitRate_IHandler")]
			set {
				const string __id = "setVideoBitRate.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached wrapper for the frame rate getter callback.
		/// </summary>
		static Delegate? cb_getVideoFrameRate;
#pragma warning disable 0169
		static Delegate GetGetVideoFrameRateHandler ()
		{
			if (cb_getVideoFrameRate == null)
				cb_getVideoFrameRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoFrameRate);
			return cb_getVideoFrameRate;
		}

		/// <summary>
		/// Frame rate crosses as an int, so fractional rates cannot be carried through this
		/// accessor.
		/// </summary>
		static int n_GetVideoFrameRate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoFrameRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for Java's setVideoFrameRate(int).
		/// </summary>
		static Delegate? cb_setVideoFrameRate_I;
#pragma warning disable 0169
		static Delegate GetSetVideoFrameRate_IHandler ()
		{
			if (cb_setVideoFrameRate_I == null)
				cb_setVideoFrameRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoFrameRate_I);
			return cb_setVideoFrameRate_I;
		}

		static void n_SetVideoFrameRate_I (IntPtr jnienv, IntPtr native__this, int videoFrameRate)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VideoFrameRate = videoFrameRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads or writes the Java frame rate on each access; values pass through unchanged.
		/// </summary>
		public virtual unsafe int VideoFrameRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getVideoFrameRate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVideoFrameRate", "()I", "GetGetVideoFrameRateHandler")]
			get {
				const string __id = "getVideoFrameRate.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setVideoFrameRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setVideoFrameRate", "(I)V", "GetSetVideoFrameRate_IHandler")]
			set {
				const string __id = "setVideoFrameRate.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached wrapper for getVideoHeight.
		/// </summary>
		static Delegate? cb_getVideoHeight;
#pragma warning disable 0169
		static Delegate GetGetVideoHeightHandler ()
		{
			if (cb_getVideoHeight == null)
				cb_getVideoHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoHeight);
			return cb_getVideoHeight;
		}

		/// <summary>
		/// Returns the managed VideoHeight for Java callers of a managed subclass.
		/// </summary>
		static int n_GetVideoHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for setVideoHeight(int), created on first request.
		/// </summary>
		static Delegate? cb_setVideoHeight_I;
#pragma warning disable 0169
		static Delegate GetSetVideoHeight_IHandler ()
		{
			if (cb_setVideoHeight_I == null)
				cb_setVideoHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoHeight_I);
			return cb_setVideoHeight_I;
		}

		static void n_SetVideoHeight_I (IntPtr jnienv, IntPtr native__this, int videoHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VideoHeight = videoHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Height is kept separately from VideoWidth; nothing here keeps the two consistent.
		/// </summary>
		public virtual unsafe int VideoHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getVideoHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVideoHeight", "()I", "GetGetVideoHeightHandler")]
			get {
				const string __id = "getVideoHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setVideoHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setVideoHeight", "(I)V", "GetSetVideoHeight_IHandler")]
			set {
				const string __id = "setVideoHeight.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached wrapper for getVideoRotation.
		/// </summary>
		static Delegate? cb_getVideoRotation;
#pragma warning disable 0169
		static Delegate GetGetVideoRotationHandler ()
		{
			if (cb_getVideoRotation == null)
				cb_getVideoRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoRotation);
			return cb_getVideoRotation;
		}

		/// <summary>
		/// Returns VideoRotation from the managed peer as an int; no normalization of the value is
		/// applied.
		/// </summary>
		static int n_GetVideoRotation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoRotation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setVideoRotation wrapper.
		/// </summary>
		static Delegate? cb_setVideoRotation_I;
#pragma warning disable 0169
		static Delegate GetSetVideoRotation_IHandler ()
		{
			if (cb_setVideoRotation_I == null)
				cb_setVideoRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoRotation_I);
			return cb_setVideoRotation_I;
		}

		static void n_SetVideoRotation_I (IntPtr jnienv, IntPtr native__this, int videoRotation)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VideoRotation = videoRotation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Rotation is stored as given on the Java object; this layer neither limits nor rounds it.
		/// </summary>
		public virtual unsafe int VideoRotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getVideoRotation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVideoRotation", "()I", "GetGetVideoRotationHandler")]
			get {
				const string __id = "getVideoRotation.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setVideoRotation' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setVideoRotation", "(I)V", "GetSetVideoRotation_IHandler")]
			set {
				const string __id = "setVideoRotation.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached wrapper for getVideoWidth, the last of the per-property callbacks.
		/// </summary>
		static Delegate? cb_getVideoWidth;
#pragma warning disable 0169
		static Delegate GetGetVideoWidthHandler ()
		{
			if (cb_getVideoWidth == null)
				cb_getVideoWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVideoWidth);
			return cb_getVideoWidth;
		}

		/// <summary>
		/// Java reads of the width on a managed subclass are answered by the managed VideoWidth.
		/// </summary>
		static int n_GetVideoWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VideoWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wrapper for setVideoWidth(int).
		/// </summary>
		static Delegate? cb_setVideoWidth_I;
#pragma warning disable 0169
		static Delegate GetSetVideoWidth_IHandler ()
		{
			if (cb_setVideoWidth_I == null)
				cb_setVideoWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVideoWidth_I);
			return cb_setVideoWidth_I;
		}

		static void n_SetVideoWidth_I (IntPtr jnienv, IntPtr native__this, int videoWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.MediaPlayer.Data.MediaStreamInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.VideoWidth = videoWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Width is written and read independently of VideoHeight, each through its own Java call.
		/// </summary>
		public virtual unsafe int VideoWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='getVideoWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVideoWidth", "()I", "GetGetVideoWidthHandler")]
			get {
				const string __id = "getVideoWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer.data']/class[@name='MediaStreamInfo']/method[@name='setVideoWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setVideoWidth", "(I)V", "GetSetVideoWidth_IHandler")]
			set {
				// Key for setVideoWidth, resolved and cached by _members on first use.
				const string __id = "setVideoWidth.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shared by every property, constructor and override in the class; it binds the Java class
		/// name to this managed type, and because it is static readonly it is created when the type
		/// is first used and before any JNI call above can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/mediaplayer/data/MediaStreamInfo", typeof (MediaStreamInfo));
	}
}
#pragma warning restore 1591
