/*
 * Wraps a Java EGL helper object so .NET code can call it through JNI. Each member converts its
 * arguments to JNI values, calls the Java method with the matching name and signature on the
 * wrapped object, and converts any result back to a managed peer. One static member table, shared
 * by every instance, holds the Java class reference and the method lookups. A constructor must
 * create and bind the Java object before any instance method is used, because every method acts on
 * that bound handle. The two flag constants are distinct bits, 1 and 2, so they can be OR-ed into
 * the int flags arguments, for example 1 | 2 = 3.
 */
using Android.Runtime;
using Android.Opengl;
using Java.Interop;
using System;

namespace IO.Agora.Rtc2.Internal.Gdp {
	/// <java-name>io/agora/rtc2/internal/gdp/EglCore</java-name>
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/gdp/EglCore", DoNotGenerateAcw=true)]
	public sealed class EglCore : global::Java.Lang.Object {
		/// <java-name>FLAG_RECORDABLE</java-name>
		[global::Android.Runtime.Register ("FLAG_RECORDABLE")]
		public const int FlagRecordable = (int) 1;

		/// <java-name>FLAG_TRY_GLES3</java-name>
		[global::Android.Runtime.Register ("FLAG_TRY_GLES3")]
		public const int FlagTryGles3 = (int) 2;

		/// <summary>
		/// Keyed by the Java class name and this managed type. Every constructor and method in this
		/// class finds its Java counterpart through this table by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/gdp/EglCore", typeof (EglCore));

		/// <summary>
		/// Returns the JNI class handle from the shared table. `new` hides the base class member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table instead of the
		/// base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this class's JNI handle, taken from the same shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type registered in the shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer argument tells the peer whether
		/// it takes over ownership of that reference.
		/// </summary>
		internal EglCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/constructor[@name='EglCore' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EglCore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so creating a
			// second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object for the no-argument constructor. The handle is
				// bound with SetHandle before FinishCreateInstance, because FinishCreateInstance
				// works on this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/constructor[@name='EglCore' and count(parameter)=2 and parameter[1][@type='android.opengl.EGLContext'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/opengl/EGLContext;I)V", "")]
		public unsafe EglCore (global::Android.Opengl.EGLContext? sharedContext, int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null sharedContext is sent as a null Java reference (IntPtr.Zero), not as a
				// missing argument.
				__args [0] = new JniArgumentValue (sharedContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [1] = new JniArgumentValue (flags);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/opengl/EGLContext;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/opengl/EGLContext;I)V", this, __args);
			} finally {
				// Keeps sharedContext reachable until the Java constructor has returned, so its
				// handle stays valid while Java uses it.
				global::System.GC.KeepAlive (sharedContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/method[@name='checkEglError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkEglError", "(Ljava/lang/String;)V", "")]
		public unsafe void CheckEglError (string? msg)
		{
			// Creates a Java string as a local reference. It is deleted in the finally block, even
			// if the Java method throws.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("checkEglError.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/method[@name='createOffscreenSurface' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createOffscreenSurface", "(II)Landroid/opengl/EGLSurface;", "")]
		public unsafe global::Android.Opengl.EGLSurface CreateOffscreenSurface (int width, int height)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			// Dispatches virtually on the Java object. TransferLocalRef hands the returned local
			// reference to GetObject, which maps it to a managed EGLSurface peer.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createOffscreenSurface.(II)Landroid/opengl/EGLSurface;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLSurface> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/method[@name='getConfig' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getConfig", "(II)Landroid/opengl/EGLConfig;", "")]
		public unsafe global::Android.Opengl.EGLConfig GetConfig (int flags, int version)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (flags);
			__args [1] = new JniArgumentValue (version);
			// Passes flags and version as two JNI ints in that order, then maps the returned
			// reference to an EGLConfig peer the same way CreateOffscreenSurface does.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getConfig.(II)Landroid/opengl/EGLConfig;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Opengl.EGLConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/method[@name='makeCurrent' and count(parameter)=1 and parameter[1][@type='android.opengl.EGLSurface']]"
		[Register ("makeCurrent", "(Landroid/opengl/EGLSurface;)V", "")]
		public unsafe void MakeCurrent (global::Android.Opengl.EGLSurface? eglSurface)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null surface is passed to Java as IntPtr.Zero. KeepAlive in the finally block
				// keeps the peer's handle valid for the whole call.
				__args [0] = new JniArgumentValue (eglSurface == null ? IntPtr.Zero : ((global::Java.Lang.Object) eglSurface).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("makeCurrent.(Landroid/opengl/EGLSurface;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eglSurface);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			// Takes no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("release.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/method[@name='releaseSurface' and count(parameter)=1 and parameter[1][@type='android.opengl.EGLSurface']]"
		[Register ("releaseSurface", "(Landroid/opengl/EGLSurface;)V", "")]
		public unsafe void ReleaseSurface (global::Android.Opengl.EGLSurface? eglSurface)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same null mapping and keep-alive as MakeCurrent, applied to the surface
				// handed to the Java releaseSurface method.
				__args [0] = new JniArgumentValue (eglSurface == null ? IntPtr.Zero : ((global::Java.Lang.Object) eglSurface).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("releaseSurface.(Landroid/opengl/EGLSurface;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eglSurface);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal.gdp']/class[@name='EglCore']/method[@name='setMockNonEGLContext' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMockNonEGLContext", "(Z)V", "")]
		public static unsafe void SetMockNonEGLContext (bool mock)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mock);
			// A static Java call, made through StaticMethods, so no instance or handle is needed.
			_members.StaticMethods.InvokeVoidMethod ("setMockNonEGLContext.(Z)V", __args);
		}
	}
}
