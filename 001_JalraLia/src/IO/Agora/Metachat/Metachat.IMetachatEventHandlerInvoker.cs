/*
 * Wraps a Java object that implements the metachat event handler interface so that managed code
 * can call its five callbacks through JNI, and lets Java call managed handler implementations
 * back. Managed-to-Java calls look up a method ID once per instance against the object's runtime
 * class and pass arguments in a stack buffer. Java-to-managed calls enter through the static n_
 * methods, which find the managed peer and forward to it. The constructor creates the class
 * reference and Dispose frees it; all method-ID lookups depend on it.
 */
using System;
using Android.Runtime;

namespace IO.Agora.Metachat {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatEventHandler']"
	[global::Android.Runtime.RegisterAttribute ("io/agora/metachat/IMetachatEventHandler", DoNotGenerateAcw=true)]
	internal class IMetachatEventHandlerInvoker : global::Java.Lang.Object, IMetachatEventHandler {
		/// <summary>
		/// Binds the Java interface name to this managed type; java_class_ref and JniPeerMembers
		/// are both resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/metachat/IMetachatEventHandler", typeof (IMetachatEventHandlerInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface;
		/// it is set in the constructor, used for every GetMethodID lookup and as ThresholdClass,
		/// and released in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;
		/// <summary>
		/// The interface class handle, used only by Validate for the instance-of check.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle; transfer states whether the wrapper takes
		/// ownership of that JNI reference.
		/// </summary>
		public static IMetachatEventHandler? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMetachatEventHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle that is not an instance of the
		/// interface throws InvalidCastException before any wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.agora.metachat.IMetachatEventHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a second Dispose skip the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetachatEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is valid only in the current JNI frame, so it is promoted to a
			// global reference for later calls and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is created once on first request and cached here, so repeated lookups
		/// return the same instance.
		/// </summary>
		static Delegate cb_onConnectionStateChanged_II;
#pragma warning disable 0169
		static Delegate GetOnConnectionStateChanged_IIHandler ()
		{
			if (cb_onConnectionStateChanged_II == null)
				cb_onConnectionStateChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnConnectionStateChanged_II);
			return cb_onConnectionStateChanged_II;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer leaves ownership of native__this with the Java
		/// caller, and the result is assumed non-null because a managed peer must already exist for
		/// the calling object.
		/// </summary>
		static void n_OnConnectionStateChanged_II (IntPtr jnienv, IntPtr native__this, int state, int reason)
		{
			IMetachatEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionStateChanged (state, reason);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call; after that the cached ID is reused for this instance only.
		/// </summary>
		IntPtr id_onConnectionStateChanged_II;
		public unsafe void OnConnectionStateChanged (int state, int reason)
		{
			if (id_onConnectionStateChanged_II == IntPtr.Zero)
				id_onConnectionStateChanged_II = JNIEnv.GetMethodID (class_ref, "onConnectionStateChanged", "(II)V");
			// Argument slots must follow the order of the "(II)V" signature, state first and
			// reason second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (state);
			__args [1] = new JValue (reason);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnectionStateChanged_II, __args);
		}

		static Delegate cb_onCreateSceneResult_Lio_agora_metachat_IMetachatScene_I;
#pragma warning disable 0169
		static Delegate GetOnCreateSceneResult_Lio_agora_metachat_IMetachatScene_IHandler ()
		{
			if (cb_onCreateSceneResult_Lio_agora_metachat_IMetachatScene_I == null)
				cb_onCreateSceneResult_Lio_agora_metachat_IMetachatScene_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnCreateSceneResult_Lio_agora_metachat_IMetachatScene_I);
			return cb_onCreateSceneResult_Lio_agora_metachat_IMetachatScene_I;
		}

