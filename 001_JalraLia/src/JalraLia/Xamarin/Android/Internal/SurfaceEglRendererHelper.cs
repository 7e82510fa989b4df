/*
 * Exposes a Java peer class to managed code and lets managed subclasses override its
 * video-renderer callbacks. Every field read or write and every method call goes through the
 * shared _members table, which finds Java members by a name plus a JNI type descriptor. Calls flow
 * both ways. A managed call to a virtual member crosses into Java. When Java calls a registered
 * method on an instance of a managed subclass, the runtime enters the matching static n_ method,
 * which finds the managed peer and calls its virtual or abstract member. The Java object is
 * created either by the public constructor or by NewInstance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']"
	[global::Android.Runtime.Register ("io/agora/rtc2/internal/SurfaceEglRendererHelper", DoNotGenerateAcw=true)]
	public abstract class SurfaceEglRendererHelper : global::Java.Lang.Object, global::Android.Views.View.IOnLayoutChangeListener, global::IO.Agora.Base.Internal.Video.IVideoSink, global::IO.Agora.Base.Internal.Video.RendererCommon.IRendererEvents {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/field[@name='disposed']"
		[Register ("disposed")]
		protected bool Disposed {
			// Reads the Java instance field on each access; nothing is cached on the managed side,
			// so values set from Java are visible at once.
			get {
				// The lookup key is the field name, a dot and its JNI descriptor, here Z for a
				// Java boolean; a descriptor that does not match the Java declaration makes the
				// lookup fail at run time.
				return _members.InstanceFields.GetBooleanValue ("disposed.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("disposed.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/field[@name='eglRenderer']"
		[Register ("eglRenderer")]
		protected IO.Agora.Base.Internal.SurfaceEglRenderer EglRenderer {
			get {
				// GetObjectValue returns a new local reference, and TransferLocalRef hands it to
				// GetObject, which takes ownership of it. The caller therefore has no reference to
				// delete.
				return global::Java.Lang.Object.GetObject<IO.Agora.Base.Internal.SurfaceEglRenderer> (_members.InstanceFields.GetObjectValue ("eglRenderer.Lio/agora/base/internal/SurfaceEglRenderer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter needs a raw JNI handle, so it takes a short-lived local reference to
				// the value's Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes the field through the descriptor for an object of the Java renderer
					// class; the key must list the field's exact Java type.
					_members.InstanceFields.SetValue ("eglRenderer.Lio/agora/base/internal/SurfaceEglRenderer;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally frees its slot in the JNI local
					// reference table even when SetValue throws. Setters called often from one
					// native frame would otherwise fill that table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/field[@name='eglRenderLock']"
		[Register ("eglRenderLock")]
		protected Java.Lang.Object EglRenderLock {
			get {
				// Returns the Java lock object stored in the field, wrapped as a plain
				// Java.Lang.Object; the wrapper is only good for passing back to Java, since
				// locking it in C# does not take the Java monitor.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("eglRenderLock.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("eglRenderLock.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/field[@name='nativeLock']"
		[Register ("nativeLock")]
		protected Java.Lang.Object NativeLock {
			get {
				// Same pattern as EglRenderLock: a fresh wrapper is obtained from a transferred
				// local reference on every read.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("nativeLock.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("nativeLock.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/field[@name='nativeVideoRendererAndroid']"
		[Register ("nativeVideoRendererAndroid")]
		protected long NativeVideoRendererAndroid {
			get {
				// The J descriptor marks a Java long, so the 64-bit value is copied as is, with no
				// handle or ownership involved.
				return _members.InstanceFields.GetInt64Value ("nativeVideoRendererAndroid.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("nativeVideoRendererAndroid.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/field[@name='rect']"
		[Register ("rect")]
		protected global::Android.Graphics.Rect Rect {
			get {
				// Each read builds a wrapper around the current Java Rect; changing that Rect
				// changes the object the Java field points to, while assigning a new one goes
				// through the setter.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceFields.GetObjectValue ("rect.Landroid/graphics/Rect;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("rect.Landroid/graphics/Rect;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/field[@name='resourceName']"
		[Register ("resourceName")]
		protected string ResourceName {
			get {
				// JNIEnv.GetString converts the Java string to a managed string and, with
				// TransferLocalRef, frees the local reference GetObjectValue returned.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("resourceName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string as a local reference, which the finally block
				// below deletes once the field holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("resourceName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/field[@name='view']"
		[Register ("view")]
		protected global::Android.Views.View View {
			get {
				// Returns the view stored in the Java field; with TransferLocalRef the wrapper
				// owns the local reference returned by GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceFields.GetObjectValue ("view.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("view.Landroid/view/View;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Gives other managed code the JNI class handle of the Java peer class that _members was
		/// built for.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[Register (".ctor", "(JLandroid/view/View;)V", "")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/constructor[@name='SurfaceEglRendererHelper' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='android.view.View']]"
		public unsafe SurfaceEglRendererHelper (long nativeRendererHelper, global::Android.Views.View renderView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java itself
			// created an instance of a managed subclass and the runtime is attaching this peer.
			// Going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two constructor arguments are packed in JNI order; the descriptor
				// (JLandroid/view/View;)V reads as long, View, returns void.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nativeRendererHelper);
				// A null view is sent to Java as a null reference (IntPtr.Zero); otherwise its
				// current JNI handle is passed directly.
				__args [1] = new JniArgumentValue ((renderView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderView).Handle);
				// GetType() rather than the declared type is passed, so a managed subclass gets a
				// Java object of its own registered class, not of this abstract base.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLandroid/view/View;)V", GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor. Callbacks made from that constructor then find this managed peer
				// instead of activating another one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just allocated, with the same argument
				// array and descriptor.
				_members.InstanceMethods.FinishCreateInstance ("(JLandroid/view/View;)V", this, __args);
			} finally {
				// Keeps renderView reachable until the JNI call has finished, so its wrapper
				// cannot be collected while only its raw handle is in use.
				global::System.GC.KeepAlive (renderView);
			}
		}

		/// <summary>
		/// Caches the delegate the runtime registers as the native body of getFrameDrawn for
		/// managed subclasses; the Register attribute on FrameDrawn names the method that fills it.
		/// </summary>
		static Delegate? cb_getFrameDrawn;
#pragma warning disable 0169
		static Delegate GetGetFrameDrawnHandler ()
		{
			// The delegate is built on first use only. JNINativeWrapper.CreateDelegate wraps
			// n_GetFrameDrawn so that a managed exception is handed to Java rather than unwinding
			// through the native frame.
			if (cb_getFrameDrawn is null)
				cb_getFrameDrawn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameDrawn);
			return cb_getFrameDrawn;
		}

		static int n_GetFrameDrawn (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame; this
			// method must not free it.
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property sends Java's call on to a managed override when one
			// exists.
			return __this.FrameDrawn;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='getFrameDrawn' and count(parameter)=0]"
		public virtual unsafe int FrameDrawn {
			[Register ("getFrameDrawn", "()I", "GetGetFrameDrawnHandler")]
			get {
				// InvokeVirtualInt32Method passes no arguments (null) and returns the Java int
				// result unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFrameDrawn.()I", this, null);
			}
		}

		/// <summary>
		/// Same caching pattern; this callback is the only route by which Java reaches the abstract
		/// CheckAndSetExistSurface.
		/// </summary>
		static Delegate? cb_checkAndSetExistSurface;
#pragma warning disable 0169
		static Delegate GetCheckAndSetExistSurfaceHandler ()
		{
			if (cb_checkAndSetExistSurface is null)
				cb_checkAndSetExistSurface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckAndSetExistSurface);
			return cb_checkAndSetExistSurface;
		}

		/// <summary>
		/// Entered from Java; finds the managed peer and calls the subclass's implementation of the
		/// abstract method.
		/// </summary>
		static void n_CheckAndSetExistSurface (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckAndSetExistSurface ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='checkAndSetExistSurface' and count(parameter)=0]"
		[Register ("checkAndSetExistSurface", "()V", "GetCheckAndSetExistSurfaceHandler")]
		protected abstract void CheckAndSetExistSurface ();

		/// <summary>
		/// Holds the native entry for Java's dispose(), so Java code calling dispose() on a managed
		/// subclass reaches a Dispose override.
		/// </summary>
		static Delegate? cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose is null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			// The instance is looked up without taking ownership of its handle, as in every n_
			// method here.
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// The body only forwards to the Java dispose() method; it does not touch this
			// wrapper's own JNI handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dispose.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='init' and count(parameter)=4 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("init", "(Lio/agora/base/internal/video/EglBase$Context;ZIZ)Z", "")]
		public unsafe bool Init (global::IO.Agora.Base.Internal.Video.IEglBaseContext? sharedContext, bool mirror, int renderMode, bool useVsync)
		{
			// Init has an empty connector in its Register attribute, so it gets no callback path
			// and cannot be overridden for Java callers.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The descriptor (Lio/agora/base/internal/video/EglBase$Context;ZIZ)Z reads as
				// context, boolean, int, boolean, returning boolean; the four slots are filled in
				// that order.
				__args [0] = new JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				__args [1] = new JniArgumentValue (mirror);
				__args [2] = new JniArgumentValue (renderMode);
				__args [3] = new JniArgumentValue (useVsync);
				// A nonvirtual call always runs the Java class's own init, even on a subclass
				// instance.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("init.(Lio/agora/base/internal/video/EglBase$Context;ZIZ)Z", this, __args);
			} finally {
				// Keeps sharedContext alive until the call returns, since only its raw handle was
				// passed.
				global::System.GC.KeepAlive (sharedContext);
			}
		}

		static Delegate? cb_logD_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogD_Ljava_lang_String_Handler ()
		{
			if (cb_logD_Ljava_lang_String_ is null)
				cb_logD_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogD_Ljava_lang_String_);
			return cb_logD_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here with a string argument for logD when a managed subclass overrides LogD.
		/// </summary>
		static void n_LogD_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__string)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string to a managed string without freeing the caller's reference.
			var @string = JNIEnv.GetString (native__string, JniHandleOwnership.DoNotTransfer);
			__this.LogD (@string);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='logD' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logD", "(Ljava/lang/String;)V", "GetLogD_Ljava_lang_String_Handler")]
		protected virtual unsafe void LogD (string? @string)
		{
			// Creates a local Java string for the argument; the finally block deletes it, so each
			// call leaves no reference behind.
			var native_string = JNIEnv.NewString (@string);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logD.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java method throws, so the string reference does not build up
				// in a long native frame.
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		static Delegate? cb_nativeNofityFrameDrawn_JJ;
#pragma warning disable 0169
		static Delegate GetNativeNofityFrameDrawn_JJHandler ()
		{
			if (cb_nativeNofityFrameDrawn_JJ is null)
				cb_nativeNofityFrameDrawn_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_V) n_NativeNofityFrameDrawn_JJ);
			return cb_nativeNofityFrameDrawn_JJ;
		}

		/// <summary>
		/// Receives two Java longs (descriptor JJ) and passes them through unchanged.
		/// </summary>
		static void n_NativeNofityFrameDrawn_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NativeNofityFrameDrawn (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='nativeNofityFrameDrawn' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("nativeNofityFrameDrawn", "(JJ)V", "GetNativeNofityFrameDrawn_JJHandler")]
		protected virtual unsafe void NativeNofityFrameDrawn (long p0, long p1)
		{
			// Fills the two long arguments in the order the (JJ)V descriptor lists them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Virtual dispatch reaches Java. When a managed subclass calls this base version, the
			// call is made nonvirtually so it runs the Java method and does not loop back into the
			// override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("nativeNofityFrameDrawn.(JJ)V", this, __args);
		}

		static Delegate? cb_nativeNofityFrameDropped_J;
#pragma warning disable 0169
		static Delegate GetNativeNofityFrameDropped_JHandler ()
		{
			if (cb_nativeNofityFrameDropped_J is null)
				cb_nativeNofityFrameDropped_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_NativeNofityFrameDropped_J);
			return cb_nativeNofityFrameDropped_J;
		}

		/// <summary>
		/// Entry point for the one-long variant of the dropped-frame notice.
		/// </summary>
		static void n_NativeNofityFrameDropped_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NativeNofityFrameDropped (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='nativeNofityFrameDropped' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("nativeNofityFrameDropped", "(J)V", "GetNativeNofityFrameDropped_JHandler")]
		protected virtual unsafe void NativeNofityFrameDropped (long p0)
		{
			// One long argument, matching the (J)V descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("nativeNofityFrameDropped.(J)V", this, __args);
		}

		static Delegate? cb_nativeNotifyFirstVideoFrame_JIII;
#pragma warning disable 0169
		static Delegate GetNativeNotifyFirstVideoFrame_JIIIHandler ()
		{
			if (cb_nativeNotifyFirstVideoFrame_JIII is null)
				cb_nativeNotifyFirstVideoFrame_JIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIII_V) n_NativeNotifyFirstVideoFrame_JIII);
			return cb_nativeNotifyFirstVideoFrame_JIII;
		}

		/// <summary>
		/// Descriptor JIII: one long followed by three ints, sent on in the same order.
		/// </summary>
		static void n_NativeNotifyFirstVideoFrame_JIII (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NativeNotifyFirstVideoFrame (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='nativeNotifyFirstVideoFrame' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("nativeNotifyFirstVideoFrame", "(JIII)V", "GetNativeNotifyFirstVideoFrame_JIIIHandler")]
		protected virtual unsafe void NativeNotifyFirstVideoFrame (long p0, int p1, int p2, int p3)
		{
			// Four slots: index 0 holds the long and indexes 1 to 3 hold the ints, matching
			// (JIII)V.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("nativeNotifyFirstVideoFrame.(JIII)V", this, __args);
		}

		static Delegate? cb_nativeNotifySurfaceSizeChanged_JII;
#pragma warning disable 0169
		static Delegate GetNativeNotifySurfaceSizeChanged_JIIHandler ()
		{
			if (cb_nativeNotifySurfaceSizeChanged_JII is null)
				cb_nativeNotifySurfaceSizeChanged_JII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJII_V) n_NativeNotifySurfaceSizeChanged_JII);
			return cb_nativeNotifySurfaceSizeChanged_JII;
		}

		/// <summary>
		/// Receives a long and two ints (JII) and calls the managed member with the same values.
		/// </summary>
		static void n_NativeNotifySurfaceSizeChanged_JII (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NativeNotifySurfaceSizeChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='nativeNotifySurfaceSizeChanged' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("nativeNotifySurfaceSizeChanged", "(JII)V", "GetNativeNotifySurfaceSizeChanged_JIIHandler")]
		protected virtual unsafe void NativeNotifySurfaceSizeChanged (long p0, int p1, int p2)
		{
			// Three arguments in descriptor order: long, int, int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("nativeNotifySurfaceSizeChanged.(JII)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='android.view.View']]"
		[Register ("newInstance", "(JLandroid/view/View;)Lio/agora/rtc2/internal/SurfaceEglRendererHelper;", "")]
		public static unsafe SurfaceEglRendererHelper? NewInstance (long nativeRendererHelper, global::Android.Views.View? view)
		{
			// A static factory; unlike the constructor it lets Java choose and build the instance,
			// and it may return a subclass object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (nativeRendererHelper);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The call is static, so no instance is passed; the descriptor's return type names
				// the Java peer class itself.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(JLandroid/view/View;)Lio/agora/rtc2/internal/SurfaceEglRendererHelper;", __args);
				// GetObject returns the matching managed peer for the returned object, or wraps it
				// with the protected (IntPtr, JniHandleOwnership) constructor, and takes over the
				// local reference; a null Java result gives a null return.
				return global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view's wrapper alive until the static call returns.
				global::System.GC.KeepAlive (view);
			}
		}

		static Delegate? cb_onFirstFrameRendered_III;
#pragma warning disable 0169
		static Delegate GetOnFirstFrameRendered_IIIHandler ()
		{
			if (cb_onFirstFrameRendered_III is null)
				cb_onFirstFrameRendered_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_OnFirstFrameRendered_III);
			return cb_onFirstFrameRendered_III;
		}

		/// <summary>
		/// The three ints arrive in the order width, height, rotation and are passed on in the same
		/// order.
		/// </summary>
		static void n_OnFirstFrameRendered_III (IntPtr jnienv, IntPtr native__this, int videoWidth, int videoHeight, int rotation)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFirstFrameRendered (videoWidth, videoHeight, rotation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='onFirstFrameRendered' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFirstFrameRendered", "(III)V", "GetOnFirstFrameRendered_IIIHandler")]
		public virtual unsafe void OnFirstFrameRendered (int videoWidth, int videoHeight, int rotation)
		{
			// Argument order must match (III)V exactly; swapping width and height here would not
			// be caught at run time.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (videoWidth);
			__args [1] = new JniArgumentValue (videoHeight);
			__args [2] = new JniArgumentValue (rotation);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFirstFrameRendered.(III)V", this, __args);
		}

		static Delegate? cb_onFrame_Lio_agora_base_VideoFrame_;
#pragma warning disable 0169
		static Delegate GetOnFrame_Lio_agora_base_VideoFrame_Handler ()
		{
			if (cb_onFrame_Lio_agora_base_VideoFrame_ is null)
				cb_onFrame_Lio_agora_base_VideoFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFrame_Lio_agora_base_VideoFrame_);
			return cb_onFrame_Lio_agora_base_VideoFrame_;
		}

		/// <summary>
		/// Java calls this when it delivers a frame to a managed subclass that overrides OnFrame.
		/// </summary>
		static void n_OnFrame_Lio_agora_base_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java frame without taking ownership; the null-forgiving operator
			// means a null Java frame reaches OnFrame unchecked.
			var frame = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame> (native_frame, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFrame (frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='onFrame' and count(parameter)=1 and parameter[1][@type='io.agora.base.VideoFrame']]"
		[Register ("onFrame", "(Lio/agora/base/VideoFrame;)V", "GetOnFrame_Lio_agora_base_VideoFrame_Handler")]
		public virtual unsafe void OnFrame (global::JalraLia.Xamarin.Android.Base.VideoFrame? frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : frame.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFrame.(Lio/agora/base/VideoFrame;)V", this, __args);
			} finally {
				// Keeps the frame's wrapper reachable until Java has returned, since only its
				// handle was passed.
				global::System.GC.KeepAlive (frame);
			}
		}

		static Delegate? cb_onFrameDrawn_J;
#pragma warning disable 0169
		static Delegate GetOnFrameDrawn_JHandler ()
		{
			if (cb_onFrameDrawn_J is null)
				cb_onFrameDrawn_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnFrameDrawn_J);
			return cb_onFrameDrawn_J;
		}

		/// <summary>
		/// renderCostTime arrives as a Java long and is passed on unchanged.
		/// </summary>
		static void n_OnFrameDrawn_J (IntPtr jnienv, IntPtr native__this, long renderCostTime)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFrameDrawn (renderCostTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='onFrameDrawn' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onFrameDrawn", "(J)V", "GetOnFrameDrawn_JHandler")]
		public virtual unsafe void OnFrameDrawn (long renderCostTime)
		{
			// One long argument for the (J)V descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (renderCostTime);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFrameDrawn.(J)V", this, __args);
		}

		static Delegate? cb_onFrameDropped;
#pragma warning disable 0169
		static Delegate GetOnFrameDroppedHandler ()
		{
			if (cb_onFrameDropped is null)
				cb_onFrameDropped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFrameDropped);
			return cb_onFrameDropped;
		}

		/// <summary>
		/// Entry for the no-argument onFrameDropped callback.
		/// </summary>
		static void n_OnFrameDropped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFrameDropped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='onFrameDropped' and count(parameter)=0]"
		[Register ("onFrameDropped", "()V", "GetOnFrameDroppedHandler")]
		public virtual unsafe void OnFrameDropped ()
		{
			// No arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFrameDropped.()V", this, null);
		}

		static Delegate? cb_onFrameResolutionChanged_III;
#pragma warning disable 0169
		static Delegate GetOnFrameResolutionChanged_IIIHandler ()
		{
			if (cb_onFrameResolutionChanged_III is null)
				cb_onFrameResolutionChanged_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_OnFrameResolutionChanged_III);
			return cb_onFrameResolutionChanged_III;
		}

		/// <summary>
		/// Same shape as the first-frame callback: width, height, rotation as three ints.
		/// </summary>
		static void n_OnFrameResolutionChanged_III (IntPtr jnienv, IntPtr native__this, int videoWidth, int videoHeight, int rotation)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFrameResolutionChanged (videoWidth, videoHeight, rotation);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='onFrameResolutionChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onFrameResolutionChanged", "(III)V", "GetOnFrameResolutionChanged_IIIHandler")]
		public virtual unsafe void OnFrameResolutionChanged (int videoWidth, int videoHeight, int rotation)
		{
			// Order width, height, rotation must match the Java parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (videoWidth);
			__args [1] = new JniArgumentValue (videoHeight);
			__args [2] = new JniArgumentValue (rotation);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFrameResolutionChanged.(III)V", this, __args);
		}

		static Delegate? cb_onLayoutChange_Landroid_view_View_IIIIIIII;
#pragma warning disable 0169
		static Delegate GetOnLayoutChange_Landroid_view_View_IIIIIIIIHandler ()
		{
			if (cb_onLayoutChange_Landroid_view_View_IIIIIIII is null)
				cb_onLayoutChange_Landroid_view_View_IIIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIIIII_V) n_OnLayoutChange_Landroid_view_View_IIIIIIII);
			return cb_onLayoutChange_Landroid_view_View_IIIIIIII;
		}

		/// <summary>
		/// Java's layout listener callback: the view plus four current bounds and four old bounds,
		/// in that order.
		/// </summary>
		static void n_OnLayoutChange_Landroid_view_View_IIIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view is wrapped without ownership and is assumed not null.
			var v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayoutChange (v, left, top, right, bottom, oldLeft, oldTop, oldRight, oldBottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='onLayoutChange' and count(parameter)=9 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("onLayoutChange", "(Landroid/view/View;IIIIIIII)V", "GetOnLayoutChange_Landroid_view_View_IIIIIIIIHandler")]
		public virtual unsafe void OnLayoutChange (global::Android.Views.View? v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
		{
			try {
				// Nine slots: the view, then left, top, right, bottom, then the four old bounds,
				// matching (Landroid/view/View;IIIIIIII)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				__args [1] = new JniArgumentValue (left);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (right);
				__args [4] = new JniArgumentValue (bottom);
				__args [5] = new JniArgumentValue (oldLeft);
				__args [6] = new JniArgumentValue (oldTop);
				__args [7] = new JniArgumentValue (oldRight);
				__args [8] = new JniArgumentValue (oldBottom);
				// One virtual call hands all nine values to the Java listener method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayoutChange.(Landroid/view/View;IIIIIIII)V", this, __args);
			} finally {
				// Keeps v alive until the call is done.
				global::System.GC.KeepAlive (v);
			}
		}

		static Delegate? cb_reInit_Lio_agora_base_internal_video_EglBase_Context_;
#pragma warning disable 0169
		static Delegate GetReInit_Lio_agora_base_internal_video_EglBase_Context_Handler ()
		{
			if (cb_reInit_Lio_agora_base_internal_video_EglBase_Context_ is null)
				cb_reInit_Lio_agora_base_internal_video_EglBase_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReInit_Lio_agora_base_internal_video_EglBase_Context_);
			return cb_reInit_Lio_agora_base_internal_video_EglBase_Context_;
		}

		/// <summary>
		/// Java calls reInit through here; the managed subclass must supply ReInit because it is
		/// abstract.
		/// </summary>
		static void n_ReInit_Lio_agora_base_internal_video_EglBase_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the context as the managed interface type without taking ownership of the
			// handle.
			var p0 = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBaseContext> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ReInit (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='reInit' and count(parameter)=1 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context']]"
		[Register ("reInit", "(Lio/agora/base/internal/video/EglBase$Context;)V", "GetReInit_Lio_agora_base_internal_video_EglBase_Context_Handler")]
		protected abstract void ReInit (global::IO.Agora.Base.Internal.Video.IEglBaseContext p0);

		static Delegate? cb_setMirror_Z;
#pragma warning disable 0169
		static Delegate GetSetMirror_ZHandler ()
		{
			if (cb_setMirror_Z is null)
				cb_setMirror_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMirror_Z);
			return cb_setMirror_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a managed bool.
		/// </summary>
		static void n_SetMirror_Z (IntPtr jnienv, IntPtr native__this, bool mirror)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMirror (mirror);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='setMirror' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMirror", "(Z)V", "GetSetMirror_ZHandler")]
		public virtual unsafe void SetMirror (bool mirror)
		{
			// A single boolean argument, matching the (Z)V descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mirror);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMirror.(Z)V", this, __args);
		}

		static Delegate? cb_setRenderMode_I;
#pragma warning disable 0169
		static Delegate GetSetRenderMode_IHandler ()
		{
			if (cb_setRenderMode_I is null)
				cb_setRenderMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRenderMode_I);
			return cb_setRenderMode_I;
		}

		/// <summary>
		/// Passes the int render mode through unchanged.
		/// </summary>
		static void n_SetRenderMode_I (IntPtr jnienv, IntPtr native__this, int renderMode)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRenderMode (renderMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='setRenderMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRenderMode", "(I)V", "GetSetRenderMode_IHandler")]
		public virtual unsafe void SetRenderMode (int renderMode)
		{
			// One int argument; the value is not checked here and is passed to Java as is.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (renderMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRenderMode.(I)V", this, __args);
		}

		static Delegate? cb_updateCropArea_IIII;
#pragma warning disable 0169
		static Delegate GetUpdateCropArea_IIIIHandler ()
		{
			if (cb_updateCropArea_IIII is null)
				cb_updateCropArea_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_UpdateCropArea_IIII);
			return cb_updateCropArea_IIII;
		}

		/// <summary>
		/// The four crop edges arrive as left, top, right, bottom.
		/// </summary>
		static void n_UpdateCropArea_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateCropArea (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='updateCropArea' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("updateCropArea", "(IIII)V", "GetUpdateCropArea_IIIIHandler")]
		public virtual unsafe void UpdateCropArea (int left, int top, int right, int bottom)
		{
			// Edge order must stay left, top, right, bottom to match (IIII)V; nothing here checks
			// that left is less than right.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateCropArea.(IIII)V", this, __args);
		}

		static Delegate? cb_updateRenderSettings;
#pragma warning disable 0169
		static Delegate GetUpdateRenderSettingsHandler ()
		{
			if (cb_updateRenderSettings is null)
				cb_updateRenderSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateRenderSettings);
			return cb_updateRenderSettings;
		}

		/// <summary>
		/// Entry for the no-argument updateRenderSettings callback.
		/// </summary>
		static void n_UpdateRenderSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SurfaceEglRendererHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRenderSettings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.internal']/class[@name='SurfaceEglRendererHelper']/method[@name='updateRenderSettings' and count(parameter)=0]"
		[Register ("updateRenderSettings", "()V", "GetUpdateRenderSettingsHandler")]
		protected virtual unsafe void UpdateRenderSettings ()
		{
			// Protected on the managed side, yet still sent to Java with a virtual call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRenderSettings.()V", this, null);
		}

		/// <summary>
		/// The one member table for the class. It caches resolved JNI field and method IDs by their
		/// name-and-descriptor keys and records the managed type used to choose virtual or
		/// nonvirtual calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/rtc2/internal/SurfaceEglRendererHelper", typeof (SurfaceEglRendererHelper));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table, so every instance resolves members the same way.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle for this type, used by the runtime when it compares an
			// instance's real class against this declaring class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type that marks this class as the declaring type for that comparison.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists, as when GetObject wraps an object returned by
		/// NewInstance; no Java constructor runs, and transfer says who owns javaReference.
		/// </summary>
		protected SurfaceEglRendererHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
