/*
 * Declares the managed form of the Java ILocalUserAvatar interface, along with an internal invoker
 * that forwards each member to a Java object implementing it. The interface has four nullable info
 * getters with matching setters, a byte-array custom-info pair, and ApplyInfo; every setter and
 * ApplyInfo return the Java int result. Each invoker member finds its JNI method ID once, against
 * the wrapped object's own class, and then calls it on Handle. The static n_ methods work in the
 * opposite direction: Java calls into them, they find the managed implementation, and they forward
 * the call to it. The invoker holds a global reference to the object's class from construction
 * until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']"
	[Register ("io/agora/metachat/ILocalUserAvatar", "", "IO.Agora.Metachat.ILocalUserAvatarInvoker")]
	public partial interface ILocalUserAvatar : IJavaObject
	{

		/// <summary>
		/// Maps to Java getDressInfo. It may be null, and a Java null arrives here as null.
		/// </summary>
		DressInfo? DressInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getDressInfo' and count(parameter)=0]"
			[Register ("getDressInfo", "()Lio/agora/metachat/DressInfo;", "GetGetDressInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Maps to Java getFaceInfo. It may be null, and SetFaceInfo is its write counterpart.
		/// </summary>
		FaceInfo? FaceInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getFaceInfo' and count(parameter)=0]"
			[Register ("getFaceInfo", "()Lio/agora/metachat/FaceInfo;", "GetGetFaceInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Maps to Java getModelInfo, with an AvatarModelInfo result that may be null.
		/// </summary>
		AvatarModelInfo? ModelInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getModelInfo' and count(parameter)=0]"
			[Register ("getModelInfo", "()Lio/agora/metachat/AvatarModelInfo;", "GetGetModelInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Maps to Java getUserInfo, with a MetachatUserInfo result that may be null.
		/// </summary>
		MetachatUserInfo? UserInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getUserInfo' and count(parameter)=0]"
			[Register ("getUserInfo", "()Lio/agora/metachat/MetachatUserInfo;", "GetGetUserInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='applyInfo' and count(parameter)=0]"
		[Register ("applyInfo", "()I", "GetApplyInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int ApplyInfo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getExtraCustomInfo' and count(parameter)=0]"
		[Register ("getExtraCustomInfo", "()[B", "GetGetExtraCustomInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		byte[] GetExtraCustomInfo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setDressInfo' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.DressInfo']]"
		[Register ("setDressInfo", "(Lio/agora/metachat/DressInfo;)I", "GetSetDressInfo_Lio_agora_metachat_DressInfo_Handler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetDressInfo (DressInfo? dressInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setExtraCustomInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setExtraCustomInfo", "([B)I", "GetSetExtraCustomInfo_arrayBHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetExtraCustomInfo (byte[] extraCustomInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setFaceInfo' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.FaceInfo']]"
		[Register ("setFaceInfo", "(Lio/agora/metachat/FaceInfo;)I", "GetSetFaceInfo_Lio_agora_metachat_FaceInfo_Handler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetFaceInfo (FaceInfo? faceInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setModelInfo' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.AvatarModelInfo']]"
		[Register ("setModelInfo", "(Lio/agora/metachat/AvatarModelInfo;)I", "GetSetModelInfo_Lio_agora_metachat_AvatarModelInfo_Handler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetModelInfo (AvatarModelInfo? modelInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setUserInfo' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.MetachatUserInfo']]"
		[Register ("setUserInfo", "(Lio/agora/metachat/MetachatUserInfo;)I", "GetSetUserInfo_Lio_agora_metachat_MetachatUserInfo_Handler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetUserInfo (MetachatUserInfo? userInfo);

	}

	/// <summary>
	/// Wraps a Java object that is known only as an ILocalUserAvatar. The interface's Register
	/// attribute names this type as its invoker, and each member below makes a direct JNI call on
	/// Handle.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/metachat/ILocalUserAvatar", DoNotGenerateAcw=true)]
	internal class ILocalUserAvatarInvoker : global::Java.Lang.Object, ILocalUserAvatar {
		/// <summary>
		/// Bound to the interface's Java type, not to the concrete class of any wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/ILocalUserAvatar", typeof (ILocalUserAvatarInvoker));

		/// <summary>
		/// Handle of the interface's Java class. Validate tests against it, and it is shared by all
		/// invokers.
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
			// Returns the wrapped object's concrete class from the instance field, not the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and released in Dispose. Every method ID below is resolved against it, so it
		/// must be non-zero before any member is called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle as an ILocalUserAvatar. transfer says
		/// whether the caller's reference is handed over.
		/// </summary>
		public static ILocalUserAvatar? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILocalUserAvatar> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle whose object does not
		/// implement the interface throws InvalidCastException, naming its actual Java class,
		/// instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'io.agora.metachat.ILocalUserAvatar'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only while it is non-zero, then clears it. A
			// second Dispose therefore skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILocalUserAvatarInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is made global so it outlives this
			// call. The local copy is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDressInfo;
#pragma warning disable 1591
		/// <summary>
		/// Builds the callback delegate on first request and returns the cached delegate after
		/// that. The name is listed in the interface's Register attribute for getDressInfo.
		/// </summary>
		static Delegate GetGetDressInfoHandler ()
		{
			if (cb_getDressInfo == null)
				cb_getDressInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDressInfo);
			return cb_getDressInfo;
		}

		/// <summary>
		/// Called from Java. native__this is looked up with DoNotTransfer because the JNI caller
		/// still owns it. The managed result goes back as a new local reference, which the Java
		/// side receives.
		/// </summary>
		static IntPtr n_GetDressInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DressInfo);
		}

#pragma warning restore 1591

		/// <summary>
		/// Zero until the first DressInfo get. It is cached per instance because it belongs to this
		/// object's class_ref, not the interface class.
		/// </summary>
		IntPtr id_getDressInfo;
		public unsafe DressInfo? DressInfo {
			get {
				if (id_getDressInfo == IntPtr.Zero)
					id_getDressInfo = JNIEnv.GetMethodID (class_ref, "getDressInfo", "()Lio/agora/metachat/DressInfo;");
				// The local reference from CallObjectMethod is handed to GetObject with
				// TransferLocalRef, so nothing else has to delete it. A Java null comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.DressInfo> (JNIEnv.CallObjectMethod (Handle, id_getDressInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFaceInfo;
#pragma warning disable 1591
		static Delegate GetGetFaceInfoHandler ()
		{
			if (cb_getFaceInfo == null)
				cb_getFaceInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceInfo);
			return cb_getFaceInfo;
		}

		/// <summary>
		/// Same Java-to-managed pattern as n_GetDressInfo, for the FaceInfo property.
		/// </summary>
		static IntPtr n_GetFaceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FaceInfo);
		}

#pragma warning restore 1591

		IntPtr id_getFaceInfo;
		public unsafe FaceInfo? FaceInfo {
			get {
				if (id_getFaceInfo == IntPtr.Zero)
					id_getFaceInfo = JNIEnv.GetMethodID (class_ref, "getFaceInfo", "()Lio/agora/metachat/FaceInfo;");
				// Same lazy ID lookup and ownership transfer as the DressInfo getter, using the
				// getFaceInfo signature.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.FaceInfo> (JNIEnv.CallObjectMethod (Handle, id_getFaceInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getModelInfo;
#pragma warning disable 1591
		static Delegate GetGetModelInfoHandler ()
		{
			if (cb_getModelInfo == null)
				cb_getModelInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModelInfo);
			return cb_getModelInfo;
		}

		/// <summary>
		/// Forwards a Java getModelInfo call to the managed ModelInfo and returns it as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetModelInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ModelInfo);
		}

#pragma warning restore 1591

		IntPtr id_getModelInfo;
		public unsafe AvatarModelInfo? ModelInfo {
			get {
				if (id_getModelInfo == IntPtr.Zero)
					id_getModelInfo = JNIEnv.GetMethodID (class_ref, "getModelInfo", "()Lio/agora/metachat/AvatarModelInfo;");
				// Resolves getModelInfo once per instance, then wraps the returned
				// AvatarModelInfo, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.AvatarModelInfo> (JNIEnv.CallObjectMethod (Handle, id_getModelInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserInfo;
#pragma warning disable 1591
		static Delegate GetGetUserInfoHandler ()
		{
			if (cb_getUserInfo == null)
				cb_getUserInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserInfo);
			return cb_getUserInfo;
		}

		/// <summary>
		/// Forwards a Java getUserInfo call to the managed UserInfo property.
		/// </summary>
		static IntPtr n_GetUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UserInfo);
		}

#pragma warning restore 1591

		IntPtr id_getUserInfo;
		public unsafe MetachatUserInfo? UserInfo {
			get {
				if (id_getUserInfo == IntPtr.Zero)
					id_getUserInfo = JNIEnv.GetMethodID (class_ref, "getUserInfo", "()Lio/agora/metachat/MetachatUserInfo;");
				// Same single lookup and wrap as the other getters, for MetachatUserInfo.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.MetachatUserInfo> (JNIEnv.CallObjectMethod (Handle, id_getUserInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_applyInfo;
#pragma warning disable 1591
		static Delegate GetApplyInfoHandler ()
		{
			if (cb_applyInfo == null)
				cb_applyInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ApplyInfo);
			return cb_applyInfo;
		}

		/// <summary>
		/// The int from the managed ApplyInfo is returned to Java unchanged.
		/// </summary>
		static int n_ApplyInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ApplyInfo ();
		}

#pragma warning restore 1591

		IntPtr id_applyInfo;
		/// <summary>
		/// Returns the Java int without changing or checking it; what the value means is decided on
		/// the Java side.
		/// </summary>
		public unsafe int ApplyInfo ()
		{
			if (id_applyInfo == IntPtr.Zero)
				id_applyInfo = JNIEnv.GetMethodID (class_ref, "applyInfo", "()I");
			return JNIEnv.CallIntMethod (Handle, id_applyInfo);
		}

		static Delegate cb_getExtraCustomInfo;
#pragma warning disable 1591
		static Delegate GetGetExtraCustomInfoHandler ()
		{
			if (cb_getExtraCustomInfo == null)
				cb_getExtraCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtraCustomInfo);
			return cb_getExtraCustomInfo;
		}

		/// <summary>
		/// Turns the managed implementation's byte array into a new Java array for the Java caller.
		/// </summary>
		static IntPtr n_GetExtraCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetExtraCustomInfo ());
		}

#pragma warning restore 1591

		IntPtr id_getExtraCustomInfo;
		public unsafe byte[] GetExtraCustomInfo ()
		{
			if (id_getExtraCustomInfo == IntPtr.Zero)
				id_getExtraCustomInfo = JNIEnv.GetMethodID (class_ref, "getExtraCustomInfo", "()[B");
			try {
				// GetArray takes over the local reference returned by the call and produces the
				// managed byte array.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getExtraCustomInfo), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_setDressInfo_Lio_agora_metachat_DressInfo_;
#pragma warning disable 1591
		static Delegate GetSetDressInfo_Lio_agora_metachat_DressInfo_Handler ()
		{
			if (cb_setDressInfo_Lio_agora_metachat_DressInfo_ == null)
				cb_setDressInfo_Lio_agora_metachat_DressInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetDressInfo_Lio_agora_metachat_DressInfo_);
			return cb_setDressInfo_Lio_agora_metachat_DressInfo_;
		}

		/// <summary>
		/// Both references are looked up with DoNotTransfer because the JNI caller owns them. A
		/// null dressInfo from Java reaches the managed SetDressInfo as null.
		/// </summary>
		static int n_SetDressInfo_Lio_agora_metachat_DressInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dressInfo)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Metachat.DressInfo? dressInfo = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.DressInfo> (native_dressInfo, JniHandleOwnership.DoNotTransfer);
			return __this.SetDressInfo (dressInfo);
		}

#pragma warning restore 1591

		IntPtr id_setDressInfo_Lio_agora_metachat_DressInfo_;
		public unsafe int SetDressInfo (DressInfo? dressInfo)
		{
			if (id_setDressInfo_Lio_agora_metachat_DressInfo_ == IntPtr.Zero)
				id_setDressInfo_Lio_agora_metachat_DressInfo_ = JNIEnv.GetMethodID (class_ref, "setDressInfo", "(Lio/agora/metachat/DressInfo;)I");
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes a Java null. Otherwise the wrapper's existing Handle is
			// passed, and no new JNI reference is created.
			__args [0] = new JValue (dressInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) dressInfo).Handle);
			return JNIEnv.CallIntMethod (Handle, id_setDressInfo_Lio_agora_metachat_DressInfo_, __args);
		}

		static Delegate cb_setExtraCustomInfo_arrayB;
#pragma warning disable 1591
		static Delegate GetSetExtraCustomInfo_arrayBHandler ()
		{
			if (cb_setExtraCustomInfo_arrayB == null)
				cb_setExtraCustomInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetExtraCustomInfo_arrayB);
			return cb_setExtraCustomInfo_arrayB;
		}

		/// <summary>
		/// Java-to-managed setter: the Java array is converted to a managed array and passed to the
		/// implementation.
		/// </summary>
		static int n_SetExtraCustomInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_extraCustomInfo)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? extraCustomInfo = (byte[]?) JNIEnv.GetArray (native_extraCustomInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SetExtraCustomInfo (extraCustomInfo);
			// Writes the managed array's contents back into the Java array, so changes made by the
			// managed implementation reach the Java caller. This is skipped when Java passed null.
			if (extraCustomInfo != null)
				JNIEnv.CopyArray (extraCustomInfo, native_extraCustomInfo);
			return __ret;
		}

#pragma warning restore 1591

		IntPtr id_setExtraCustomInfo_arrayB;
		public unsafe int SetExtraCustomInfo (byte[] extraCustomInfo)
		{
			if (id_setExtraCustomInfo_arrayB == IntPtr.Zero)
				id_setExtraCustomInfo_arrayB = JNIEnv.GetMethodID (class_ref, "setExtraCustomInfo", "([B)I");
			// The argument becomes a new Java array, which the Java method receives as its only
			// argument.
			IntPtr native_extraCustomInfo = JNIEnv.NewArray (extraCustomInfo);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_extraCustomInfo);
			int __ret = JNIEnv.CallIntMethod (Handle, id_setExtraCustomInfo_arrayB, __args);
			// After the call, the Java array's contents are copied back into extraCustomInfo and
			// its local reference is deleted. Both steps happen only for a non-null argument.
			if (extraCustomInfo != null) {
				JNIEnv.CopyArray (native_extraCustomInfo, extraCustomInfo);
				JNIEnv.DeleteLocalRef (native_extraCustomInfo);
			}
			return __ret;
		}

		static Delegate cb_setFaceInfo_Lio_agora_metachat_FaceInfo_;
#pragma warning disable 1591
		static Delegate GetSetFaceInfo_Lio_agora_metachat_FaceInfo_Handler ()
		{
			if (cb_setFaceInfo_Lio_agora_metachat_FaceInfo_ == null)
				cb_setFaceInfo_Lio_agora_metachat_FaceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetFaceInfo_Lio_agora_metachat_FaceInfo_);
			return cb_setFaceInfo_Lio_agora_metachat_FaceInfo_;
		}

		static int n_SetFaceInfo_Lio_agora_metachat_FaceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceInfo)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java FaceInfo without taking ownership before calling the managed
			// SetFaceInfo.
			global::IO.Agora.Metachat.FaceInfo? faceInfo = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.FaceInfo> (native_faceInfo, JniHandleOwnership.DoNotTransfer);
			return __this.SetFaceInfo (faceInfo);
		}

#pragma warning restore 1591

		IntPtr id_setFaceInfo_Lio_agora_metachat_FaceInfo_;
		public unsafe int SetFaceInfo (FaceInfo? faceInfo)
		{
			if (id_setFaceInfo_Lio_agora_metachat_FaceInfo_ == IntPtr.Zero)
				id_setFaceInfo_Lio_agora_metachat_FaceInfo_ = JNIEnv.GetMethodID (class_ref, "setFaceInfo", "(Lio/agora/metachat/FaceInfo;)I");
			JValue* __args = stackalloc JValue [1];
			// Passes a Java null for a null faceInfo; otherwise it passes the wrapper's own
			// Handle.
			__args [0] = new JValue (faceInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) faceInfo).Handle);
			return JNIEnv.CallIntMethod (Handle, id_setFaceInfo_Lio_agora_metachat_FaceInfo_, __args);
		}

		static Delegate cb_setModelInfo_Lio_agora_metachat_AvatarModelInfo_;
#pragma warning disable 1591
		static Delegate GetSetModelInfo_Lio_agora_metachat_AvatarModelInfo_Handler ()
		{
			if (cb_setModelInfo_Lio_agora_metachat_AvatarModelInfo_ == null)
				cb_setModelInfo_Lio_agora_metachat_AvatarModelInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetModelInfo_Lio_agora_metachat_AvatarModelInfo_);
			return cb_setModelInfo_Lio_agora_metachat_AvatarModelInfo_;
		}

		static int n_SetModelInfo_Lio_agora_metachat_AvatarModelInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modelInfo)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java AvatarModelInfo argument without taking ownership, then forwards it
			// to the managed SetModelInfo.
			global::IO.Agora.Metachat.AvatarModelInfo? modelInfo = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.AvatarModelInfo> (native_modelInfo, JniHandleOwnership.DoNotTransfer);
			return __this.SetModelInfo (modelInfo);
		}

#pragma warning restore 1591

		IntPtr id_setModelInfo_Lio_agora_metachat_AvatarModelInfo_;
		public unsafe int SetModelInfo (AvatarModelInfo? modelInfo)
		{
			if (id_setModelInfo_Lio_agora_metachat_AvatarModelInfo_ == IntPtr.Zero)
				id_setModelInfo_Lio_agora_metachat_AvatarModelInfo_ = JNIEnv.GetMethodID (class_ref, "setModelInfo", "(Lio/agora/metachat/AvatarModelInfo;)I");
			JValue* __args = stackalloc JValue [1];
			// Passes a Java null for a null modelInfo; otherwise it passes the existing handle.
			__args [0] = new JValue (modelInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) modelInfo).Handle);
			return JNIEnv.CallIntMethod (Handle, id_setModelInfo_Lio_agora_metachat_AvatarModelInfo_, __args);
		}

		static Delegate cb_setUserInfo_Lio_agora_metachat_MetachatUserInfo_;
#pragma warning disable 1591
		static Delegate GetSetUserInfo_Lio_agora_metachat_MetachatUserInfo_Handler ()
		{
			if (cb_setUserInfo_Lio_agora_metachat_MetachatUserInfo_ == null)
				cb_setUserInfo_Lio_agora_metachat_MetachatUserInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetUserInfo_Lio_agora_metachat_MetachatUserInfo_);
			return cb_setUserInfo_Lio_agora_metachat_MetachatUserInfo_;
		}

		static int n_SetUserInfo_Lio_agora_metachat_MetachatUserInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userInfo)
		{
			global::IO.Agora.Metachat.ILocalUserAvatar __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.ILocalUserAvatar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java MetachatUserInfo argument with DoNotTransfer and forwards it to the
			// managed SetUserInfo.
			global::IO.Agora.Metachat.MetachatUserInfo? userInfo = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.MetachatUserInfo> (native_userInfo, JniHandleOwnership.DoNotTransfer);
			return __this.SetUserInfo (userInfo);
		}

#pragma warning restore 1591

		IntPtr id_setUserInfo_Lio_agora_metachat_MetachatUserInfo_;
		public unsafe int SetUserInfo (MetachatUserInfo? userInfo)
		{
			if (id_setUserInfo_Lio_agora_metachat_MetachatUserInfo_ == IntPtr.Zero)
				id_setUserInfo_Lio_agora_metachat_MetachatUserInfo_ = JNIEnv.GetMethodID (class_ref, "setUserInfo", "(Lio/agora/metachat/MetachatUserInfo;)I");
			JValue* __args = stackalloc JValue [1];
			// Passes a Java null for a null userInfo; otherwise it passes the existing handle. The
			// Java int result is returned unchanged.
			__args [0] = new JValue (userInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
			return JNIEnv.CallIntMethod (Handle, id_setUserInfo_Lio_agora_metachat_MetachatUserInfo_, __args);
		}

	}

}
