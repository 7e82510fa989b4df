/*
 * Lets C# code receive and raise the callbacks of a Java abstract event-handler class by wrapping
 * it as a managed peer type. Each callback has three parts: a static delegate cache, a
 * Get...Handler method that fills that cache on first use, and a static n_ entry point. The n_
 * method is the one Java calls through JNI; it finds the managed object behind the Java `this` and
 * calls the public virtual method. The public virtual method goes the other way: it packs its
 * arguments into JNI argument slots and calls the Java method through _members. Every lookup of a
 * class, method or peer type goes through that one shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']"
	public abstract partial class IRtcEngineEventHandler : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.IAgoraEventHandler {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved for this type. It reads
		/// that handle on each call instead of keeping its own copy.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this class's member table, so that member lookups
		/// made by the base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that matches this level of the hierarchy. Its value is the same
		/// handle that class_ref returns, and ThresholdType below is its managed counterpart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. With TransferLocalRef the new peer takes over
		/// the local reference it is given; with DoNotTransfer the caller keeps ownership and the
		/// peer does not free it.
		/// </summary>
		protected IRtcEngineEventHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IRtcEngineEventHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java instance is already bound to this peer, so
			// creating another one here would give two Java objects for one managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of a Java constructor that takes no arguments. It must
			// match the Register attribute above.
			const string __id = "()V";

			try {
				// GetType() supplies the actual runtime type, so a C# subclass of this handler is
				// created as its own Java type rather than as this abstract base.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// This object takes over the local reference returned by StartCreateInstance. The
				// handle has to be attached before FinishCreateInstance, because that call runs
				// the constructor on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was allocated and attached above.
				// Splitting creation into Start and Finish leaves a window in which the handle is
				// bound between allocating the object and constructing it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the JNI-callable delegate for onActiveSpeaker. It stays null until
		/// GetOnActiveSpeaker_IHandler is first called, and every later request reuses the same
		/// delegate.
		/// </summary>
		static Delegate cb_onActiveSpeaker_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnActiveSpeaker so that the runtime can find it. It
		/// wraps n_OnActiveSpeaker_I in a delegate once and hands back the cached delegate on every
		/// later call.
		/// </summary>
		static Delegate GetOnActiveSpeaker_IHandler ()
		{
			if (cb_onActiveSpeaker_I == null)
				cb_onActiveSpeaker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnActiveSpeaker_I);
			return cb_onActiveSpeaker_I;
		}

		/// <summary>
		/// Entry point that Java calls for onActiveSpeaker. jnienv and native__this arrive from the
		/// JNI call, and uid arrives as a plain int with nothing to convert.
		/// </summary>
		static void n_OnActiveSpeaker_I (IntPtr jnienv, IntPtr native__this, int uid)
		{
			// DoNotTransfer is used because the reference to `this` belongs to the JNI call frame.
			// The lookup returns the managed peer without taking ownership of that reference.
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a C# subclass that overrides OnActiveSpeaker receives the
			// event here.
			__this.OnActiveSpeaker (uid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onActiveSpeaker' and count(parameter[1][@type='int'])=1]"
		[global::Android.Runtime.Register ("onActiveSpeaker", "(I)V", "GetOnActiveSpeaker_IHandler")]
		public virtual unsafe void OnActiveSpeaker (int uid)
		{
			// The id is the Java method name, a dot, then the JNI signature. "(I)V" means one int
			// parameter and a void return, and it must agree with the Register attribute.
			const string __id = "onActiveSpeaker.(I)V";

			try {
				// One JniArgumentValue slot is reserved for each Java parameter. The slots live on
				// the stack, so they are valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uid);
				// The Java method is resolved through _members by the id above and invoked on this
				// object's handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAudioEffectFinished. It follows the same lazy pattern as
		/// cb_onActiveSpeaker_I.
		/// </summary>
		static Delegate cb_onAudioEffectFinished_I;
#pragma warning disable 0169
		static Delegate GetOnAudioEffectFinished_IHandler ()
		{
			if (cb_onAudioEffectFinished_I == null)
				cb_onAudioEffectFinished_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAudioEffectFinished_I);
			return cb_onAudioEffectFinished_I;
		}

		/// <summary>
		/// Receives soundId from Java and passes it unchanged to the virtual OnAudioEffectFinished.
		/// </summary>
		static void n_OnAudioEffectFinished_I (IntPtr jnienv, IntPtr native__this, int soundId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioEffectFinished (soundId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioEffectFinished' and count(parameter[1][@type='int'])=1]"
		[global::Android.Runtime.Register ("onAudioEffectFinished", "(I)V", "GetOnAudioEffectFinished_IHandler")]
		public virtual unsafe void OnAudioEffectFinished (int soundId)
		{
			// The signature "(I)V" is the same shape as onActiveSpeaker: a single int in and
			// nothing out.
			const string __id = "onAudioEffectFinished.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (soundId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAudioMixingFinished. Its delegate type differs from the int
		/// callbacks because this callback takes no parameters.
		/// </summary>
		static Delegate cb_onAudioMixingFinished;
#pragma warning disable 0169
		static Delegate GetOnAudioMixingFinishedHandler ()
		{
			if (cb_onAudioMixingFinished == null)
				cb_onAudioMixingFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAudioMixingFinished);
			return cb_onAudioMixingFinished;
		}

		/// <summary>
		/// Only the JNI environment and the Java `this` arrive here, because the Java method has no
		/// parameters.
		/// </summary>
		static void n_OnAudioMixingFinished (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioMixingFinished ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioMixingFinished' and count(parameter) = 0]"
		[global::Android.Runtime.Register ("onAudioMixingFinished", "()V", "GetOnAudioMixingFinishedHandler")]
		public virtual unsafe void OnAudioMixingFinished ()
		{
			// "()V" describes a method with no parameters and a void return.
			const string __id = "onAudioMixingFinished.()V";

			try {
				// A null argument pointer is passed because there are no parameters to marshal, so
				// no stack slots are needed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAudioMixingPositionChanged, whose single parameter is a Java long.
		/// </summary>
		static Delegate cb_onAudioMixingPositionChanged_J;
#pragma warning disable 0169
		static Delegate GetOnAudioMixingPositionChanged_JHandler ()
		{
			if (cb_onAudioMixingPositionChanged_J == null)
				cb_onAudioMixingPositionChanged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnAudioMixingPositionChanged_J);
			return cb_onAudioMixingPositionChanged_J;
		}

		/// <summary>
		/// position arrives as a 64-bit long, which matches the J code in the Java signature.
		/// </summary>
		static void n_OnAudioMixingPositionChanged_J (IntPtr jnienv, IntPtr native__this, long position)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioMixingPositionChanged (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioMixingPositionChanged' and count(parameter[1][@type='long'])=1]"
		[global::Android.Runtime.Register ("onAudioMixingPositionChanged", "(J)V", "GetOnAudioMixingPositionChanged_JHandler")]
		public virtual unsafe void OnAudioMixingPositionChanged (long position)
		{
			// J is the JNI code for long. A 64-bit position such as 120000 therefore fits in the
			// slot without being truncated.
			const string __id = "onAudioMixingPositionChanged.(J)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAudioMixingStateChanged, a callback that takes two ints.
		/// </summary>
		static Delegate cb_onAudioMixingStateChanged_II;
#pragma warning disable 0169
		static Delegate GetOnAudioMixingStateChanged_IIHandler ()
		{
			if (cb_onAudioMixingStateChanged_II == null)
				cb_onAudioMixingStateChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnAudioMixingStateChanged_II);
			return cb_onAudioMixingStateChanged_II;
		}

		/// <summary>
		/// state and reasonCode keep their Java order. The first int is state and the second is
		/// reasonCode.
		/// </summary>
		static void n_OnAudioMixingStateChanged_II (IntPtr jnienv, IntPtr native__this, int state, int reasonCode)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioMixingStateChanged (state, reasonCode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioMixingStateChanged' and count(parameter[1][@type='int']) = 1 and count(parameter[2][@type='int']) = 1]"
		[global::Android.Runtime.Register ("onAudioMixingStateChanged", "(II)V", "GetOnAudioMixingStateChanged_IIHandler")]
		public virtual unsafe void OnAudioMixingStateChanged (int state, int reasonCode)
		{
			// "(II)V" describes two int parameters, and the slots below fill them in that same
			// order.
			const string __id = "onAudioMixingStateChanged.(II)V";

			try {
				// There are two slots, and their indices must follow the parameter order of the
				// Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (state);
				__args [1] = new JniArgumentValue (reasonCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAudioPublishStateChanged, whose first parameter is a Java String.
		/// </summary>
		static Delegate cb_onAudioPublishStateChanged_Ljava_lang_String_III;
#pragma warning disable 0169
		static Delegate GetOnAudioPublishStateChanged_Ljava_lang_String_IIIHandler ()
		{
			if (cb_onAudioPublishStateChanged_Ljava_lang_String_III == null)
				cb_onAudioPublishStateChanged_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnAudioPublishStateChanged_Ljava_lang_String_III);
			return cb_onAudioPublishStateChanged_Ljava_lang_String_III;
		}

		/// <summary>
		/// native_channel is a raw Java string reference, and the three ints after it are passed as
		/// they are.
		/// </summary>
		static void n_OnAudioPublishStateChanged_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int oldState, int newState, int elapseSinceLastState)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java string into a C# string without taking ownership of the reference. A
			// null Java reference gives a null channel.
			var channel = global::Android.Runtime.JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioPublishStateChanged (channel, oldState, newState, elapseSinceLastState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioPublishStateChanged' and count(parameter[1][@type='java.lang.String']) = 1 and count(parameter[2][@type='int']) = 1 and count(parameter[3][@type='int'])=1 and count(parameter[4][@type='int'])=1]"
		[global::Android.Runtime.Register ("onAudioPublishStateChanged", "(Ljava/lang/String;III)V", "GetOnAudioPublishStateChanged_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void OnAudioPublishStateChanged (string? channel, int oldState, int newState, int elapseSinceLastState)
		{
			// The String parameter appears as "Ljava/lang/String;" in the signature, followed by
			// III for the three ints.
			const string __id = "onAudioPublishStateChanged.(Ljava/lang/String;III)V";

			// Creates a Java string as a local reference before the try block. The finally block
			// can then always delete it.
			var native_channel = global::Android.Runtime.JNIEnv.NewString (channel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The Java string handle goes into the first slot, and the ints take the next
				// three slots in signature order.
				__args [0] = new JniArgumentValue (native_channel);
				__args [1] = new JniArgumentValue (oldState);
				__args [2] = new JniArgumentValue (newState);
				__args [3] = new JniArgumentValue (elapseSinceLastState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference created by NewString is deleted in finally, so it is freed
				// even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channel);
			}
		}

		/// <summary>
		/// Delegate cache for onAudioQuality, which mixes int and short parameters.
		/// </summary>
		static Delegate cb_onAudioQuality_IISS;
#pragma warning disable 0169
		static Delegate GetOnAudioQuality_IISSHandler ()
		{
			if (cb_onAudioQuality_IISS == null)
				cb_onAudioQuality_IISS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIISS_V) n_OnAudioQuality_IISS);
			return cb_onAudioQuality_IISS;
		}

		/// <summary>
		/// delay and lost arrive as 16-bit shorts. The managed method keeps them as short, so no
		/// widening happens here.
		/// </summary>
		static void n_OnAudioQuality_IISS (IntPtr jnienv, IntPtr native__this, int uid, int quality, short delay, short lost)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioQuality (uid, quality, delay, lost);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioQuality' and count(parameter[1][@type='int']) = 1 and count(parameter[2][@type='int']) = 1 and count(parameter[3][@type='short']) = 1 and count(parameter[4][@type='short'])=1]"
		[global::Android.Runtime.Register ("onAudioQuality", "(IISS)V", "GetOnAudioQuality_IISSHandler")]
		public virtual unsafe void OnAudioQuality (int uid, int quality, short delay, short lost)
		{
			// S is the JNI code for short. "(IISS)V" therefore reads as int, int, short, short,
			// returning void.
			const string __id = "onAudioQuality.(IISS)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (uid);
				__args [1] = new JniArgumentValue (quality);
				// Building the slot from a short keeps the short JNI type, which must match the S
				// in the signature.
				__args [2] = new JniArgumentValue (delay);
				__args [3] = new JniArgumentValue (lost);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAudioRouteChanged, which takes a single int.
		/// </summary>
		static Delegate cb_onAudioRouteChanged_I;
#pragma warning disable 0169
		static Delegate GetOnAudioRouteChanged_IHandler ()
		{
			if (cb_onAudioRouteChanged_I == null)
				cb_onAudioRouteChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnAudioRouteChanged_I);
			return cb_onAudioRouteChanged_I;
		}

		/// <summary>
		/// routing is passed to the virtual method unchanged.
		/// </summary>
		static void n_OnAudioRouteChanged_I (IntPtr jnienv, IntPtr native__this, int routing)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioRouteChanged (routing);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioRouteChanged' and count(parameter[1][@type='int'])=1]"
		[global::Android.Runtime.Register ("onAudioRouteChanged", "(I)V", "GetOnAudioRouteChanged_IHandler")]
		public virtual unsafe void OnAudioRouteChanged (int routing)
		{
			// This uses the same one-int signature shape as onActiveSpeaker.
			const string __id = "onAudioRouteChanged.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (routing);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onAudioSubscribeStateChanged: a String followed by four ints.
		/// </summary>
		static Delegate cb_onAudioSubscribeStateChanged_Ljava_lang_String_IIII;
#pragma warning disable 0169
		static Delegate GetOnAudioSubscribeStateChanged_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_onAudioSubscribeStateChanged_Ljava_lang_String_IIII == null)
				cb_onAudioSubscribeStateChanged_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_OnAudioSubscribeStateChanged_Ljava_lang_String_IIII);
			return cb_onAudioSubscribeStateChanged_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// The shape matches the publish callback with one more int, uid, placed directly after the
		/// channel.
		/// </summary>
		static void n_OnAudioSubscribeStateChanged_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_channel, int uid, int oldState, int newState, int elapseSinceLastState)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// channel is read without taking ownership, the same way as in the publish callback.
			var channel = global::Android.Runtime.JNIEnv.GetString (native_channel, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioSubscribeStateChanged (channel, uid, oldState, newState, elapseSinceLastState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioSubscribeStateChanged' and count(parameter[1][@type='java.lang.String']) = 1 and count(parameter[2][@type='int']) = 1 and count(parameter[3][@type='int']) = 1 and count(parameter[4][@type='int'])=1 and count(parameter[5][@type='int'])=1]"
		[global::Android.Runtime.Register ("onAudioSubscribeStateChanged", "(Ljava/lang/String;IIII)V", "GetOnAudioSubscribeStateChanged_Ljava_lang_String_IIIIHandler")]
		public virtual unsafe void OnAudioSubscribeStateChanged (string? channel, int uid, int oldState, int newState, int elapseSinceLastState)
		{
			// The signature "(Ljava/lang/String;IIII)V" lists the String first and then the four
			// ints, in the slot order used below.
			const string __id = "onAudioSubscribeStateChanged.(Ljava/lang/String;IIII)V";

			// The Java string is created before the try block so that the finally block below can
			// release it.
			var native_channel = global::Android.Runtime.JNIEnv.NewString (channel);
			try {
				// There are five slots: index 0 holds the string handle, and indices 1 to 4 hold
				// uid, oldState, newState and elapseSinceLastState.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_channel);
				__args [1] = new JniArgumentValue (uid);
				__args [2] = new JniArgumentValue (oldState);
				__args [3] = new JniArgumentValue (newState);
				__args [4] = new JniArgumentValue (elapseSinceLastState);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally keeps it from piling up when callbacks
				// fire often.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channel);
			}
		}

		/// <summary>
		/// Delegate cache for onAudioVolumeIndication, whose first parameter is an array of
		/// AudioVolumeInfo.
		/// </summary>
		static Delegate cb_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I;
#pragma warning disable 0169
		static Delegate GetOnAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_IHandler ()
		{
			if (cb_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I == null)
				cb_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I);
			return cb_onAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I;
		}

		/// <summary>
		/// native_speakers is a Java array reference, which is converted to a managed array before
		/// the override runs.
		/// </summary>
		static void n_OnAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_speakers, int totalVolume)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed AudioVolumeInfo array from the Java array and takes no
			// ownership of the Java reference.
			var speakers = (JalraLia.Xamarin.Android.IRtcEngineEventHandler.AudioVolumeInfo[]) global::Android.Runtime.JNIEnv.GetArray (native_speakers, JniHandleOwnership.DoNotTransfer, typeof (JalraLia.Xamarin.Android.IRtcEngineEventHandler.AudioVolumeInfo));
			__this.OnAudioVolumeIndication (speakers, totalVolume);
			// After the override returns, its changes to the array elements are copied back into
			// the Java array. A null array is skipped, so a null from Java stays null.
			if (speakers != null)
				global::Android.Runtime.JNIEnv.CopyArray (speakers, native_speakers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onAudioVolumeIndication' and count(parameter[1][@type='io.agora.rtc2.IRtcEngineEventHandler.AudioVolumeInfo[]']) = 1 and count(parameter[2][@type='int']) = 1]"
		[global::Android.Runtime.Register ("onAudioVolumeIndication", "([Lio/agora/rtc2/IRtcEngineEventHandler$AudioVolumeInfo;I)V", "GetOnAudioVolumeIndication_arrayLio_agora_rtc2_IRtcEngineEventHandler_AudioVolumeInfo_IHandler")]
		public virtual unsafe void OnAudioVolumeIndication (global::JalraLia.Xamarin.Android.IRtcEngineEventHandler.AudioVolumeInfo[]? speakers, int totalVolume)
		{
			const string __id = "onAudioVolumeIndication.([Lio/agora/rtc2/IRtcEngineEventHandler$AudioVolumeInfo;I)V";

			// Builds a Java array from the managed array so that it can be passed by handle.
			var native_speakers = global::Android.Runtime.JNIEnv.NewArray (speakers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_speakers);
				__args [1] = new JniArgumentValue (totalVolume);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null managed array has anything to copy back into or release, so both
				// steps are guarded.
				if (speakers != null) {
					// Copies the Java array back into speakers after the call, so the caller sees
					// any element changes the Java side made.
					global::Android.Runtime.JNIEnv.CopyArray (native_speakers, speakers);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_speakers);
				}
				// Keeps the managed array reachable until after the Java call and the copy-back
				// have finished.
				global::System.GC.KeepAlive (speakers);
			}
		}

		/// <summary>
		/// Delegate cache for onCameraExposureAreaChanged, which takes an android.graphics.Rect.
		/// </summary>
		static Delegate cb_onCameraExposureAreaChanged_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetOnCameraExposureAreaChanged_Landroid_graphics_Rect_Handler ()
		{
			if (cb_onCameraExposureAreaChanged_Landroid_graphics_Rect_ == null)
				cb_onCameraExposureAreaChanged_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraExposureAreaChanged_Landroid_graphics_Rect_);
			return cb_onCameraExposureAreaChanged_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// native_rect is a Java object reference, which is resolved to its managed Rect peer
		/// below.
		/// </summary>
		static void n_OnCameraExposureAreaChanged_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gets the managed Rect for the Java object without taking ownership. A null reference
			// gives a null rect.
			var rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraExposureAreaChanged (rect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onCameraExposureAreaChanged' and count(parameter[1][@type='android.graphics.Rect']) = 1]"
		[global::Android.Runtime.Register ("onCameraExposureAreaChanged", "(Landroid/graphics/Rect;)V", "GetOnCameraExposureAreaChanged_Landroid_graphics_Rect_Handler")]
		public virtual unsafe void OnCameraExposureAreaChanged (global::Android.Graphics.Rect? rect)
		{
			// "Landroid/graphics/Rect;" names the Rect class as an object parameter in JNI form.
			const string __id = "onCameraExposureAreaChanged.(Landroid/graphics/Rect;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rect is passed as IntPtr.Zero, which Java receives as null. Otherwise the
				// Rect's own handle is passed.
				__args [0] = new JniArgumentValue ((object?) rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps rect alive until the call returns, so its handle stays valid while Java is
				// using it.
				global::System.GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Delegate cache for onCameraFocusAreaChanged. It is set up the same way as the
		/// exposure-area callback.
		/// </summary>
		static Delegate cb_onCameraFocusAreaChanged_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetOnCameraFocusAreaChanged_Landroid_graphics_Rect_Handler ()
		{
			if (cb_onCameraFocusAreaChanged_Landroid_graphics_Rect_ == null)
				cb_onCameraFocusAreaChanged_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraFocusAreaChanged_Landroid_graphics_Rect_);
			return cb_onCameraFocusAreaChanged_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Follows the exposure-area entry point: it resolves the Rect peer, then calls the virtual
		/// method.
		/// </summary>
		static void n_OnCameraFocusAreaChanged_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraFocusAreaChanged (rect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onCameraFocusAreaChanged' and count(parameter[1][@type='android.graphics.Rect']) = 1]"
		[global::Android.Runtime.Register ("onCameraFocusAreaChanged", "(Landroid/graphics/Rect;)V", "GetOnCameraFocusAreaChanged_Landroid_graphics_Rect_Handler")]
		public virtual unsafe void OnCameraFocusAreaChanged (global::Android.Graphics.Rect? rect)
		{
			// The signature has the same shape as onCameraExposureAreaChanged, one Rect and a void
			// return.
			const string __id = "onCameraFocusAreaChanged.(Landroid/graphics/Rect;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the exposure area, a null rect becomes a zero handle and a non-null rect
				// passes its own handle.
				__args [0] = new JniArgumentValue ((object?) rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps rect reachable for the whole JNI call.
				global::System.GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Delegate cache for onCameraReady, a callback with no parameters.
		/// </summary>
		static Delegate cb_onCameraReady;
#pragma warning disable 0169
		static Delegate GetOnCameraReadyHandler ()
		{
			if (cb_onCameraReady == null)
				cb_onCameraReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraReady);
			return cb_onCameraReady;
		}

		/// <summary>
		/// Forwards the event with no arguments to the virtual OnCameraReady.
		/// </summary>
		static void n_OnCameraReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.IRtcEngineEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraReady ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2']/class[@name='IRtcEngineEventHandler']/method[@name='onCameraReady' and count(parameter) = 0]"
		[global::Android.Runtime.Register ("onCameraReady", "()V", "GetOnCameraReadyHandler")]
		public virtual unsafe void OnCameraReady ()
		{
			// This uses the same "()V" shape as onAudioMixingFinished.
			const string __id = "onCameraReady.()V";

			try {
				// A null argument pointer is passed because there is nothing to marshal.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// From here on, each static field is a delegate cache for another Java callback. Each one
		/// starts null.
		/// </summary>
		static Delegate cb_onChannelMediaRelayEvent_I;
		static Delegate cb_onChannelMediaRelayStateChanged_II;
		static Delegate cb_onClientRoleChangeFailed_II;
		static Delegate cb_onClientRoleChanged_IILio_agora_rtc2_ClientRoleOptions_;
		static Delegate cb_onConnectionBanned;
		static Delegate cb_onConnectionInterrupted;
		static Delegate cb_onConnectionLost;
		static Delegate cb_onConnectionStateChanged_II;
		static Delegate cb_onContentInspectResult_I;
		static Delegate cb_onDownlinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_DownlinkNetworkInfo_;
		static Delegate cb_onEncryptionError_I;
		static Delegate cb_onError_I;
		static Delegate cb_onFacePositionChanged_IIarrayLio_agora_rtc2_IRtcEngineEventHandler_AgoraFacePositionInfo_;
		static Delegate cb_onFirstLocalAudioFramePublished_I;
		/// <summary>
		/// Here the first parameter is a Java enum-like object of the VideoSourceType class, passed
		/// by reference and followed by three ints.
		/// </summary>
		static Delegate cb_onFirstLocalVideoFrame_Lio_agora_rtc2_Constants_VideoSourceType_III;
		static Delegate cb_onFirstLocalVideoFramePublished_Lio_agora_rtc2_Constants_VideoSourceType_I;
		static Delegate cb_onFirstRemoteAudioDecoded_II;
		static Delegate cb_onFirstRemoteAudioFrame_II;
		static Delegate cb_onFirstRemoteVideoDecoded_IIII;
		static Delegate cb_onFirstRemoteVideoFrame_IIII;
		static Delegate cb_onIntraRequestReceived;
		static Delegate cb_onJoinChannelSuccess_Ljava_lang_String_II;
		static Delegate cb_onLastmileProbeResult_Lio_agora_rtc2_IRtcEngineEventHandler_LastmileProbeResult_;
		static Delegate cb_onLastmileQuality_I;
		static Delegate cb_onLeaveChannel_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		static Delegate cb_onLicenseValidationFailure_I;
		static Delegate cb_onLocalAudioStateChanged_II;
		static Delegate cb_onLocalAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_LocalAudioStats_;
		/// <summary>
		/// The Z in this field's name matches the JNI code for boolean, the form the Java parameter
		/// has in the signature.
		/// </summary>
		static Delegate cb_onLocalPublishFallbackToAudioOnly_Z;
		static Delegate cb_onLocalUserRegistered_ILjava_lang_String_;
		static Delegate cb_onLocalVideoStat_II;
		static Delegate cb_onLocalVideoStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_II;
		static Delegate cb_onLocalVideoStats_Lio_agora_rtc2_Constants_VideoSourceType_Lio_agora_rtc2_IRtcEngineEventHandler_LocalVideoStats_;
		static Delegate cb_onLocalVideoTranscoderError_Lio_agora_rtc2_LocalTranscoderConfiguration_TranscodingVideoStream_I;
		static Delegate cb_onMediaEngineLoadSuccess;
		static Delegate cb_onMediaEngineStartCallSuccess;
		static Delegate cb_onNetworkQuality_III;
		static Delegate cb_onNetworkTypeChanged_I;
		static Delegate cb_onPermissionError_I;
		static Delegate cb_onProxyConnected_Ljava_lang_String_IILjava_lang_String_I;
		static Delegate cb_onRejoinChannelSuccess_Ljava_lang_String_II;
		static Delegate cb_onRemoteAudioStateChanged_IIII;
		static Delegate cb_onRemoteAudioStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteAudioStats_;
		static Delegate cb_onRemoteAudioTransportStats_IIII;
		static Delegate cb_onRemoteSubscribeFallbackToAudioOnly_IZ;
		static Delegate cb_onRemoteVideoStat_IIII;
		static Delegate cb_onRemoteVideoStateChanged_IIII;
		static Delegate cb_onRemoteVideoStats_Lio_agora_rtc2_IRtcEngineEventHandler_RemoteVideoStats_;
		static Delegate cb_onRemoteVideoTransportStats_IIII;
		static Delegate cb_onRequestToken;
		static Delegate cb_onRhythmPlayerStateChanged_II;
		static Delegate cb_onRtcStats_Lio_agora_rtc2_IRtcEngineEventHandler_RtcStats_;
		static Delegate cb_onRtmpStreamingEvent_Ljava_lang_String_I;
		static Delegate cb_onRtmpStreamingStateChanged_Ljava_lang_String_II;
		static Delegate cb_onSnapshotTaken_ILjava_lang_String_III;
		static Delegate cb_onStreamInjectedStatus_Ljava_lang_String_II;
		/// <summary>
		/// The arrayB part of this name matches a byte[] parameter that follows two ints in the
		/// Java method.
		/// </summary>
		static Delegate cb_onStreamMessage_IIarrayB;
		static Delegate cb_onStreamMessageError_IIIII;
		static Delegate cb_onTokenPrivilegeWillExpire_Ljava_lang_String_;
		static Delegate cb_onTranscodingUpdated;
		static Delegate cb_onUplinkNetworkInfoUpdated_Lio_agora_rtc2_IRtcEngineEventHandler_UplinkNetworkInfo_;
		static Delegate cb_onUploadLogResult_Ljava_lang_String_ZI;
		static Delegate cb_onUserEnableLocalVideo_IZ;
		static Delegate cb_onUserEnableVideo_IZ;
		static Delegate cb_onUserInfoUpdated_ILio_agora_rtc2_UserInfo_;
		static Delegate cb_onUserJoined_II;
		static Delegate cb_onUserMuteAudio_IZ;
		static Delegate cb_onUserMuteVideo_IZ;
		static Delegate cb_onUserOffline_II;
		static Delegate cb_onUserStateChanged_II;
		static Delegate cb_onVideoPublishStateChanged_Lio_agora_rtc2_Constants_VideoSourceType_Ljava_lang_String_III;
		/// <summary>
		/// This callback's parameters are an int, a MEDIA_TRACE_EVENT object and a
		/// VideoRenderingTracingInfo object, in that order.
		/// </summary>
		static Delegate cb_onVideoRenderingTracingResult_ILio_agora_rtc2_Constants_MEDIA_TRACE_EVENT_Lio_agora_rtc2_IRtcEngineEventHandler_VideoRenderingTracingInfo_;
		static Delegate cb_onVideoSizeChanged_Lio_agora_rtc2_Constants_VideoSourceType_IIII;
		static Delegate cb_onVideoStopped;
		static Delegate cb_onVideoSubscribeStateChanged_Ljava_lang_String_IIII;
		static Delegate cb_onWlAccMessage_IILjava_lang_String_;
		/// <summary>
		/// This is the last cache field in the class. Its callback receives two objects of the
		/// nested WlAccStats class.
		/// </summary>
		static Delegate cb_onWlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_Lio_agora_rtc2_IRtcEngineEventHandler_WlAccStats_;
	}
}
