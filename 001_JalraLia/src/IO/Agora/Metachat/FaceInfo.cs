/*
 * Wraps the Java FaceInfo class so managed code can create one, read and write its
 * mExtraCustomInfo byte-array field, and call its getExtraCustomInfo method. Every field,
 * constructor and method access goes through the static _members table, which finds JNI IDs by
 * name-plus-signature keys such as "mExtraCustomInfo.[B". Byte arrays cross the boundary by
 * conversion: managed arrays become Java arrays on the way in, and Java arrays come back as
 * managed lists or arrays on the way out. GetGetExtraCustomInfoHandler and n_GetExtraCustomInfo
 * handle the reverse direction, so Java callers reach a managed override of GetExtraCustomInfo.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Metachat
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.metachat']/class[@name='FaceInfo']"
	[global::Android.Runtime.Register ("io/agora/metachat/FaceInfo", DoNotGenerateAcw=true)]
	public class FaceInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the Java-to-managed getExtraCustomInfo callback. It starts null, is
		/// built on the first GetGetExtraCustomInfoHandler call, and is reused after that.
		/// </summary>
		static Delegate cb_getExtraCustomInfo;
#pragma warning disable 1591

		[global::Android.Runtime.Register ("mExtraCustomInfo")]
		public unsafe global::System.Collections.Generic.IList<byte> MExtraCustomInfo {
			// Reads the Java field again on every get. The local reference from GetObjectValue is
			// passed with TransferLocalRef, so the returned wrapper owns it and this getter does
			// not delete it.
			get {
				const string __id = "mExtraCustomInfo.[B";
				
			return (global::System.Collections.Generic.IList<byte>)global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);  
			}
			set {
				const string __id = "mExtraCustomInfo.[B";
				
				// The local JNI reference has to stay valid while SetValue runs. The finally block
				// deletes it even when SetValue throws, so repeated sets do not leave local
				// references behind.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);

				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Shared by all FaceInfo instances. The field and method lookups in this class use it, and
		/// it is also what JniPeerMembers, ThresholdClass and ThresholdType give to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/metachat/FaceInfo", typeof (FaceInfo));

		/// <summary>
		/// Hides the inherited class_ref and returns the handle of the Java class registered in
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected FaceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat']/class[@name='FaceInfo']/constructor[@name='FaceInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FaceInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, so the Java constructor must
			// not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// The order is StartCreateInstance, then SetHandle, then FinishCreateInstance. This
			// binds the new Java object to this wrapper before the ()V constructor call completes.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.metachat']/class[@name='FaceInfo']/constructor[@name='FaceInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe FaceInfo (byte[] mExtraCustomInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The caller's array is turned into a Java array and passed as the only argument for
			// the ([B)V signature.
			IntPtr native_mExtraCustomInfo = JNIEnv.NewArray (mExtraCustomInfo);
			try {
				// One-slot argument buffer on the stack, matching the single byte[] parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mExtraCustomInfo);
				global::Java.Interop.JniObjectReference reference;
				reference = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copies the Java array's contents back into the caller's array, so any change the
				// Java constructor made becomes visible in managed code. The local reference is
				// then deleted. A null argument skips both steps.
				if (mExtraCustomInfo != null) {
					JNIEnv.CopyArray (native_mExtraCustomInfo, mExtraCustomInfo);
					JNIEnv.DeleteLocalRef (native_mExtraCustomInfo);
				}
				// Keeps the managed array reachable until the copy-back in this finally block has
				// finished.
				GC.KeepAlive (mExtraCustomInfo);
			}
		}

		/// <summary>
		/// Gives the runtime the delegate it registers for Java's getExtraCustomInfo, building it
		/// on first use.
		/// </summary>
		static Delegate GetGetExtraCustomInfoHandler ()
		{
			if (cb_getExtraCustomInfo == null)
				cb_getExtraCustomInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtraCustomInfo);
			return cb_getExtraCustomInfo;
		}

		/// <summary>
		/// Entry point for calls from Java. It looks up the managed wrapper for native__this
		/// without taking ownership, calls the possibly overridden GetExtraCustomInfo, and returns
		/// the result as a new Java array.
		/// </summary>
		static IntPtr n_GetExtraCustomInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Metachat.FaceInfo __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Metachat.FaceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetExtraCustomInfo ());
		}

#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/class[@name='FaceInfo']/method[@name='getExtraCustomInfo' and count(parameter)=0]"
		[Register ("getExtraCustomInfo", "()[B", "GetGetExtraCustomInfoHandler")]
		public virtual unsafe byte[] GetExtraCustomInfo ()
		{
			const string __id = "getExtraCustomInfo.()[B";
			try {
				// A virtual call, so a Java subclass's override of getExtraCustomInfo is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray takes ownership of the returned local reference through
				// TransferLocalRef and yields a managed byte array, which is then cast to byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
