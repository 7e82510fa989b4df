/*
 * Wraps a Java object that implements the Java event-handler interface so managed code can call
 * it, and routes calls made from Java back into a managed implementation. Outgoing calls go
 * through the public methods: each turns strings into JNI local references, finds the Java method
 * on the object's own class (held in class_ref) and calls it. Incoming calls arrive through the
 * static n_ callbacks: each finds the managed peer of the receiver, converts the arguments, and
 * calls the matching interface method. The constructor must set class_ref before any outgoing
 * call, and Dispose releases it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2
{
	/// <summary>
	/// Binds this wrapper to the Java interface name, and DoNotGenerateAcw stops a Java callable
	/// wrapper from being produced for it, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/rtm2/IRtmEventHandler", DoNotGenerateAcw=true)]
	internal class IRtmEventHandlerInvoker : global::Java.Lang.Object, global::IO.Agora.Rtm2.IRtmEventHandler {
		/// <summary>
		/// Member table keyed by the Java interface name and shared by every instance; its peer
		/// type gives the interface class that Validate checks handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtm2/IRtmEventHandler", typeof (IRtmEventHandlerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate; method lookups use the
		/// per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object rather than the interface
		/// class, so threshold-based member resolution sees the real type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, made in the constructor and
		/// zeroed in Dispose; every GetMethodID below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, either one already registered or a new
		/// wrapper; transfer states whether the caller's reference is adopted or left to the
		/// caller.
		/// </summary>
		public static global::IO.Agora.Rtm2.IRtmEventHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement the interface throws InvalidCastException before the base object takes the
		/// reference; the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "io.agora.rtm2.IRtmEventHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once: the field is zeroed afterwards, so a
		/// second Dispose skips the delete before base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already accepted the handle, so Handle is set by the time the body reads
		/// the object's class.
		/// </summary>
		public IRtmEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current native
			// frame, so it is promoted to a global reference that can live in a field.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists, and deleting it
			// keeps the JNI local reference table from filling.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached native-callback delegate; null until the first request, after which the same
		/// wrapper is reused.
		/// </summary>
		static Delegate? cb_onConnectionStateChange_Ljava_lang_String_II;
		/// <summary>
		/// Builds the callback wrapper around n_OnConnectionStateChange on first use with the (env,
		/// this, object, int, int) void marshal shape, and returns the cached instance on later
		/// calls.
		/// </summary>
		static Delegate GetOnConnectionStateChange_Ljava_lang_String_IIHandler ()
		{
			if (cb_onConnectionStateChange_Ljava_lang_String_II == null)
				cb_onConnectionStateChange_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnConnectionStateChange_Ljava_lang_String_II);
			return cb_onConnectionStateChange_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed entry point: the receiver and the string are borrowed references owned
		/// by the calling Java frame, hence DoNotTransfer. The null-forgiving operator does no
		/// checking, so a Java null string reaches the handler as null.
		/// </summary>
		static void n_OnConnectionStateChange_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, int state, int reason)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionStateChange (channelName!, state, reason);
		}

		/// <summary>
		/// Per-instance method ID cache; zero means the lookup has not yet happened for this
		/// object.
		/// </summary>
		IntPtr id_onConnectionStateChange_Ljava_lang_String_II;
		/// <summary>
		/// For example, a call with ("room", 1, 2) creates one Java string, packs [stringRef, 1, 2]
		/// in the order of the (String, int, int) void signature, calls the Java method, and then
		/// deletes the string reference.
		/// </summary>
		public unsafe void OnConnectionStateChange (string channelName, int state, int reason)
		{
			// The ID is looked up lazily on the concrete class and kept, so each instance pays for
			// the lookup only on its first call.
			if (id_onConnectionStateChange_Ljava_lang_String_II == IntPtr.Zero)
				id_onConnectionStateChange_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "onConnectionStateChange", "(Ljava/lang/String;II)V");
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			// The argument array lives on the stack and is freed when the method returns; its
			// length must equal the parameter count in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_channelName);
			__args [1] = new JValue (state);
			__args [2] = new JValue (reason);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnectionStateChange_Ljava_lang_String_II, __args);
			// The local string reference is deleted only after the Java call returns, because the
			// callee may read it during the call; deleting it earlier would hand Java a dead
			// reference.
			JNIEnv.DeleteLocalRef (native_channelName);
		}

		/// <summary>
		/// Cached wrapper for the join-result callback, created on first request.
		/// </summary>
		static Delegate? cb_onJoinResult_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetOnJoinResult_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			// Uses the (env, this, object, object, int) void marshal shape, matching the two
			// string parameters and one int.
			if (cb_onJoinResult_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onJoinResult_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnJoinResult_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onJoinResult_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts both borrowed Java strings to managed strings without taking ownership, then
		/// dispatches to the managed implementation.
		/// </summary>
		static void n_OnJoinResult_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, IntPtr native_userId, int errorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			__this.OnJoinResult (channelName!, userId!, errorCode);
		}

		IntPtr id_onJoinResult_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// The arguments keep the signature order of channel, user, then error code; swapping the
		/// two strings would go unnoticed at the JNI level because both have the same type.
		/// </summary>
		public unsafe void OnJoinResult (string channelName, string userId, int errorCode)
		{
			if (id_onJoinResult_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_onJoinResult_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onJoinResult", "(Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			IntPtr native_userId = JNIEnv.NewString (userId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_channelName);
			__args [1] = new JValue (native_userId);
			__args [2] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onJoinResult_Ljava_lang_String_Ljava_lang_String_I, __args);
			// Both strings made above are released once the Java call has finished, one delete for
			// each NewString.
			JNIEnv.DeleteLocalRef (native_channelName);
			JNIEnv.DeleteLocalRef (native_userId);
		}

		/// <summary>
		/// Cached wrapper for the topic-join callback; its four string parameters give the PPLLLLI
		/// marshal shape.
		/// </summary>
		static Delegate? cb_onJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetOnJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLI_V) n_OnJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the four borrowed strings in parameter order; any of them may be null if Java
		/// passed null.
		/// </summary>
		static void n_OnJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, IntPtr native_userId, IntPtr native_topicName, IntPtr native_meta, int errorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string? topicName = Android.Runtime.JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			string? meta = Android.Runtime.JNIEnv.GetString (native_meta, JniHandleOwnership.DoNotTransfer);
			__this.OnJoinTopicResult (channelName!, userId!, topicName!, meta!, errorCode);
		}

		IntPtr id_onJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Creates four Java strings, passes them with the error code as a five-slot argument
		/// array, and deletes all four after the call.
		/// </summary>
		public unsafe void OnJoinTopicResult (string channelName, string userId, string topicName, string meta, int errorCode)
		{
			if (id_onJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_onJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onJoinTopicResult", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			IntPtr native_meta = JNIEnv.NewString (meta);
			// Five slots: four string references and then the int, as the descriptor lists them.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_channelName);
			__args [1] = new JValue (native_userId);
			__args [2] = new JValue (native_topicName);
			__args [3] = new JValue (native_meta);
			__args [4] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
			// One delete for each NewString above, so no local references remain once the method
			// returns.
			JNIEnv.DeleteLocalRef (native_channelName);
			JNIEnv.DeleteLocalRef (native_userId);
			JNIEnv.DeleteLocalRef (native_topicName);
			JNIEnv.DeleteLocalRef (native_meta);
		}

		/// <summary>
		/// Cached wrapper for the leave-result callback; it shares the marshal shape of the
		/// join-result callback.
		/// </summary>
		static Delegate? cb_onLeaveResult_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetOnLeaveResult_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onLeaveResult_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onLeaveResult_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnLeaveResult_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onLeaveResult_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same conversion as the join-result callback: two borrowed strings plus the error code.
		/// </summary>
		static void n_OnLeaveResult_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, IntPtr native_userId, int errorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveResult (channelName!, userId!, errorCode);
		}

		IntPtr id_onLeaveResult_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Mirrors OnJoinResult but targets the Java leave-result method, with the same (String,
		/// String, int) void descriptor.
		/// </summary>
		public unsafe void OnLeaveResult (string channelName, string userId, int errorCode)
		{
			if (id_onLeaveResult_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_onLeaveResult_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onLeaveResult", "(Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			IntPtr native_userId = JNIEnv.NewString (userId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_channelName);
			__args [1] = new JValue (native_userId);
			__args [2] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLeaveResult_Ljava_lang_String_Ljava_lang_String_I, __args);
			// The two string references are deleted after the call, in creation order.
			JNIEnv.DeleteLocalRef (native_channelName);
			JNIEnv.DeleteLocalRef (native_userId);
		}

		/// <summary>
		/// Cached wrapper for the topic-leave callback, built with the same five-parameter shape as
		/// the topic-join callback.
		/// </summary>
		static Delegate? cb_onLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetOnLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLI_V) n_OnLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the four borrowed strings in parameter order before dispatching the leave
		/// result.
		/// </summary>
		static void n_OnLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, IntPtr native_userId, IntPtr native_topicName, IntPtr native_meta, int errorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string? topicName = Android.Runtime.JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			string? meta = Android.Runtime.JNIEnv.GetString (native_meta, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveTopicResult (channelName!, userId!, topicName!, meta!, errorCode);
		}

		IntPtr id_onLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Same marshaling as OnJoinTopicResult, with four strings and an int passed to the Java
		/// topic-leave method.
		/// </summary>
		public unsafe void OnLeaveTopicResult (string channelName, string userId, string topicName, string meta, int errorCode)
		{
			if (id_onLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_onLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onLeaveTopicResult", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			IntPtr native_meta = JNIEnv.NewString (meta);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_channelName);
			__args [1] = new JValue (native_userId);
			__args [2] = new JValue (native_topicName);
			__args [3] = new JValue (native_meta);
			__args [4] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
			// All four temporary strings are deleted after the call, one for each NewString.
			JNIEnv.DeleteLocalRef (native_channelName);
			JNIEnv.DeleteLocalRef (native_userId);
			JNIEnv.DeleteLocalRef (native_topicName);
			JNIEnv.DeleteLocalRef (native_meta);
		}

		/// <summary>
		/// Cached wrapper for the message callback; its single object parameter gives the PPL
		/// marshal shape.
		/// </summary>
		static Delegate? cb_onMessageEvent_Lio_agora_rtm2_MessageEvent_;
		static Delegate GetOnMessageEvent_Lio_agora_rtm2_MessageEvent_Handler ()
		{
			if (cb_onMessageEvent_Lio_agora_rtm2_MessageEvent_ == null)
				cb_onMessageEvent_Lio_agora_rtm2_MessageEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageEvent_Lio_agora_rtm2_MessageEvent_);
			return cb_onMessageEvent_Lio_agora_rtm2_MessageEvent_;
		}

		/// <summary>
		/// Wraps the borrowed Java event object as its managed peer without taking ownership, so
		/// the Java caller still owns the reference.
		/// </summary>
		static void n_OnMessageEvent_Lio_agora_rtm2_MessageEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.MessageEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMessageEvent (e);
		}

		IntPtr id_onMessageEvent_Lio_agora_rtm2_MessageEvent_;
		/// <summary>
		/// No temporary references are created here: the event is already a Java-backed object and
		/// its existing handle goes straight into the argument slot, so there is nothing to delete
		/// afterwards.
		/// </summary>
		public unsafe void OnMessageEvent (global::IO.Agora.Rtm2.MessageEvent e)
		{
			if (id_onMessageEvent_Lio_agora_rtm2_MessageEvent_ == IntPtr.Zero)
				id_onMessageEvent_Lio_agora_rtm2_MessageEvent_ = JNIEnv.GetMethodID (class_ref, "onMessageEvent", "(Lio/agora/rtm2/MessageEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessageEvent_Lio_agora_rtm2_MessageEvent_, __args);
		}

		/// <summary>
		/// Cached wrapper for the presence callback, with the same one-object shape as the message
		/// callback.
		/// </summary>
		static Delegate? cb_onPresenceEvent_Lio_agora_rtm2_PresenceEvent_;
		static Delegate GetOnPresenceEvent_Lio_agora_rtm2_PresenceEvent_Handler ()
		{
			if (cb_onPresenceEvent_Lio_agora_rtm2_PresenceEvent_ == null)
				cb_onPresenceEvent_Lio_agora_rtm2_PresenceEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPresenceEvent_Lio_agora_rtm2_PresenceEvent_);
			return cb_onPresenceEvent_Lio_agora_rtm2_PresenceEvent_;
		}

		/// <summary>
		/// Same pattern as the message callback, with the receiver and the event both borrowed from
		/// the Java frame.
		/// </summary>
		static void n_OnPresenceEvent_Lio_agora_rtm2_PresenceEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.PresenceEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPresenceEvent (e);
		}

		IntPtr id_onPresenceEvent_Lio_agora_rtm2_PresenceEvent_;
		/// <summary>
		/// Passes the event object's existing handle; as in OnMessageEvent, no local reference is
		/// made or freed.
		/// </summary>
		public unsafe void OnPresenceEvent (global::IO.Agora.Rtm2.PresenceEvent e)
		{
			if (id_onPresenceEvent_Lio_agora_rtm2_PresenceEvent_ == IntPtr.Zero)
				id_onPresenceEvent_Lio_agora_rtm2_PresenceEvent_ = JNIEnv.GetMethodID (class_ref, "onPresenceEvent", "(Lio/agora/rtm2/PresenceEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPresenceEvent_Lio_agora_rtm2_PresenceEvent_, __args);
		}

		/// <summary>
		/// Cached wrapper for the subscription callback: three strings, two list objects and an int
		/// give the PPLLLLLI shape.
		/// </summary>
		static Delegate? cb_onTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I;
		static Delegate GetOnTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_IHandler ()
		{
			if (cb_onTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I == null)
				cb_onTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLI_V) n_OnTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I);
			return cb_onTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I;
		}

		/// <summary>
		/// The three strings become managed strings, and the two user lists become managed peers
		/// through GetObject, all without taking ownership.
		/// </summary>
		static void n_OnTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, IntPtr native_userId, IntPtr native_topicName, IntPtr native_successUsers, IntPtr native_failedUsers, int errorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string? topicName = Android.Runtime.JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			var successUsers = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.UserList> (native_successUsers, JniHandleOwnership.DoNotTransfer)!;
			var failedUsers = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.UserList> (native_failedUsers, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTopicSubscribed (channelName!, userId!, topicName!, successUsers, failedUsers, errorCode);
		}

		IntPtr id_onTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I;
		/// <summary>
		/// Only the three strings need new local references; the two lists pass their existing
		/// handles, which is why the cleanup below deletes three references and not five.
		/// </summary>
		public unsafe void OnTopicSubscribed (string channelName, string userId, string topicName, global::IO.Agora.Rtm2.UserList successUsers, global::IO.Agora.Rtm2.UserList failedUsers, int errorCode)
		{
			if (id_onTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I == IntPtr.Zero)
				id_onTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I = JNIEnv.GetMethodID (class_ref, "onTopicSubscribed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtm2/UserList;Lio/agora/rtm2/UserList;I)V");
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			// Six slots in descriptor order: three strings, then the success list, the failed list
			// and the error code.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_channelName);
			__args [1] = new JValue (native_userId);
			__args [2] = new JValue (native_topicName);
			__args [3] = new JValue (successUsers);
			__args [4] = new JValue (failedUsers);
			__args [5] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I, __args);
			// Deletes only the references made by NewString in this method; the list handles
			// belong to their managed peers and must not be deleted here.
			JNIEnv.DeleteLocalRef (native_channelName);
			JNIEnv.DeleteLocalRef (native_userId);
			JNIEnv.DeleteLocalRef (native_topicName);
		}

		/// <summary>
		/// Cached wrapper for the unsubscription callback, with the same six-parameter shape as the
		/// subscription callback.
		/// </summary>
		static Delegate? cb_onTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I;
		static Delegate GetOnTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_IHandler ()
		{
			if (cb_onTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I == null)
				cb_onTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLI_V) n_OnTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I);
			return cb_onTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I;
		}

		/// <summary>
		/// Converts the arguments the same way as the subscription callback: three borrowed strings
		/// and two borrowed list peers.
		/// </summary>
		static void n_OnTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I (IntPtr jnienv, IntPtr native__this, IntPtr native_channelName, IntPtr native_userId, IntPtr native_topicName, IntPtr native_successUsers, IntPtr native_failedUsers, int errorCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.IRtmEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? channelName = Android.Runtime.JNIEnv.GetString (native_channelName, JniHandleOwnership.DoNotTransfer);
			string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string? topicName = Android.Runtime.JNIEnv.GetString (native_topicName, JniHandleOwnership.DoNotTransfer);
			var successUsers = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.UserList> (native_successUsers, JniHandleOwnership.DoNotTransfer)!;
			var failedUsers = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.UserList> (native_failedUsers, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTopicUnsubscribed (channelName!, userId!, topicName!, successUsers, failedUsers, errorCode);
		}

		IntPtr id_onTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I;
		/// <summary>
		/// Same marshaling as OnTopicSubscribed, aimed at the Java unsubscription method, with
		/// three temporary strings and two list handles.
		/// </summary>
		public unsafe void OnTopicUnsubscribed (string channelName, string userId, string topicName, global::IO.Agora.Rtm2.UserList successUsers, global::IO.Agora.Rtm2.UserList failedUsers, int errorCode)
		{
			if (id_onTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I == IntPtr.Zero)
				id_onTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I = JNIEnv.GetMethodID (class_ref, "onTopicUnsubscribed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtm2/UserList;Lio/agora/rtm2/UserList;I)V");
			IntPtr native_channelName = JNIEnv.NewString (channelName);
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_topicName = JNIEnv.NewString (topicName);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_channelName);
			__args [1] = new JValue (native_userId);
			__args [2] = new JValue (native_topicName);
			__args [3] = new JValue (successUsers);
			__args [4] = new JValue (failedUsers);
			__args [5] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_I, __args);
			// Frees the three temporary strings after the call, leaving the list references to
			// their owners.
			JNIEnv.DeleteLocalRef (native_channelName);
			JNIEnv.DeleteLocalRef (native_userId);
			JNIEnv.DeleteLocalRef (native_topicName);
		}
	}
}
