/*
 * Wraps a Java object that holds one byte array of extra custom info. Managed code can create it
 * empty or from a byte[], read or replace the mExtraCustomInfo field directly, or call the Java
 * getter through GetExtraCustomInfo. That getter has a static n_ callback and a cached delegate,
 * so Java calls on a managed subclass reach the managed override. All lookups use the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.metachat']/class[@name='DressInfo']"
	[global::Android.Runtime.Register ("io/agora/metachat/DressInfo", DoNotGenerateAcw=true)]
	public partial class DressInfo : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for this type from _members, hiding the inherited member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Field access by name and signature [B, bypassing getExtraCustomInfo; the getter wraps
		/// the Java array as a JavaArray&lt;byte&gt; list.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1908:Avoid type and member name conflicts", Justification = "Backing field for api field")]
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.metachat']/class[@name='DressInfo']/field[@name='mExtraCustomInfo']"
		[Register ("mExtraCustomInfo")]
		public unsafe global::System.Collections.Generic.IList<byte> MExtraCustomInfo {
			get {
				const string __id = "mExtraCustomInfo.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mExtraCustomInfo.[B";
				// The local reference to the new Java array is released after the store; the Java
				// object keeps the array through its field.
				var __dest = Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
			} finally {
				JNIEnv.DeleteLocalRef (__dest);
			}
			}
		}

		/// <summary>
		/// Hands the base class this type's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base the Java class handle and the managed
		/// type bound here.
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
		/// Wraps an existing Java instance; transfer says whether the given reference is taken
		/// over.
		/// </summary>
		protected DressInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the JNI class name with this managed type and caches member IDs for every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/DressInfo", typeof (DressInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat']/class[@name='DressInfo']/constructor[@name='DressInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DressInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means the Java object exists, so no second one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The handle is set before FinishCreateInstance so the Java constructor runs on
				// the object this wrapper owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat']/class[@name='DressInfo']/constructor[@name='DressInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe DressInfo (byte[]? mExtraCustomInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java array, passed as the only argument to match
			// ([B)V.
			IntPtr native_mExtraCustomInfo = JNIEnv.NewArray (mExtraCustomInfo);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mExtraCustomInfo);
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
			// When an array was given, its contents are copied back from Java so changes the Java
			// constructor made are visible to the caller, and then the local reference is freed.
			if (mExtraCustomInfo != null) {
				JNIEnv.CopyArray (native_mExtraCustomInfo, mExtraCustomInfo);
				JNIEnv.DeleteLocalRef (native_mExtraCustomInfo);
			}

			// Keeps the managed array alive until the copy back completes.
			global::System.GC.KeepAlive (mExtraCustomInfo);
			}
		}

		/// <summary>
		/// Created on first request from the handler named in GetExtraCustomInfo's Register
		/// attribute, then reused.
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
		/// DoNotTransfer because the Java caller owns native__this; the managed byte[] is copied
		/// into a new Java array on return.
		/// </summary>
		static IntPtr n_GetExtraCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetExtraCustomInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='DressInfo']/method[@name='getExtraCustomInfo' and count(parameter)=0]"
		[Register ("getExtraCustomInfo", "()[B", "GetGetExtraCustomInfoHandler")]
		public virtual unsafe byte[] GetExtraCustomInfo ()
		{
			// Invokes the Java getter virtually and returns a new managed copy of its array;
			// editing the copy does not change the Java side.
			const string __id = "getExtraCustomInfo.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
