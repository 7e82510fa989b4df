/*
 * Forwards static logging calls from C# to a Java logging class over JNI. Each method turns its
 * string arguments into JNI local string references and packs them, with any int or Throwable
 * argument, into a stack-allocated argument array. It then invokes the Java static method whose
 * "name.signature" id it names through the shared _members cache. Its finally block frees the
 * local references, so they are released even when the Java call throws. The overloads differ only
 * in how many of tag, message and Throwable they pass, and Log also passes an int level first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw stops the build from
	/// emitting a Java callable wrapper, so the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/Logging", DoNotGenerateAcw=true)]
	public class Logging : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle resolved through _members; `new` hides any inherited member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>Creates a new instance of the Logging type.</summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Logging () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero handle here means a Java
			// instance already exists for this peer and creating a second one must be skipped.
			if (this.Handle != global::System.IntPtr.Zero)
				return;

			// Uses GetType() rather than typeof(Logging), so a managed subclass has its Java
			// object created for its own runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands ownership of the returned local reference to this peer; the
			// handle must be set before FinishCreateInstance so that call acts on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the Java class and its member ids; every call below looks up its target by a
		/// "name.signature" string, which must match the Java declaration exactly or the lookup
		/// fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/Logging", typeof (Logging));
		/// <summary>
		/// The runtime reads this to dispatch member access for this peer through the same cache
		/// the static calls use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds; the Java.Lang.Object base reads them when it dispatches calls.
		/// </summary>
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
		/// Wraps an existing Java reference instead of creating an object; transfer states whether
		/// this peer takes ownership of that reference.
		/// </summary>
		protected Logging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;)V", "")]
		public static unsafe void D (string? message)
		{
			// Creates a JNI local reference for the string; it must be freed, which is why the
			// call below sits in try/finally.
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// One slot, matching the single String parameter in the signature; stackalloc
				// memory is released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;)V", __args);
			} finally {
				// Without this, each call would leave a local reference in the current JNI frame,
				// and repeated logging on a long-lived thread would accumulate them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (string? tag, string? message)
		{
			// Tag and message are converted in that order and passed in the same order, which must
			// match the (String, String) signature.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// Resolved as a static method, so no instance of Logging is needed.
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void D (string? tag, string? message, global::Java.Lang.Throwable? e)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// The Throwable peer is passed by its own handle, so no new local reference is
				// created and none is deleted for it.
				__args [2] = new JniArgumentValue (e);
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Keeps the managed Throwable reachable until the JNI call has returned, so its
				// handle stays valid for the whole call.
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;)V", "")]
		public static unsafe void E (string? message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Same marshalling as the one-argument D, routed to the Java method "e".
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// Two-argument form of "e"; both local references are freed below whether or not
				// the call succeeds.
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void E (string? tag, string? message, global::Java.Lang.Throwable? e)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (e);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// As in the Throwable overload of D, this keeps e alive across the call.
				global::System.GC.KeepAlive (e);
			}
		}

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;)V", "")]
		public static unsafe void I (string? message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// One-argument "i" call; the message is the only reference to free.
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void I (string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// Two-argument "i"; there is no Throwable overload for this level here.
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("log", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Log (int level, string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The int level is passed by value in the first slot, ahead of the strings,
				// matching the "(I...)" signature; it needs no cleanup.
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;)V", "")]
		public static unsafe void W (string? message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// One-argument "w" call, same pattern as D and E.
				_members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void W (string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// Two-argument "w"; tag first, then message.
				_members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void W (string? tag, string? message, global::Java.Lang.Throwable? e)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (e);
				_members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				// Keeps e reachable until the "w" call with a Throwable has returned.
				global::System.GC.KeepAlive (e);
			}
		}

	}
}
