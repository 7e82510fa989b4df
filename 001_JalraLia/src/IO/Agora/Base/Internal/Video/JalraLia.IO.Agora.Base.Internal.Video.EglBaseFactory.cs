/*
 * Lets C# code call a Java factory that builds EGL rendering objects (IEglBase) and their contexts
 * (IEglBaseContext), and ask whether a context is the EGL14 kind. Every static method takes the
 * same path: it picks a "name.signature" key, packs each argument into a stack-allocated
 * JniArgumentValue, calls the Java static method through the shared _members table, and wraps the
 * returned local reference as a managed object or bool. A null object argument becomes a Java
 * null. A managed int[] is copied into a new Java array and its contents are copied back
 * afterwards. _members is the only state the type keeps, and every member uses it for the class
 * handle and method lookup.
 */
using System;

namespace IO.Agora.Base.Internal.Video {
	/// <summary>
	/// Binds this C# type to the Java class at that JNI path; DoNotGenerateAcw=true means the
	/// existing Java class is used as is, with no Java callable wrapper produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/base/internal/video/EglBaseFactory", DoNotGenerateAcw=true)]
	public class EglBaseFactory : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle, read from the same peer table every method uses, so all code
		/// agrees on one Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static peer table per type. It holds the Java class reference, and the static and
		/// instance method helpers resolve JNI method IDs from the "name.signature" keys below; all
		/// calls in this type go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/agora/base/internal/video/EglBaseFactory", typeof (EglBaseFactory));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the type's static table rather than a per-instance one, so base
			// Java.Lang.Object operations on any instance resolve against this Java class.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class the base type uses as its threshold when deciding which class's members
			// to bind; it is the same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; both must describe the same class or member
			// lookups from subclasses would disagree.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one; transfer says
		/// whether the wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected EglBaseFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/constructor[@name='EglBaseFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EglBaseFactory () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set when this body runs, a Java object exists for this
			// instance and creating a second one would orphan it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument constructor; it must match a constructor on the
			// Java class or creation fails.
			const string __id = "()V";
			// Passing GetType() rather than the fixed type lets a managed subclass allocate its
			// own Java class instead of the base one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes over the local reference returned by StartCreateInstance; this must happen
			// before FinishCreateInstance, which runs the Java constructor on this handle.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lio/agora/base/internal/video/EglBase;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBase Create ()
		{
			// Key of the form method name, then JNI signature: no parameters, returning the Java
			// EglBase type.
			const string __id = "create.()Lio/agora/base/internal/video/EglBase;";

			// Passes null for the arguments because the Java method takes none.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it; the caller must not free it again.
			return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context']]"
		[global::Android.Runtime.Register ("create", "(Lio/agora/base/internal/video/EglBase$Context;)Lio/agora/base/internal/video/EglBase;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBase Create (global::IO.Agora.Base.Internal.Video.IEglBaseContext? sharedContext)
		{
			// Same Java method name as the overload above; only the signature in the key picks
			// this overload.
			const string __id = "create.(Lio/agora/base/internal/video/EglBase$Context;)Lio/agora/base/internal/video/EglBase;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is sent as a Java null. A non-null IEglBaseContext must also be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java call.
				__args [0] = new global::Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released by collection while Java still uses it.
				GC.KeepAlive (sharedContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("create", "(Lio/agora/base/internal/video/EglBase$Context;[I)Lio/agora/base/internal/video/EglBase;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBase Create (global::IO.Agora.Base.Internal.Video.IEglBaseContext? sharedContext, int[]? configAttributes)
		{
			const string __id = "create.(Lio/agora/base/internal/video/EglBase$Context;[I)Lio/agora/base/internal/video/EglBase;";
			// Copies the managed array into a fresh Java int array before the call, so the Java
			// side sees the same values.
			IntPtr native_configAttributes = global::Android.Runtime.JNIEnv.NewArray (configAttributes);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_configAttributes);
				// The result is read before the finally block runs, so the copy-back and cleanup
				// below happen even when this returns or throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null caller array gets a copy-back and a freed local reference; for
				// null there is nothing to copy into.
				if (configAttributes != null) {
					// Copies the Java array back into configAttributes, so anything the Java
					// method wrote into it, for example after filling an attribute list, shows up
					// in the caller's array.
					global::Android.Runtime.JNIEnv.CopyArray (native_configAttributes, configAttributes);
					// Frees the local reference created above; without this each call would hold
					// one more reference until the thread returns to Java.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configAttributes);
				}
				// Keeps both managed arguments alive through the call; the array also has to
				// survive the copy-back above.
				GC.KeepAlive (sharedContext);
				GC.KeepAlive (configAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='createEgl10' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("createEgl10", "([I)Lio/agora/base/internal/video/EglBase;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBase CreateEgl10 (int[]? configAttributes)
		{
			// Only config attributes are passed here; this overload has no shared-context
			// parameter.
			const string __id = "createEgl10.([I)Lio/agora/base/internal/video/EglBase;";
			// Same array round trip as in Create: copied in here, copied back and freed in the
			// finally block.
			IntPtr native_configAttributes = global::Android.Runtime.JNIEnv.NewArray (configAttributes);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_configAttributes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				if (configAttributes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_configAttributes, configAttributes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configAttributes);
				}
				GC.KeepAlive (configAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='createEgl10' and count(parameter)=2 and parameter[1][@type='javax.microedition.khronos.egl.EGLContext'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createEgl10", "(Ljavax/microedition/khronos/egl/EGLContext;[I)Lio/agora/base/internal/video/EglBase;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBase CreateEgl10 (global::Javax.Microedition.Khronos.Egl.EGLContext? sharedContext, int[]? configAttributes)
		{
			// Takes a javax.microedition.khronos EGLContext, not the android.opengl one the EGL14
			// overloads take; the signature key keeps the two apart.
			const string __id = "createEgl10.(Ljavax/microedition/khronos/egl/EGLContext;[I)Lio/agora/base/internal/video/EglBase;";
			IntPtr native_configAttributes = global::Android.Runtime.JNIEnv.NewArray (configAttributes);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The context is compared as a Java.Lang.Object before its Handle is read; a null
				// context is sent as a Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) sharedContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_configAttributes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				if (configAttributes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_configAttributes, configAttributes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configAttributes);
				}
				GC.KeepAlive (sharedContext);
				GC.KeepAlive (configAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='createEgl10Context' and count(parameter)=1 and parameter[1][@type='javax.microedition.khronos.egl.EGLContext']]"
		[global::Android.Runtime.Register ("createEgl10Context", "(Ljavax/microedition/khronos/egl/EGLContext;)Lio/agora/base/internal/video/EglBase$Context;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBaseContext CreateEgl10Context (global::Javax.Microedition.Khronos.Egl.EGLContext? sharedContext)
		{
			// Returns an EglBase$Context wrapper around the given EGL10 context, not a full
			// EglBase.
			const string __id = "createEgl10Context.(Ljavax/microedition/khronos/egl/EGLContext;)Lio/agora/base/internal/video/EglBase$Context;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) sharedContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wrapped as IEglBaseContext, the type the Create overloads and IsEglBase14 take
				// as a shared context.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBaseContext> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (sharedContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='createEgl14' and count(parameter)=2 and parameter[1][@type='android.opengl.EGLContext'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("createEgl14", "(Landroid/opengl/EGLContext;[I)Lio/agora/base/internal/video/EglBase;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBase CreateEgl14 (global::Android.Opengl.EGLContext? sharedContext, int[]? configAttributes)
		{
			// EGL14 counterpart of CreateEgl10 with a shared context; same marshalling, but the
			// context is an android.opengl.EGLContext.
			const string __id = "createEgl14.(Landroid/opengl/EGLContext;[I)Lio/agora/base/internal/video/EglBase;";
			IntPtr native_configAttributes = global::Android.Runtime.JNIEnv.NewArray (configAttributes);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null sharedContext goes to Java as null, and the Java method decides what that
				// means.
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) sharedContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_configAttributes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				if (configAttributes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_configAttributes, configAttributes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configAttributes);
				}
				GC.KeepAlive (sharedContext);
				GC.KeepAlive (configAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='createEgl14' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("createEgl14", "([I)Lio/agora/base/internal/video/EglBase;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBase CreateEgl14 (int[]? configAttributes)
		{
			// EGL14 variant that takes only config attributes; the array handling matches the
			// other array overloads.
			const string __id = "createEgl14.([I)Lio/agora/base/internal/video/EglBase;";
			IntPtr native_configAttributes = global::Android.Runtime.JNIEnv.NewArray (configAttributes);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_configAttributes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				if (configAttributes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_configAttributes, configAttributes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configAttributes);
				}
				GC.KeepAlive (configAttributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='createEgl14Context' and count(parameter)=1 and parameter[1][@type='android.opengl.EGLContext']]"
		[global::Android.Runtime.Register ("createEgl14Context", "(Landroid/opengl/EGLContext;)Lio/agora/base/internal/video/EglBase$Context;", "")]
		public static unsafe global::IO.Agora.Base.Internal.Video.IEglBaseContext CreateEgl14Context (global::Android.Opengl.EGLContext? sharedContext)
		{
			// Wraps an android.opengl.EGLContext as an EglBase$Context, the EGL14 counterpart of
			// CreateEgl10Context.
			const string __id = "createEgl14Context.(Landroid/opengl/EGLContext;)Lio/agora/base/internal/video/EglBase$Context;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) sharedContext) == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBaseContext> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (sharedContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='EglBaseFactory']/method[@name='isEglBase14' and count(parameter)=1 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context']]"
		[global::Android.Runtime.Register ("isEglBase14", "(Lio/agora/base/internal/video/EglBase$Context;)Z", "")]
		public static unsafe bool IsEglBase14 (global::IO.Agora.Base.Internal.Video.IEglBaseContext? sharedContext)
		{
			// The trailing Z in the signature is a JNI boolean return, read through
			// InvokeBooleanMethod instead of the object path.
			const string __id = "isEglBase14.(Lio/agora/base/internal/video/EglBase$Context;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				// Returns the Java boolean directly, so no reference has to be wrapped or freed;
				// the finally block still keeps sharedContext alive until the call is done.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (sharedContext);
			}
		}

	}
}