		static void n_OnCreateSceneResult_Lio_agora_metachat_IMetachatScene_I (IntPtr jnienv, IntPtr native__this, IntPtr native_scene, int errorCode)
		{
			IMetachatEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The scene handle is wrapped without taking ownership, and the nullable result is
			// forwarded unchanged to the handler.
			IMetachatScene? scene = global::Java.Lang.Object.GetObject<IMetachatScene> (native_scene, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateSceneResult (scene, errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onCreateSceneResult_Lio_agora_metachat_IMetachatScene_I;
		public unsafe void OnCreateSceneResult (IMetachatScene? scene, int errorCode)
		{
			if (id_onCreateSceneResult_Lio_agora_metachat_IMetachatScene_I == IntPtr.Zero)
				id_onCreateSceneResult_Lio_agora_metachat_IMetachatScene_I = JNIEnv.GetMethodID (class_ref, "onCreateSceneResult", "(Lio/agora/metachat/IMetachatScene;I)V");
			JValue* __args = stackalloc JValue [2];
			// A null scene is sent to Java as a null reference through IntPtr.Zero.
			__args [0] = new JValue (scene == null ? IntPtr.Zero : ((global::Java.Lang.Object) scene).Handle);
			__args [1] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCreateSceneResult_Lio_agora_metachat_IMetachatScene_I, __args);
		}

		static Delegate cb_onDownloadSceneProgress_JII;
#pragma warning disable 0169
		static Delegate GetOnDownloadSceneProgress_JIIHandler ()
		{
			if (cb_onDownloadSceneProgress_JII == null)
				cb_onDownloadSceneProgress_JII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJII_V) n_OnDownloadSceneProgress_JII);
			return cb_onDownloadSceneProgress_JII;
		}

		static void n_OnDownloadSceneProgress_JII (IntPtr jnienv, IntPtr native__this, long sceneId, int progress, int state)
		{
			IMetachatEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDownloadSceneProgress (sceneId, progress, state);
		}
#pragma warning restore 0169

		IntPtr id_onDownloadSceneProgress_JII;
		public unsafe void OnDownloadSceneProgress (long sceneId, int progress, int state)
		{
			if (id_onDownloadSceneProgress_JII == IntPtr.Zero)
				id_onDownloadSceneProgress_JII = JNIEnv.GetMethodID (class_ref, "onDownloadSceneProgress", "(JII)V");
			JValue* __args = stackalloc JValue [3];
			// The long sceneId fills the J slot of "(JII)V"; swapping it with an int slot would
			// misread the stack arguments.
			__args [0] = new JValue (sceneId);
			__args [1] = new JValue (progress);
			__args [2] = new JValue (state);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDownloadSceneProgress_JII, __args);
		}

		static Delegate cb_onGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I;
#pragma warning disable 0169
		static Delegate GetOnGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_IHandler ()
		{
			if (cb_onGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I == null)
				cb_onGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I);
			return cb_onGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I;
		}

		static void n_OnGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_sceneInfos, int errorCode)
		{
			IMetachatEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java array into a new managed array; after the handler runs, its
			// element changes are copied back so the Java caller sees them.
			MetachatSceneInfo[]? sceneInfos = (MetachatSceneInfo[]?) JNIEnv.GetArray (native_sceneInfos, JniHandleOwnership.DoNotTransfer, typeof (MetachatSceneInfo));
			__this.OnGetSceneInfosResult (sceneInfos, errorCode);
			if (sceneInfos != null)
				JNIEnv.CopyArray (sceneInfos, native_sceneInfos);
		}
#pragma warning restore 0169

		IntPtr id_onGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I;
		public unsafe void OnGetSceneInfosResult (MetachatSceneInfo[]? sceneInfos, int errorCode)
		{
			if (id_onGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I == IntPtr.Zero)
				id_onGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I = JNIEnv.GetMethodID (class_ref, "onGetSceneInfosResult", "([Lio/agora/metachat/MetachatSceneInfo;I)V");
			// Builds a Java array from the managed one; after the call, changes made on the Java
			// side are copied back into sceneInfos, and the local reference is deleted only when
			// the input was not null.
			IntPtr native_sceneInfos = JNIEnv.NewArray<MetachatSceneInfo> (sceneInfos);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_sceneInfos);
			__args [1] = new JValue (errorCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_I, __args);
			if (sceneInfos != null) {
				JNIEnv.CopyArray (native_sceneInfos, sceneInfos);
				JNIEnv.DeleteLocalRef (native_sceneInfos);
			}
		}

		static Delegate cb_onRequestToken;
#pragma warning disable 0169
		static Delegate GetOnRequestTokenHandler ()
		{
			if (cb_onRequestToken == null)
				cb_onRequestToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRequestToken);
			return cb_onRequestToken;
		}

		static void n_OnRequestToken (IntPtr jnienv, IntPtr native__this)
		{
			IMetachatEventHandler __this = global::Java.Lang.Object.GetObject<IMetachatEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRequestToken ();
		}
#pragma warning restore 0169

		IntPtr id_onRequestToken;
		/// <summary>
		/// Takes no arguments, so no argument buffer is allocated and the method needs no unsafe
		/// context.
		/// </summary>
		public void OnRequestToken ()
		{
			if (id_onRequestToken == IntPtr.Zero)
				id_onRequestToken = JNIEnv.GetMethodID (class_ref, "onRequestToken", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRequestToken);
		}

	}
}
