/*
 * Wraps a Java user record holding an int uid and a String userAccount. Each value is reachable
 * two ways. The Uid and UserAccount properties read and write the Java fields directly. SetUid and
 * SetUserAccount call virtual Java methods, and the n_ callbacks route Java calls on those methods
 * to managed overrides. All member lookups go through the shared _members table, keyed by name and
 * JNI signature.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Org.Json;

namespace JalraLia.Xamarin.Android
{
	[Register("io/agora/rtc2/UserInfo", DoNotGenerateAcw = true)]
	public class UserInfo : Java.Lang.Object
	{

		/// <summary>
		/// Delegate for the SetUid callback, built on first request and then reused.
		/// </summary>
		static Delegate cb_SetUid_I;
#pragma warning disable 0169
		static Delegate GetSetUid_IHandler()
		{
			if (cb_SetUid_I == null)
				cb_SetUid_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_SetUid_I));
			return cb_SetUid_I;
		}

		/// <summary>
		/// Called from Java for SetUid; it resolves the managed peer without owning the reference
		/// and calls the virtual SetUid, which reaches any managed override.
		/// </summary>
		static void n_SetUid_I(IntPtr jnienv, IntPtr native__this, int uid)
		{
			GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetUid(uid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain int field, so no JNI references are created or freed.
		/// </summary>
		[Register("uid")]
		public int Uid
		{
			get
			{
				return _members.InstanceFields.GetInt32Value("uid.I", this);
			}
			set
			{
				_members.InstanceFields.SetValue("uid.I", this, value);
			}
		}

		static Delegate cb_SetUserAccount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserAccount_Ljava_lang_String_Handler()
		{
			if (cb_SetUserAccount_Ljava_lang_String_ == null)
				cb_SetUserAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetUserAccount_Ljava_lang_String_));
			return cb_SetUserAccount_Ljava_lang_String_;
		}

		static void n_SetUserAccount_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_userAccount)
		{
			var __this = global::Java.Lang.Object.GetObject<UserInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is borrowed (DoNotTransfer) because the caller still owns
			// it; only a managed copy is made.
			string userAccount = JNIEnv.GetString(native_userAccount, JniHandleOwnership.DoNotTransfer);
			__this.SetUserAccount(userAccount);
		}
#pragma warning restore 0169

		[Register("userAccount")]
		public string UserAccount
		{
			get
			{
				// GetString converts the field's string and, with TransferLocalRef, frees the
				// local reference it was given.
				return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("userAccount.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// NewString creates a Java string for the field; the field keeps its own
				// reference, so the local one is deleted in finally even if SetValue throws.
				IntPtr local_value = JNIEnv.NewString(value);
				try
				{
					_members.InstanceFields.SetValue("userAccount.Ljava/lang/String;", this, new JniObjectReference(local_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(local_value);
				}
			}
		}

		[Register("SetUid", "(I)V", "GetSetUid_IHandler")]
		public virtual unsafe void SetUid(int uid)
		{
			// The key combines the Java method name and its JNI signature "(I)V": one int argument
			// and a void result.
			const string __id = "SetUid.(I)V";
			// The argument block is stack-allocated and holds only an int, so nothing needs
			// freeing afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(uid);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		[Register("SetUserAccount", "(Ljava/lang/String;)V", "GetSetUserAccount_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUserAccount(string userAccount)
		{
			const string __id = "SetUserAccount.(Ljava/lang/String;)V";
			// The Java copy of the string lives only for this call and is deleted in finally once
			// the Java method returns or throws.
			IntPtr native_userAccount = JNIEnv.NewString(userAccount);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_userAccount);
				_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_userAccount);
			}
		}

		/// <summary>
		/// Member table for this Java class path; it must match the Register attribute on the
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("io/agora/rtc2/UserInfo", typeof(UserInfo));

		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; the runtime uses this when a Java object reaches managed
		/// code without a peer.
		/// </summary>
		protected UserInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe UserInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a peer created from the
			// Java side does not get a second object.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
			SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Follows the same steps as the parameterless constructor but passes the uid and a Java
		/// copy of userAccount. The same argument block goes to StartCreateInstance and
		/// FinishCreateInstance, and the string reference is freed only after the Java constructor
		/// has run.
		/// </summary>
		[Register(".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe UserInfo(int uid, string userAccount) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_userAccount = JNIEnv.NewString(userAccount);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(uid);
				__args[1] = new JniArgumentValue(native_userAccount);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;)V", ((object)this).GetType(), __args);
				SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_userAccount);
			}
		}

	}
}
