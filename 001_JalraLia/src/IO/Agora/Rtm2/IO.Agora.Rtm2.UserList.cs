/*
 * Wraps the Java UserList class, a holder for user names, so .NET code can create one empty or
 * from a string array and replace its users later. Both the constructors and SetUsers build a Java
 * String[] from the managed array and pass it by JNI signature through the shared _members table.
 * After the call they copy the Java array's contents back into the managed one and free the
 * temporary reference. A static n_ callback with a lazily cached handler delegate lets Java reach
 * a managed override of SetUsers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='UserList']"
	[global::Android.Runtime.Register ("io/agora/rtm2/UserList", DoNotGenerateAcw=true)]
	public partial class UserList : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for UserList, taken from _members and equal to ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used for a Java object that already exists; transfer states whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected UserList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the managed type to the Java class; all constructor and method lookups below go
		/// through this table by signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/agora/rtm2/UserList", typeof (UserList));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtm2']/class[@name='UserList']/constructor[@name='UserList' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UserList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The local reference from StartCreateInstance is handed to SetHandle before
			// FinishCreateInstance runs the Java constructor body against it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtm2']/class[@name='UserList']/constructor[@name='UserList' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register (".ctor", "([Ljava/lang/String;)V", "")]
		public unsafe UserList (string[] users) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the no-argument constructor, an existing handle means the Java side is already
			// built, so the array is not even converted.
			if (Handle != IntPtr.Zero)
				return;

			// Temporary Java String[] copy of users; the finally block copies back and frees it.
			IntPtr native_users = JNIEnv.NewArray (users);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_users);
				// The same argument block goes to both the start and finish steps, so the Java
				// constructor receives the array.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/String;)V", this, __args);
			} finally {
				// Copies any elements the Java constructor changed into users, then frees the
				// temporary array; skipped when users is null.
				if (users != null) {
					JNIEnv.CopyArray (native_users, users);
					JNIEnv.DeleteLocalRef (native_users);
				}
				// Keeps users alive until the constructor call and copy-back are complete.
				GC.KeepAlive (users);
			}
		}

		static Delegate? cb_setUsers_arrayLjava_lang_String_;

		static Delegate GetSetUsers_arrayLjava_lang_String_Handler ()
		{
			// Created once on first request and cached for later registrations.
			if (cb_setUsers_arrayLjava_lang_String_ == null)
				cb_setUsers_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUsers_arrayLjava_lang_String_);
			return cb_setUsers_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setUsers. It finds the wrapper for native__this, converts the
		/// Java array into a new string[] and calls the managed SetUsers, then writes elements back
		/// into the Java array.
		/// </summary>
		static void n_SetUsers_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_users)
		{
			global::IO.Agora.Rtm2.UserList __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.UserList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? users = (string[]?) JNIEnv.GetArray (native_users, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetUsers (users!);
			if (users != null)
				JNIEnv.CopyArray (users, native_users);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='UserList']/method[@name='setUsers' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("setUsers", "([Ljava/lang/String;)V", "GetSetUsers_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetUsers (string[] users)
		{
			// Builds a Java String[] local reference from the managed strings for the call.
			IntPtr native_users = JNIEnv.NewArray (users);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_users);
				// Dispatched virtually, so a Java subclass override of setUsers is the one that
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUsers.([Ljava/lang/String;)V", this, __args);
			} finally {
				// Brings Java-side element changes back into users and frees the local reference;
				// nothing happens here for a null users.
				if (users != null) {
					JNIEnv.CopyArray (native_users, users);
					JNIEnv.DeleteLocalRef (native_users);
				}
				// Prevents users from being collected before the Java call returns.
				GC.KeepAlive (users);
			}
		}

	}
}
