/*
 * Lets managed code call a Java object that implements
 * io.agora.metachat.IMetachatSceneEventHandler, and lets Java call back into a managed
 * implementation of the same interface. Going out, each On method looks up its Java method ID once
 * per instance on class_ref, packs its arguments into a stack-allocated JValue array and calls the
 * Java method through JNIEnv.CallVoidMethod. Coming in, each static Get...Handler method creates
 * and caches a delegate around an n_ method. That method finds the managed peer for the Java this
 * pointer, converts the JNI arguments and forwards them to the interface method. Array arguments
 * are copied across and copied back after the call in both directions, so the callee's edits reach
 * the caller's array.
 */
using System;
using Android.Runtime;

namespace IO.Agora.Metachat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatSceneEventHandler']"
	[global::Android.Runtime.Register ("io/agora/metachat/IMetachatSceneEventHandler", DoNotGenerateAcw=true)]
	internal class IMetachatSceneEventHandlerInvoker : global::Java.Lang.Object, IMetachatSceneEventHandler {
		/// <summary>
		/// Peer-member table for the Java interface, shared by every invoker instance;
		/// java_class_ref and JniPeerMembers both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/IMetachatSceneEventHandler", typeof (IMetachatSceneEventHandlerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance-of check; it is
		/// distinct from the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class captured in the constructor, not the interface class held
			// by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class: set in the constructor,
		/// used for each GetMethodID lookup, released in Dispose and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle, honouring the given ownership transfer.
		/// </summary>
		public static IMetachatSceneEventHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMetachatSceneEventHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, so a handle to an object that does not
		/// implement the Java interface is rejected with InvalidCastException before the base class
		/// takes it; the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.metachat.IMetachatSceneEventHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarding on zero and resetting afterwards means a second Dispose call does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetachatSceneEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global reference for later calls and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public unsafe void OnEnterSceneResult (int errorCode)
		{
			// The method ID is resolved on first use and cached in the instance field, where zero
			// means not yet looked up; the signature (I)V means one int argument and a void
			// return.
			if (id_onEnterSceneResult_I == IntPtr.Zero)
				id_onEnterSceneResult_I = JNIEnv.GetMethodID (class_ref, "onEnterSceneResult", "(I)V");
			// The JValue array lives on the stack for this call only and needs no freeing; its
			// length matches the Java method's parameter count.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onEnterSceneResult_I, __args);
		}

		public unsafe void OnEnumerateVideoDisplaysResult (string[] displayIds)
		{
			if (id_onEnumerateVideoDisplaysResult_arrayLjava_lang_String_ == IntPtr.Zero)
				id_onEnumerateVideoDisplaysResult_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEnumerateVideoDisplaysResult", "([Ljava/lang/String;)V");
			// Creates a Java String[] holding the managed strings; the Java method receives this
			// new array, not the managed one.
			IntPtr native_displayIds = JNIEnv.NewArray (displayIds);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_displayIds);
			JNIEnv.CallVoidMethod (Handle, id_onEnumerateVideoDisplaysResult_arrayLjava_lang_String_, __args);
			// After the call the Java array's contents are copied back into displayIds, so
			// elements the Java handler replaced become visible to the caller; the local reference
			// is released only on this non-null path.
			if (displayIds != null) {
				JNIEnv.CopyArray (native_displayIds, displayIds);
				JNIEnv.DeleteLocalRef (native_displayIds);
			}
		}

		public unsafe void OnLeaveSceneResult (int errorCode)
		{
			if (id_onLeaveSceneResult_I == IntPtr.Zero)
				id_onLeaveSceneResult_I = JNIEnv.GetMethodID (class_ref, "onLeaveSceneResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (Handle, id_onLeaveSceneResult_I, __args);
		}

		public unsafe void OnRecvMessageFromScene (byte[] message)
		{
			if (id_onRecvMessageFromScene_arrayB == IntPtr.Zero)
				id_onRecvMessageFromScene_arrayB = JNIEnv.GetMethodID (class_ref, "onRecvMessageFromScene", "([B)V");
			// Same copy-in, copy-back pattern with a Java byte[]: bytes the Java side changes end
			// up in message after the call.
			IntPtr native_message = JNIEnv.NewArray (message);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_message);
			JNIEnv.CallVoidMethod (Handle, id_onRecvMessageFromScene_arrayB, __args);
			if (message != null) {
				JNIEnv.CopyArray (native_message, message);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		public unsafe void OnReleasedScene (int status)
		{
			if (id_onReleasedScene_I == IntPtr.Zero)
				id_onReleasedScene_I = JNIEnv.GetMethodID (class_ref, "onReleasedScene", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (status);
			JNIEnv.CallVoidMethod (Handle, id_onReleasedScene_I, __args);
		}

		public unsafe void OnUserPositionChanged (string uid, MetachatUserPositionInfo posInfo)
		{
			if (id_onUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_ == IntPtr.Zero)
				id_onUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_ = JNIEnv.GetMethodID (class_ref, "onUserPositionChanged", "(Ljava/lang/String;Lio/agora/metachat/MetachatUserPositionInfo;)V");
			// NewString makes a local reference to a Java copy of uid, deleted once the call
			// returns.
			IntPtr native_uid = JNIEnv.NewString (uid);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_uid);
			// posInfo already wraps a Java object, so its existing handle is passed directly; a
			// null posInfo becomes a Java null.
			__args [1] = new JValue ((posInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) posInfo).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_, __args);
			JNIEnv.DeleteLocalRef (native_uid);
		}
		/// <summary>
		/// Each static cb_ field caches one callback delegate for all instances, while each id_
		/// field beside it caches a method ID per instance for the outgoing calls.
		/// </summary>
		static Delegate cb_onEnterSceneResult_I;
		IntPtr id_onEnterSceneResult_I;
		static Delegate cb_onEnumerateVideoDisplaysResult_arrayLjava_lang_String_;
		IntPtr id_onEnumerateVideoDisplaysResult_arrayLjava_lang_String_;
		static Delegate cb_onLeaveSceneResult_I;
		IntPtr id_onLeaveSceneResult_I;
		static Delegate cb_onRecvMessageFromScene_arrayB;
		IntPtr id_onRecvMessageFromScene_arrayB;
		static Delegate cb_onReleasedScene_I;
		IntPtr id_onReleasedScene_I;
		static Delegate cb_onUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_;
		IntPtr id_onUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_;

		/// <summary>
		/// Creates the JNI-callable delegate for n_OnEnterSceneResult_I on the first request and
		/// returns the same instance afterwards; the static field keeps it reachable.
		/// </summary>
		static Delegate GetOnEnterSceneResult_IHandler ()
		{
			if (cb_onEnterSceneResult_I == null)
				cb_onEnterSceneResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnEnterSceneResult_I);
			return cb_onEnterSceneResult_I;
		}

		static void n_OnEnterSceneResult_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			// Finds the managed object behind the Java this pointer without taking ownership,
			// since the reference belongs to the JNI caller; the int argument passes through
			// unchanged.
			IMetachatSceneEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatSceneEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnterSceneResult (errorCode);
		}

		static Delegate GetOnEnumerateVideoDisplaysResult_arrayLjava_lang_String_Handler ()
		{
			if (cb_onEnumerateVideoDisplaysResult_arrayLjava_lang_String_ == null)
				cb_onEnumerateVideoDisplaysResult_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEnumerateVideoDisplaysResult_arrayLjava_lang_String_);
			return cb_onEnumerateVideoDisplaysResult_arrayLjava_lang_String_;
		}

		static void n_OnEnumerateVideoDisplaysResult_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayIds)
		{
			IMetachatSceneEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatSceneEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed copy of the incoming Java String[]; DoNotTransfer leaves the Java
			// reference with the caller.
			string[] displayIds = (string[]) JNIEnv.GetArray (native_displayIds, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.OnEnumerateVideoDisplaysResult (displayIds);
			// Writes the managed array back into the Java array after the handler runs, so changes
			// made by the managed implementation reach the Java caller.
			if (displayIds != null)
				JNIEnv.CopyArray (displayIds, native_displayIds);
		}

		static Delegate GetOnLeaveSceneResult_IHandler ()
		{
			if (cb_onLeaveSceneResult_I == null)
				cb_onLeaveSceneResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnLeaveSceneResult_I);
			return cb_onLeaveSceneResult_I;
		}

		static void n_OnLeaveSceneResult_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			IMetachatSceneEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatSceneEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLeaveSceneResult (errorCode);
		}

		static Delegate GetOnRecvMessageFromScene_arrayBHandler ()
		{
			if (cb_onRecvMessageFromScene_arrayB == null)
				cb_onRecvMessageFromScene_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecvMessageFromScene_arrayB);
			return cb_onRecvMessageFromScene_arrayB;
		}

		static void n_OnRecvMessageFromScene_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			IMetachatSceneEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatSceneEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same round trip as the String[] callback: the handler gets a managed byte[] copy,
			// and its contents are written back to the Java array afterwards.
			byte[] message = (byte[]) JNIEnv.GetArray (native_message, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnRecvMessageFromScene (message);
			if (message != null)
				JNIEnv.CopyArray (message, native_message);
		}

		static Delegate GetOnReleasedScene_IHandler ()
		{
			if (cb_onReleasedScene_I == null)
				cb_onReleasedScene_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnReleasedScene_I);
			return cb_onReleasedScene_I;
		}

		static void n_OnReleasedScene_I (IntPtr jnienv, IntPtr native__this, int status)
		{
			IMetachatSceneEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatSceneEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReleasedScene (status);
		}

		static Delegate GetOnUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_Handler ()
		{
			if (cb_onUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_ == null)
				cb_onUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_);
			return cb_onUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_;
		}

		static void n_OnUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uid, IntPtr native_posInfo)
		{
			IMetachatSceneEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatSceneEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// uid becomes a managed string and posInfo its managed peer, both without taking
			// ownership of the JNI references.
			string uid = JNIEnv.GetString (native_uid, JniHandleOwnership.DoNotTransfer)!;
			MetachatUserPositionInfo posInfo = global::Java.Lang.Object.GetObject<MetachatUserPositionInfo> (native_posInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserPositionChanged (uid, posInfo);
		}

	}
}
