/*
 * Exposes a Java avatar object's dress, face, model, user and extra byte data to managed code, and
 * lets it apply that data. Each getter or setter builds a key of JNI name and signature and calls
 * the Java method through the shared `_members` table. Returned Java references are wrapped as
 * managed peers, and arguments are passed as raw handles. Each static `n_` method and its cached
 * delegate carry calls the other way, from Java into a managed override. The two byte-array paths
 * copy data both ways so that writes made on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace IO.Agora.Metachat.Internal {
	/// <summary>
	/// Ties this managed class to the Java class of that JNI name. `DoNotGenerateAcw=true` means no
	/// Java wrapper class is produced for it, so the existing Java class is used as it stands.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/metachat/internal/LocalUserAvatarImpl", DoNotGenerateAcw=true)]
	public class LocalUserAvatarImpl : global::Java.Lang.Object, ILocalUserAvatar {
		/// <summary>
		/// Gives the JNI class handle of the Java class from the shared `_members` table, not a
		/// lookup of its own. `new` hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` this class's member table, so inherited machinery
		/// resolves methods against the Java class named in `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the JNI class handle this peer's members are bound to. The runtime checks it
		/// together with `ThresholdType` when deciding how to dispatch calls on a subclass
		/// instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with `ThresholdClass`, taken from the same `_members` table so
		/// the two always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		 /// <summary>
		 /// Wraps an existing Java object handle. `transfer` decides whether this wrapper takes
		 /// over the given JNI reference or leaves it with the caller. No new Java object is
		 /// created here.
		 /// </summary>
		 protected LocalUserAvatarImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate for `getDressInfo`, built on first use and then reused. It stays null
		/// until the runtime asks for the handler.
		/// </summary>
		static Delegate? cb_getDressInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of the `DressInfo` getter, so the runtime calls it by
		/// name when a managed override must be reachable from Java. Every later call returns the
		/// same cached delegate.
		/// </summary>
		static Delegate GetGetDressInfoHandler ()
		{
			if (cb_getDressInfo == null)
				cb_getDressInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDressInfo);
			return cb_getDressInfo;
		}

		/// <summary>
		/// Entry point from Java for `getDressInfo`. It turns the native `this` into its managed
		/// peer, reads the virtual property and returns a JNI local handle to the result.
		/// </summary>
		static IntPtr n_GetDressInfo (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the JNI reference to `this` belongs to the Java
			// caller, and taking it over would release a reference the caller still uses.
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed `DressInfo` back into a new JNI local reference, which Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.DressInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a fresh call into Java, so two reads can return different wrappers if
		/// the Java side changed in between.
		/// </summary>
		public virtual unsafe DressInfo DressInfo {
			[global::Android.Runtime.Register ("getDressInfo", "()Lio/agora/metachat/DressInfo;", "GetGetDressInfoHandler")]
			get {
				const string __id = "getDressInfo.()Lio/agora/metachat/DressInfo;";
				// `__id` joins the Java method name and its signature. `_members` uses it to find
				// and cache the method, so a typo here only fails when the call is made.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` gives the returned local reference to the wrapper, which then
				// releases it. The `!` asserts a non-null result, and no null check is made.
				return global::Java.Lang.Object.GetObject<DressInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for `getFaceInfo`, built lazily by `GetGetFaceInfoHandler` in the same
		/// way as the dress-info one.
		/// </summary>
		static Delegate? cb_getFaceInfo;
#pragma warning disable 0169
		static Delegate GetGetFaceInfoHandler ()
		{
			if (cb_getFaceInfo == null)
				cb_getFaceInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFaceInfo);
			return cb_getFaceInfo;
		}

		/// <summary>
		/// Java-to-managed path for `getFaceInfo`. It finds the peer for `this` without owning it
		/// and returns the virtual `FaceInfo` as a local JNI handle.
		/// </summary>
		static IntPtr n_GetFaceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FaceInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads face data by calling Java `getFaceInfo` on each access and wrapping the returned
		/// object.
		/// </summary>
		public virtual unsafe FaceInfo FaceInfo {
			[global::Android.Runtime.Register ("getFaceInfo", "()Lio/agora/metachat/FaceInfo;", "GetGetFaceInfoHandler")]
			get {
				const string __id = "getFaceInfo.()Lio/agora/metachat/FaceInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<FaceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for `getModelInfo`, created on the first request for its handler.
		/// </summary>
		static Delegate? cb_getModelInfo;
#pragma warning disable 0169
		static Delegate GetGetModelInfoHandler ()
		{
			if (cb_getModelInfo == null)
				cb_getModelInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModelInfo);
			return cb_getModelInfo;
		}

		/// <summary>
		/// Routes a Java call of `getModelInfo` to the managed `ModelInfo` property, so an override
		/// in a subclass answers the Java caller.
		/// </summary>
		static IntPtr n_GetModelInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ModelInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// The return type is `AvatarModelInfo`, matching the `io/agora/metachat/AvatarModelInfo`
		/// class in the JNI signature.
		/// </summary>
		public virtual unsafe AvatarModelInfo ModelInfo {
			[global::Android.Runtime.Register ("getModelInfo", "()Lio/agora/metachat/AvatarModelInfo;", "GetGetModelInfoHandler")]
			get {
				const string __id = "getModelInfo.()Lio/agora/metachat/AvatarModelInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<AvatarModelInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for `getUserInfo`, filled on demand.
		/// </summary>
		static Delegate? cb_getUserInfo;
#pragma warning disable 0169
		static Delegate GetGetUserInfoHandler ()
		{
			if (cb_getUserInfo == null)
				cb_getUserInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserInfo);
			return cb_getUserInfo;
		}

		static IntPtr n_GetUserInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UserInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Fetches `MetachatUserInfo` from Java on each read. The wrapper takes ownership of the
		/// returned local reference.
		/// </summary>
		public virtual unsafe MetachatUserInfo UserInfo {
			[global::Android.Runtime.Register ("getUserInfo", "()Lio/agora/metachat/MetachatUserInfo;", "GetGetUserInfoHandler")]
			get {
				const string __id = "getUserInfo.()Lio/agora/metachat/MetachatUserInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<MetachatUserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for `applyInfo`. It uses the `_JniMarshal_PP_I` shape because the Java
		/// method takes no arguments and returns `int`.
		/// </summary>
		static Delegate? cb_applyInfo;
#pragma warning disable 0169
		static Delegate GetApplyInfoHandler ()
		{
			if (cb_applyInfo == null)
				cb_applyInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ApplyInfo);
			return cb_applyInfo;
		}

		/// <summary>
		/// Lets Java reach a managed override of `ApplyInfo`. The int it returns is passed straight
		/// back to Java unchanged.
		/// </summary>
		static int n_ApplyInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ApplyInfo ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='LocalUserAvatarImpl']/method[@name='applyInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("applyInfo", "()I", "GetApplyInfoHandler")]
		public virtual unsafe int ApplyInfo ()
		{
			// Passes no arguments (`null`) and returns the Java `int` result as it is. The meaning
			// of its values is set by the Java side.
			const string __id = "applyInfo.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for `getExtraCustomInfo`. It returns an object handle because a Java
		/// `byte[]` is an object.
		/// </summary>
		static Delegate? cb_getExtraCustomInfo;
#pragma warning disable 0169
		static Delegate GetGetExtraCustomInfoHandler ()
		{
			if (cb_getExtraCustomInfo == null)
				cb_getExtraCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtraCustomInfo);
			return cb_getExtraCustomInfo;
		}

		/// <summary>
		/// Managed-to-Java path for an overridden `GetExtraCustomInfo`. The managed byte array must
		/// be turned into a Java array before it can be returned.
		/// </summary>
		static IntPtr n_GetExtraCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// `NewArray` builds a new Java `byte[]` holding a copy of the managed bytes. Later
			// changes to the managed array do not reach it.
			return JNIEnv.NewArray (__this.GetExtraCustomInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='LocalUserAvatarImpl']/method[@name='getExtraCustomInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getExtraCustomInfo", "()[B", "GetGetExtraCustomInfoHandler")]
		public virtual unsafe byte[] GetExtraCustomInfo ()
		{
			const string __id = "getExtraCustomInfo.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// `GetArray` copies the Java array's contents into a new managed `byte[]`.
			// `TransferLocalRef` then frees the local reference, so the result is a detached copy.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for `setDressInfo(DressInfo)`. Its marshal shape takes one object
		/// argument and returns `int`.
		/// </summary>
		static Delegate? cb_setDressInfo_Lio_agora_metachat_DressInfo_;
#pragma warning disable 0169
		static Delegate GetSetDressInfo_Lio_agora_metachat_DressInfo_Handler ()
		{
			if (cb_setDressInfo_Lio_agora_metachat_DressInfo_ == null)
				cb_setDressInfo_Lio_agora_metachat_DressInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetDressInfo_Lio_agora_metachat_DressInfo_);
			return cb_setDressInfo_Lio_agora_metachat_DressInfo_;
		}

		/// <summary>
		/// Java calls this with a raw `DressInfo` handle. The handle is wrapped without taking
		/// ownership, since the Java caller still holds it.
		/// </summary>
		static int n_SetDressInfo_Lio_agora_metachat_DressInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dressInfo)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// No `!` here, so a null Java argument reaches the managed `SetDressInfo` as null.
			DressInfo? dressInfo = global::Java.Lang.Object.GetObject<DressInfo> (native_dressInfo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetDressInfo (dressInfo);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setDressInfo", "(Lio/agora/metachat/DressInfo;)I", "GetSetDressInfo_Lio_agora_metachat_DressInfo_Handler")]
		public virtual unsafe int SetDressInfo (DressInfo? dressInfo)
		{
			const string __id = "setDressInfo.(Lio/agora/metachat/DressInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `dressInfo` is sent as `IntPtr.Zero`, which Java sees as `null`.
				// Otherwise the wrapper's existing handle is passed as the single argument.
				__args [0] = new JniArgumentValue (dressInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) dressInfo).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns. Otherwise the
				// collector could finalize it and release the handle that the argument still uses.
				global::System.GC.KeepAlive (dressInfo);
			}
		}

		static Delegate? cb_setExtraCustomInfo_arrayB;
#pragma warning disable 0169
		static Delegate GetSetExtraCustomInfo_arrayBHandler ()
		{
			if (cb_setExtraCustomInfo_arrayB == null)
				cb_setExtraCustomInfo_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetExtraCustomInfo_arrayB);
			return cb_setExtraCustomInfo_arrayB;
		}

		/// <summary>
		/// Passes a Java `byte[]` into a managed override and writes any changes the override makes
		/// back into the Java array.
		/// </summary>
		static int n_SetExtraCustomInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_extraCustomInfo)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed array. `DoNotTransfer` leaves the caller's
			// reference in place.
			byte[]? extraCustomInfo = (byte[]?) JNIEnv.GetArray (native_extraCustomInfo, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.SetExtraCustomInfo (extraCustomInfo);
			// The copy back runs only when an array was received. For example, if the override
			// sets element 0 of a 4-byte array to 9, the Java array's element 0 also becomes 9.
			if (extraCustomInfo != null)
				JNIEnv.CopyArray (extraCustomInfo, native_extraCustomInfo);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat.internal']/class[@name='LocalUserAvatarImpl']/method[@name='setExtraCustomInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setExtraCustomInfo", "([B)I", "GetSetExtraCustomInfo_arrayBHandler")]
		public virtual unsafe int SetExtraCustomInfo (byte[]? extraCustomInfo)
		{
			const string __id = "setExtraCustomInfo.([B)I";
			// Makes a Java `byte[]` copy of the managed array to pass to Java.
			IntPtr native_extraCustomInfo = JNIEnv.NewArray (extraCustomInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extraCustomInfo);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// After the call, the Java array is copied back into the caller's array, so writes
				// made by the Java method become visible in managed code.
				if (extraCustomInfo != null) {
					JNIEnv.CopyArray (native_extraCustomInfo, extraCustomInfo);
					// Frees the local reference made by `NewArray`, but only inside the non-null
					// branch.
					JNIEnv.DeleteLocalRef (native_extraCustomInfo);
				}
				// Keeps the managed array alive until the copy back and the cleanup above have
				// finished.
				global::System.GC.KeepAlive (extraCustomInfo);
			}
		}

		/// <summary>
		/// Cached delegate for `setFaceInfo(FaceInfo)`, created once on request.
		/// </summary>
		static Delegate? cb_setFaceInfo_Lio_agora_metachat_FaceInfo_;
#pragma warning disable 0169
		static Delegate GetSetFaceInfo_Lio_agora_metachat_FaceInfo_Handler ()
		{
			if (cb_setFaceInfo_Lio_agora_metachat_FaceInfo_ == null)
				cb_setFaceInfo_Lio_agora_metachat_FaceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetFaceInfo_Lio_agora_metachat_FaceInfo_);
			return cb_setFaceInfo_Lio_agora_metachat_FaceInfo_;
		}

		static int n_SetFaceInfo_Lio_agora_metachat_FaceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faceInfo)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			FaceInfo? faceInfo = global::Java.Lang.Object.GetObject<FaceInfo> (native_faceInfo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetFaceInfo (faceInfo);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setFaceInfo", "(Lio/agora/metachat/FaceInfo;)I", "GetSetFaceInfo_Lio_agora_metachat_FaceInfo_Handler")]
		public virtual unsafe int SetFaceInfo (FaceInfo? faceInfo)
		{
			const string __id = "setFaceInfo.(Lio/agora/metachat/FaceInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the other object setters, null becomes a Java `null` and a non-null
				// value passes its current handle. `GC.KeepAlive` below holds the wrapper alive
				// during the call.
				__args [0] = new JniArgumentValue (faceInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) faceInfo).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (faceInfo);
			}
		}

		/// <summary>
		/// Cached delegate for `setModelInfo(AvatarModelInfo)`, used only when Java needs to reach
		/// a managed override.
		/// </summary>
		static Delegate? cb_setModelInfo_Lio_agora_metachat_AvatarModelInfo_;
#pragma warning disable 0169
		static Delegate GetSetModelInfo_Lio_agora_metachat_AvatarModelInfo_Handler ()
		{
			if (cb_setModelInfo_Lio_agora_metachat_AvatarModelInfo_ == null)
				cb_setModelInfo_Lio_agora_metachat_AvatarModelInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetModelInfo_Lio_agora_metachat_AvatarModelInfo_);
			return cb_setModelInfo_Lio_agora_metachat_AvatarModelInfo_;
		}

		static int n_SetModelInfo_Lio_agora_metachat_AvatarModelInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modelInfo)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			AvatarModelInfo? modelInfo = global::Java.Lang.Object.GetObject<AvatarModelInfo> (native_modelInfo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetModelInfo (modelInfo);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setModelInfo", "(Lio/agora/metachat/AvatarModelInfo;)I", "GetSetModelInfo_Lio_agora_metachat_AvatarModelInfo_Handler")]
		public virtual unsafe int SetModelInfo (AvatarModelInfo? modelInfo)
		{
			const string __id = "setModelInfo.(Lio/agora/metachat/AvatarModelInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (modelInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) modelInfo).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (modelInfo);
			}
		}

		/// <summary>
		/// Cached delegate for `setUserInfo(MetachatUserInfo)`, built on first use like the other
		/// handlers.
		/// </summary>
		static Delegate? cb_setUserInfo_Lio_agora_metachat_MetachatUserInfo_;
#pragma warning disable 0169
		static Delegate GetSetUserInfo_Lio_agora_metachat_MetachatUserInfo_Handler ()
		{
			if (cb_setUserInfo_Lio_agora_metachat_MetachatUserInfo_ == null)
				cb_setUserInfo_Lio_agora_metachat_MetachatUserInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetUserInfo_Lio_agora_metachat_MetachatUserInfo_);
			return cb_setUserInfo_Lio_agora_metachat_MetachatUserInfo_;
		}

		static int n_SetUserInfo_Lio_agora_metachat_MetachatUserInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userInfo)
		{
			global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.Internal.LocalUserAvatarImpl> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			MetachatUserInfo? userInfo = global::Java.Lang.Object.GetObject<MetachatUserInfo> (native_userInfo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SetUserInfo (userInfo);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setUserInfo", "(Lio/agora/metachat/MetachatUserInfo;)I", "GetSetUserInfo_Lio_agora_metachat_MetachatUserInfo_Handler")]
		public virtual unsafe int SetUserInfo (MetachatUserInfo? userInfo)
		{
			const string __id = "setUserInfo.(Lio/agora/metachat/MetachatUserInfo;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (userInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) userInfo).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (userInfo);
			}
		}

		/// <summary>
		/// The one member table all lookups above go through. It is keyed by the JNI class name and
		/// this managed type, and it caches method ids by their `__id` strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/internal/LocalUserAvatarImpl", typeof (LocalUserAvatarImpl));
	}
}
#pragma warning restore 1591
