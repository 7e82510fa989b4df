/*
 * Wraps a Java avatar-model object so managed code can create it, read and write its five fields
 * directly, and call its four getters plus getExtraCustomInfo. The M-prefixed properties go
 * straight to the Java fields by name and JNI type signature. BundleCode, LocalVisible,
 * RemoteVisible, SyncPosition and GetExtraCustomInfo call the Java methods virtually. Each of
 * those methods has a static n_ callback and a lazily cached delegate, so Java calls on a managed
 * subclass reach the managed override. All field and method lookups go through the shared static
 * _members table, which ties the Java class name to this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']"
	[global::Android.Runtime.Register ("io/agora/metachat/AvatarModelInfo", DoNotGenerateAcw=true)]
	public partial class AvatarModelInfo : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class this type binds, read from _members; it hides the inherited
		/// member of the same name so code in this assembly gets this class rather than the base
		/// one.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Reads and writes the Java field mBundleCode itself, not through getBundleCode; the id
		/// string is the field name followed by its JNI signature.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/field[@name='mBundleCode']"
		[Register ("mBundleCode")]
		public unsafe string MBundleCode {
			get {
				const string __id = "mBundleCode.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetString free the local reference once the text is
				// copied, so repeated reads do not accumulate local references.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mBundleCode.Ljava/lang/String;";
				// NewString yields a local reference; the finally deletes it after the store, and
				// the Java object keeps its own reference through the field.
				var __dest = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
			} finally {
				JNIEnv.DeleteLocalRef (__dest);
			}
			}
		}

		/// <summary>
		/// Byte-array field, signature [B; the getter returns a JavaArray&lt;byte&gt; list built
		/// from the Java array, unlike GetExtraCustomInfo, which returns a plain byte[].
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/field[@name='mExtraCustomInfo']"
		[Register ("mExtraCustomInfo")]
		public unsafe global::System.Collections.Generic.IList<byte> MExtraCustomInfo {
			get {
				const string __id = "mExtraCustomInfo.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mExtraCustomInfo.[B";
				// ToLocalJniHandle builds a Java byte array from the list; as with the string
				// field, the local reference is released once the field holds it.
				var __dest = Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
			} finally {
				JNIEnv.DeleteLocalRef (__dest);
			}
			}
		}

		/// <summary>
		/// Boolean field, signature Z; primitives carry no reference, so the setter passes the
		/// value straight to SetValue with nothing to release.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/field[@name='mLocalVisible']"
		[Register ("mLocalVisible")]
		public unsafe bool MLocalVisible {
			get {
				const string __id = "mLocalVisible.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mLocalVisible.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/field[@name='mRemoteVisible']"
		[Register ("mRemoteVisible")]
		public unsafe bool MRemoteVisible {
			get {
				const string __id = "mRemoteVisible.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mRemoteVisible.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/field[@name='mSyncPosition']"
		[Register ("mSyncPosition")]
		public unsafe bool MSyncPosition {
			get {
				const string __id = "mSyncPosition.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "mSyncPosition.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so shared lookups resolve on this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type bound
		/// here to the base Java.Lang.Object, both taken from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when wrapping a Java instance that already exists; transfer tells the base whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected AvatarModelInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table for all instances: pairs the JNI class name with this managed type and caches
		/// the field and method IDs that the id strings name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/AvatarModelInfo", typeof (AvatarModelInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/constructor[@name='AvatarModelInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AvatarModelInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so the
			// constructor returns instead of creating a second Java instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// GetType() rather than typeof(AvatarModelInfo) lets a managed subclass create its
				// own Java class; SetHandle must run before FinishCreateInstance so the Java
				// constructor runs on the object this wrapper owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/constructor[@name='AvatarModelInfo' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='byte[]']]"
		[Register (".ctor", "(Ljava/lang/String;ZZZ[B)V", "")]
		public unsafe AvatarModelInfo (string? bundleCode, bool localVisible, bool remoteVisible, bool syncPosition, byte[]? extraCustomInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the default constructor when a Java object is already attached.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The string and the array become local Java references before the argument block is
			// built; the finally always frees the string reference, and frees the array reference
			// only when extraCustomInfo was not null.
			IntPtr __bundleCode = JNIEnv.NewString (bundleCode);
			IntPtr __extraCustomInfo = JNIEnv.NewArray (extraCustomInfo);
			try {
				// Argument order must match (Ljava/lang/String;ZZZ[B)V: bundleCode, localVisible,
				// remoteVisible, syncPosition, then the bytes. The three flags share type Z, so
				// swapping them would pass the signature check unnoticed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (__bundleCode);
				__args [1] = new JniArgumentValue (localVisible);
				__args [2] = new JniArgumentValue (remoteVisible);
				__args [3] = new JniArgumentValue (syncPosition);
				__args [4] = new JniArgumentValue (__extraCustomInfo);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZZZ[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZZZ[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__bundleCode);
				// Copies the Java array back into the caller's byte[], so changes the Java
				// constructor made to its argument show up in managed code.
				if (extraCustomInfo != null) {
					JNIEnv.CopyArray (__extraCustomInfo, extraCustomInfo);
					JNIEnv.DeleteLocalRef (__extraCustomInfo);
				}

				// Keeps the managed array reachable until the copy back has finished.
				global::System.GC.KeepAlive (extraCustomInfo);
			}
		}

		/// <summary>
		/// Created once by GetGetBundleCodeHandler, the handler named in the Register attribute on
		/// BundleCode, and reused on later calls.
		/// </summary>
		static Delegate? cb_getBundleCode;
#pragma warning disable 0169
		static Delegate GetGetBundleCodeHandler ()
		{
			if (cb_getBundleCode == null)
				cb_getBundleCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBundleCode);
			return cb_getBundleCode;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer because native__this belongs to the calling Java
		/// frame. The virtual BundleCode is read so a managed override runs, and the string goes
		/// back as a new local Java reference.
		/// </summary>
		static IntPtr n_GetBundleCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AvatarModelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BundleCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java getBundleCode virtually, so an override in a Java subclass applies.
		/// </summary>
		public virtual unsafe string? BundleCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/method[@name='getBundleCode' and count(parameter)=0]"
			[Register ("getBundleCode", "()Ljava/lang/String;", "GetGetBundleCodeHandler")]
			get {
				const string __id = "getBundleCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned reference to GetString, which frees it after
				// copying.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy handler pattern as BundleCode, for getLocalVisible; a boolean result crosses
		/// JNI as a value, so nothing needs freeing.
		/// </summary>
		static Delegate? cb_getLocalVisible;
#pragma warning disable 0169
		static Delegate GetGetLocalVisibleHandler ()
		{
			if (cb_getLocalVisible == null)
				cb_getLocalVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLocalVisible);
			return cb_getLocalVisible;
		}

		static bool n_GetLocalVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AvatarModelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LocalVisible;
		}
#pragma warning restore 0169

		public virtual unsafe bool LocalVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/method[@name='getLocalVisible' and count(parameter)=0]"
			[Register ("getLocalVisible", "()Z", "GetGetLocalVisibleHandler")]
			get {
				const string __id = "getLocalVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler cache and callback for getRemoteVisible, built the same way as for
		/// getLocalVisible.
		/// </summary>
		static Delegate? cb_getRemoteVisible;
#pragma warning disable 0169
		static Delegate GetGetRemoteVisibleHandler ()
		{
			if (cb_getRemoteVisible == null)
				cb_getRemoteVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetRemoteVisible);
			return cb_getRemoteVisible;
		}

		static bool n_GetRemoteVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AvatarModelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RemoteVisible;
		}
#pragma warning restore 0169

		public virtual unsafe bool RemoteVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/method[@name='getRemoteVisible' and count(parameter)=0]"
			[Register ("getRemoteVisible", "()Z", "GetGetRemoteVisibleHandler")]
			get {
				const string __id = "getRemoteVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler cache and callback for getSyncPosition, built the same way as for
		/// getLocalVisible.
		/// </summary>
		static Delegate? cb_getSyncPosition;
#pragma warning disable 0169
		static Delegate GetGetSyncPositionHandler ()
		{
			if (cb_getSyncPosition == null)
				cb_getSyncPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSyncPosition);
			return cb_getSyncPosition;
		}

		static bool n_GetSyncPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AvatarModelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SyncPosition;
		}
#pragma warning restore 0169

		public virtual unsafe bool SyncPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/method[@name='getSyncPosition' and count(parameter)=0]"
			[Register ("getSyncPosition", "()Z", "GetGetSyncPositionHandler")]
			get {
				const string __id = "getSyncPosition.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Handler cache for getExtraCustomInfo; the return type is an object reference, hence
		/// _JniMarshal_PP_L.
		/// </summary>
		static Delegate? cb_getExtraCustomInfo;
#pragma warning disable 0169
		static Delegate GetGetExtraCustomInfoHandler ()
		{
			if (cb_getExtraCustomInfo == null)
				cb_getExtraCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtraCustomInfo);
			return cb_getExtraCustomInfo;
		}

		static IntPtr n_GetExtraCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AvatarModelInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed byte[] returned by the override into a new Java array
			// for the Java caller.
			return JNIEnv.NewArray (__this.GetExtraCustomInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='AvatarModelInfo']/method[@name='getExtraCustomInfo' and count(parameter)=0]"
		[Register ("getExtraCustomInfo", "()[B", "GetGetExtraCustomInfoHandler")]
		public virtual unsafe byte[] GetExtraCustomInfo ()
		{
			// Calls Java getExtraCustomInfo and copies the resulting array into a new managed
			// byte[]; changes to that copy are not written back to Java.
			const string __id = "getExtraCustomInfo.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
