/*
 * Wraps the Java TopicOptions class so .NET code can build one and set its users through JNI. The
 * shared _members table resolves each Java constructor or method by its signature string. Calls go
 * in two directions. Managed callers reach Java through SetUsers. Java reaches a managed override
 * of SetUsers through the static n_ callback, which the lazily cached handler delegate exposes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtm2']/class[@name='TopicOptions']"
	[global::Android.Runtime.Register ("io/agora/rtm2/TopicOptions", DoNotGenerateAcw=true)]
	public partial class TopicOptions : global::Java.Lang.Object {

		/// <summary>
		/// Same JNI class handle that ThresholdClass returns, held once by _members for the whole
		/// type.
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over javaReference or leaves it with the caller.
		/// </summary>
		protected TopicOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties this type to its Java class name; every constructor and method call in the class
		/// looks up its JNI id here by signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/agora/rtm2/TopicOptions", typeof (TopicOptions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtm2']/class[@name='TopicOptions']/constructor[@name='TopicOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TopicOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, for example when the object
			// is built for an existing Java instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts the Java no-argument constructor, takes ownership of the returned local
			// reference, and only then finishes construction, so the finish step has a valid
			// handle for this.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_setUsers_arrayLjava_lang_String_;

		static Delegate GetSetUsers_arrayLjava_lang_String_Handler ()
		{
			// The delegate is built on first request and reused afterwards, so repeated
			// registrations share one instance.
			if (cb_setUsers_arrayLjava_lang_String_ == null)
				cb_setUsers_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUsers_arrayLjava_lang_String_);
			return cb_setUsers_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setUsers on an object whose managed class overrides it. It looks up
		/// the managed wrapper, copies the Java array into a new string[] and calls SetUsers.
		/// </summary>
		static void n_SetUsers_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_users)
		{
			global::IO.Agora.Rtm2.TopicOptions __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Rtm2.TopicOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? users = (string[]?) JNIEnv.GetArray (native_users, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetUsers (users!);
			// Writes back any elements the managed override replaced, so the Java caller sees the
			// same array contents.
			if (users != null)
				JNIEnv.CopyArray (users, native_users);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtm2']/class[@name='TopicOptions']/method[@name='setUsers' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("setUsers", "([Ljava/lang/String;)V", "GetSetUsers_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetUsers (string[] users)
		{
			// Copies the managed strings into a new Java String[] held as a local reference.
			IntPtr native_users = JNIEnv.NewArray (users);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_users);
				// Virtual dispatch, so an override in a Java subclass runs instead of the base
				// method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUsers.([Ljava/lang/String;)V", this, __args);
			} finally {
				// After the call, elements Java changed are copied back into the managed array,
				// and the local reference is freed; both steps are skipped when users is null.
				if (users != null) {
					JNIEnv.CopyArray (native_users, users);
					JNIEnv.DeleteLocalRef (native_users);
				}
				// Keeps users reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (users);
			}
		}

	}
}
