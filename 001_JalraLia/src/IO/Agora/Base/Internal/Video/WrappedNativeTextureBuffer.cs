/*
 * Wraps a Java texture video buffer so C# code can use it, passing every call across JNI to a Java
 * peer object. The constructors create the Java instance through the shared _members table and
 * attach its handle to this wrapper. Each property and method then calls the Java method with the
 * same name by its name-and-signature string, and turns any returned reference into a managed
 * object. For calls going the other way, each member has a lazily cached static delegate and an n_
 * callback, so Java code can reach managed overrides: the callback finds the wrapper for the Java
 * this pointer, calls the virtual member, and hands the result back as a local reference. The
 * _members field is a static readonly initializer, so it is set during type initialization, before
 * any constructor or member can use it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {
	/// <summary>
	/// Maps this managed type to its JNI class name. DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for this class, because the Java class already exists and is only being
	/// bound.
	/// </summary>
	[global::Android.Runtime.Register ("io/agora/base/internal/video/WrappedNativeTextureBuffer", DoNotGenerateAcw=true)]
	public class WrappedNativeTextureBuffer : global::Java.Lang.Object, global::JalraLia.Xamarin.Android.Base.VideoFrame.ITextureBuffer, global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer, IRefCounted, IHandlerReplaceable {
		/// <summary>
		/// JNI class handle, read from the shared _members table so the class is looked up once and
		/// every caller gets the same handle; `new` hides the base class member of the same name.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared _members table lets the Java.Lang.Object base route its own JNI
			// lookups through this class's method cache.
			get {return _members;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Reports this binding's own JNI class to the base class, rather than the class of
			// whatever runtime instance is being used.
			get {return _members.JniPeerType.PeerReference.Handle;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "https://github.com/xamarin/xamarin-android/issues/8724")]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the binding type that _members was built for,
			// not the runtime type of a subclass instance.
			get {return _members.ManagedPeerType;}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected WrappedNativeTextureBuffer (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/constructor[@name='WrappedNativeTextureBuffer' and count(parameter)=13 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='float[]'] and parameter[7][@type='android.os.Handler'] and parameter[8][@type='io.agora.base.internal.video.YuvConverter'] and parameter[9][@type='long'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/agora/base/internal/video/EglBase$Context;IIZI[FLandroid/os/Handler;Lio/agora/base/internal/video/YuvConverter;JIIII)V", "")]
		public unsafe WrappedNativeTextureBuffer (global::IO.Agora.Base.Internal.Video.IEglBaseContext? eglContext, int width, int height, bool isOES, int id, float[]? matrix, global::Android.OS.Handler? toI420Handler, global::IO.Agora.Base.Internal.Video.YuvConverter? yuvConverter, long nativeRefCountedPointer, int primaryId, int transferId, int matrixId, int rangeId) : base (
					global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this wrapper is being bound to an existing Java object.
			// Returning here avoids creating a second Java instance and overwriting the first
			// handle.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// JNI cannot take a managed array directly, so the matrix floats are copied into a new
			// Java float[] referenced by a local handle, which the finally block later reads back
			// and deletes.
			var __arr_matrix = global::Android.Runtime.JNIEnv.NewArray (matrix);
			try {
				// One stack slot per constructor parameter, filled in the exact order of the JNI
				// signature: 13 entries for the 13 types listed. The memory is released when the
				// method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [13];
				// A null context is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the handle of the Java object behind the wrapper is passed, not the wrapper
				// itself.
				__args [0] = new global::Java.Interop.JniArgumentValue (((eglContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) eglContext).Handle));
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				// The bool is sent as the JNI boolean at the signature's Z position, the fourth
				// argument.
				__args [3] = new global::Java.Interop.JniArgumentValue (isOES);
				__args [4] = new global::Java.Interop.JniArgumentValue (id);
				// Passes the handle of the Java float[] copy made above, not the managed array, so
				// the Java side works on its own copy.
				__args [5] = new global::Java.Interop.JniArgumentValue (__arr_matrix);
				__args [6] = new global::Java.Interop.JniArgumentValue (((toI420Handler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) toI420Handler).Handle));
				__args [7] = new global::Java.Interop.JniArgumentValue (((yuvConverter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) yuvConverter).Handle));
				// The 64-bit value sits at the signature's J position and is passed through
				// unchanged as a plain number.
				__args [8] = new global::Java.Interop.JniArgumentValue (nativeRefCountedPointer);
				// These last four ints fill the trailing IIII of the signature; swapping any two
				// would silently pass values to the wrong Java parameters, since JNI checks only
				// types.
				__args [9] = new global::Java.Interop.JniArgumentValue (primaryId);
				__args [10] = new global::Java.Interop.JniArgumentValue (transferId);
				__args [11] = new global::Java.Interop.JniArgumentValue (matrixId);
				__args [12] = new global::Java.Interop.JniArgumentValue (rangeId);
				// Starts building the Java object with this signature, passing the runtime type so
				// a managed subclass can be matched to its own Java class instead of this
				// binding's class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/agora/base/internal/video/EglBase$Context;IIZI[FLandroid/os/Handler;Lio/agora/base/internal/video/YuvConverter;JIIII)V", ((object) this).GetType (), __args);
				// TransferLocalRef lets the wrapper take the local reference returned above and
				// keep it as its own long-lived handle, pairing this managed object with the new
				// Java one.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and argument block. The handle is
				// set before this step, so the wrapper is already bound to the Java object when it
				// runs.
				_members.InstanceMethods.FinishCreateInstance ("(Lio/agora/base/internal/video/EglBase$Context;IIZI[FLandroid/os/Handler;Lio/agora/base/internal/video/YuvConverter;JIIII)V", this, __args);
			} finally {
				// Copies the Java array's contents back into the caller's matrix, so any change
				// the Java constructor made to its copy is visible in C#. The local reference is
				// then deleted so it does not hold a slot for the rest of the native frame. The
				// step is skipped when matrix is null.
				if (matrix != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__arr_matrix, matrix);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__arr_matrix);
				}

				// Keeps each reference argument reachable until the JNI call has returned, so the
				// garbage collector cannot finalize a wrapper and release the handle copied into
				// __args while Java is still using it.
				global::System.GC.KeepAlive (eglContext);
				global::System.GC.KeepAlive (matrix);
				global::System.GC.KeepAlive (toI420Handler);
				global::System.GC.KeepAlive (yuvConverter);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/constructor[@name='WrappedNativeTextureBuffer' and count(parameter)=10 and parameter[1][@type='io.agora.base.internal.video.EglBase.Context'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='io.agora.base.VideoFrame.TextureBuffer.Type'] and parameter[5][@type='int'] and parameter[6][@type='android.graphics.Matrix'] and parameter[7][@type='android.os.Handler'] and parameter[8][@type='io.agora.base.internal.video.YuvConverter'] and parameter[9][@type='long'] and parameter[10][@type='io.agora.base.VideoFrame.ColorSpace']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/agora/base/internal/video/EglBase$Context;IILio/agora/base/VideoFrame$TextureBuffer$Type;ILandroid/graphics/Matrix;Landroid/os/Handler;Lio/agora/base/internal/video/YuvConverter;JLio/agora/base/VideoFrame$ColorSpace;)V", "")]
		public unsafe WrappedNativeTextureBuffer (global::IO.Agora.Base.Internal.Video.IEglBaseContext? eglContext, int width, int height, global::JalraLia.Xamarin.Android.Base.VideoFrame.TextureBufferType? type, int id, global::Android.Graphics.Matrix? transformMatrix, global::Android.OS.Handler? toI420Handler, global::IO.Agora.Base.Internal.Video.YuvConverter? yuvConverter, long nativeRefCountedPointer, global::JalraLia.Xamarin.Android.Base.VideoFrame.IColorSpace? colorSpace) : base (
					global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructor: a wrapper already bound to a Java object must
			// not create another one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Ten slots, one for each parameter of the second JNI signature, in signature
				// order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
				__args [0] = new global::Java.Interop.JniArgumentValue (((eglContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) eglContext).Handle));
				__args [1] = new global::Java.Interop.JniArgumentValue (width);
				__args [2] = new global::Java.Interop.JniArgumentValue (height);
				// The buffer type is a Java object, so it is passed by handle like the other
				// references; null becomes a Java null.
				__args [3] = new global::Java.Interop.JniArgumentValue (((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) type).Handle));
				__args [4] = new global::Java.Interop.JniArgumentValue (id);
				// The Matrix is passed by reference, so Java sees the same Matrix object and no
				// copy-back step is needed, unlike the float[] in the other constructor.
				__args [5] = new global::Java.Interop.JniArgumentValue (((transformMatrix == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) transformMatrix).Handle));
				__args [6] = new global::Java.Interop.JniArgumentValue (((toI420Handler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) toI420Handler).Handle));
				__args [7] = new global::Java.Interop.JniArgumentValue (((yuvConverter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) yuvConverter).Handle));
				__args [8] = new global::Java.Interop.JniArgumentValue (nativeRefCountedPointer);
				// The colour space fills the signature's final object slot, after the 64-bit value
				// at index 8.
				__args [9] = new global::Java.Interop.JniArgumentValue (((colorSpace == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) colorSpace).Handle));
				// This signature string must match the Java constructor character for character. A
				// mismatch makes the JNI method lookup fail at run time instead of at compile
				// time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/agora/base/internal/video/EglBase$Context;IILio/agora/base/VideoFrame$TextureBuffer$Type;ILandroid/graphics/Matrix;Landroid/os/Handler;Lio/agora/base/internal/video/YuvConverter;JLio/agora/base/VideoFrame$ColorSpace;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/agora/base/internal/video/EglBase$Context;IILio/agora/base/VideoFrame$TextureBuffer$Type;ILandroid/graphics/Matrix;Landroid/os/Handler;Lio/agora/base/internal/video/YuvConverter;JLio/agora/base/VideoFrame$ColorSpace;)V", this, __args);
			} finally {
				// Six reference arguments need to stay reachable; the ints and the long are copied
				// by value into __args and need no such guard.
				global::System.GC.KeepAlive (eglContext);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (transformMatrix);
				global::System.GC.KeepAlive (toI420Handler);
				global::System.GC.KeepAlive (yuvConverter);
				global::System.GC.KeepAlive (colorSpace);
			}
		}

		/// <summary>
		/// Cached callback delegate, null until the connector method below is first called; it is
		/// then reused for the life of the process.
		/// </summary>
		static Delegate? cb_getEglBaseContext;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the Register attribute on EglBaseContext. The runtime finds it by
		/// that exact name when it registers native methods for a Java subclass, which is why it
		/// has no direct callers and the unused-member warning is suppressed.
		/// </summary>
		static Delegate GetGetEglBaseContextHandler ()
		{
			// The delegate is created only on first request. CreateDelegate wraps
			// n_GetEglBaseContext so that a managed exception is handed back to the JNI caller
			// instead of escaping across the native boundary.
			if (cb_getEglBaseContext == null)
				cb_getEglBaseContext = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEglBaseContext);
			return cb_getEglBaseContext;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv is the calling thread's JNI environment and
		/// native__this is the Java object whose getEglBaseContext was invoked.
		/// </summary>
		static global::System.IntPtr n_GetEglBaseContext (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed wrapper for native__this without taking
			// ownership of the reference, which stays with the calling Java frame.
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual property, so a managed override runs, and returns a fresh local
			// reference that Java owns once the callback returns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.EglBaseContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it. Java code then reaches that override
		/// through n_GetEglBaseContext, while managed callers reach the Java implementation through
		/// the getter below.
		/// </summary>
		public virtual unsafe global::IO.Agora.Base.Internal.Video.IEglBaseContext? EglBaseContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getEglBaseContext' and count(parameter)=0]"
			[Register ("getEglBaseContext", "()Lio/agora/base/internal/video/EglBase$Context;", "GetGetEglBaseContextHandler")]
			get {
				// The id is the Java method name, a dot, and its JNI signature: "()L...;" means no
				// parameters and an object result of the named class. _members uses the id to look
				// up and cache the method.
				const string __id = "getEglBaseContext.()Lio/agora/base/internal/video/EglBase$Context;";
				// Virtual invocation, so a Java subclass override of getEglBaseContext runs; null
				// is passed as the argument block because the method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper created here.
				// A null Java result comes back as null despite the ! operator, which only quiets
				// the compiler.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBaseContext> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getEglContextType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EglContextType, same lazy pattern: it builds the delegate on first use and
		/// reuses the cached one afterwards.
		/// </summary>
		static Delegate GetGetEglContextTypeHandler ()
		{
			if (cb_getEglContextType == null)
				cb_getEglContextType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEglContextType);
			return cb_getEglContextType;
		}

		/// <summary>
		/// Returns the int straight to Java; primitive results need no handle conversion, unlike
		/// the object callbacks.
		/// </summary>
		static int n_GetEglContextType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.EglContextType;
		}
#pragma warning restore 0169

		public virtual unsafe int EglContextType {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getEglContextType' and count(parameter)=0]"
			[Register ("getEglContextType", "()I", "GetGetEglContextTypeHandler")]
			get {
				const string __id = "getEglContextType.()I";
				// "()I" means no arguments and a JNI int result, which arrives as a C# int with no
				// wrapper or reference to manage.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Height; the Register attribute below names it, so renaming it would stop
		/// Java-side overrides from reaching managed code.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual Height property, so a managed subclass override answers
			// Java's getHeight call.
			return __this.Height;
		}
#pragma warning restore 0169

		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				// Virtual int call with no arguments; the value is returned as is and never
				// cached, so each read crosses JNI again.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getNativeEglContext;
#pragma warning disable 0169
		static Delegate GetGetNativeEglContextHandler ()
		{
			if (cb_getNativeEglContext == null)
				cb_getNativeEglContext = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeEglContext);
			return cb_getNativeEglContext;
		}

		/// <summary>
		/// Returns a 64-bit value to Java; on this side it is only a long, never dereferenced or
		/// turned into an object.
		/// </summary>
		static long n_GetNativeEglContext (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.NativeEglContext;
		}
#pragma warning restore 0169

		public virtual unsafe long NativeEglContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getNativeEglContext' and count(parameter)=0]"
			[Register ("getNativeEglContext", "()J", "GetGetNativeEglContextHandler")]
			get {
				const string __id = "getNativeEglContext.()J";
				// "()J" gives a JNI long, read with the Int64 variant so all 64 bits survive;
				// using the Int32 variant would not match the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getSequence;
#pragma warning disable 0169
		static Delegate GetGetSequenceHandler ()
		{
			if (cb_getSequence == null)
				cb_getSequence = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSequence);
			// Returns the cached delegate for Java's getSequence, creating it on the first
			// request.
			return cb_getSequence;
		}

		static int n_GetSequence (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Sequence;
		}
#pragma warning restore 0169

		public virtual unsafe int Sequence {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getSequence' and count(parameter)=0]"
			[Register ("getSequence", "()I", "GetGetSequenceHandler")]
			get {
				const string __id = "getSequence.()I";
				// Each read makes a fresh Java call, so two reads can return different values if
				// the Java side changes the sequence between them.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTextureId;
#pragma warning disable 0169
		static Delegate GetGetTextureIdHandler ()
		{
			if (cb_getTextureId == null)
				cb_getTextureId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureId);
			// Connector for TextureId, built lazily like the others and referenced by name from
			// the Register attribute below.
			return cb_getTextureId;
		}

		static int n_GetTextureId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.TextureId;
		}
#pragma warning restore 0169

		public virtual unsafe int TextureId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getTextureId' and count(parameter)=0]"
			[Register ("getTextureId", "()I", "GetGetTextureIdHandler")]
			get {
				const string __id = "getTextureId.()I";
				// Returns the Java int as is; no check or range limit is applied on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getToI420Handler;
#pragma warning disable 0169
		static Delegate GetGetToI420HandlerHandler ()
		{
			if (cb_getToI420Handler == null)
				cb_getToI420Handler = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToI420Handler);
			return cb_getToI420Handler;
		}

		static global::System.IntPtr n_GetToI420Handler (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Handler returned by the managed property into a new local reference for
			// the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToI420Handler);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.OS.Handler? ToI420Handler {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getToI420Handler' and count(parameter)=0]"
			[Register ("getToI420Handler", "()Landroid/os/Handler;", "GetGetToI420HandlerHandler")]
			get {
				const string __id = "getToI420Handler.()Landroid/os/Handler;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Handler reference is taken over by the wrapper; a Java null becomes
				// a managed null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getTransformMatrix;
#pragma warning disable 0169
		static Delegate GetGetTransformMatrixHandler ()
		{
			if (cb_getTransformMatrix == null)
				cb_getTransformMatrix = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransformMatrix);
			return cb_getTransformMatrix;
		}

		static global::System.IntPtr n_GetTransformMatrix (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Matrix result into a local JNI reference; Java receives the
			// same Matrix object, not a copy.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TransformMatrix);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Matrix? TransformMatrix {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getTransformMatrix' and count(parameter)=0]"
			[Register ("getTransformMatrix", "()Landroid/graphics/Matrix;", "GetGetTransformMatrixHandler")]
			get {
				const string __id = "getTransformMatrix.()Landroid/graphics/Matrix;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns a wrapper around the Java Matrix object itself, so changes made to it
				// through this wrapper act on the Java object.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Callback for Java's getType. It takes JNI arguments, so it is separate from
		/// object.GetType, which the constructors call to get the runtime type.
		/// </summary>
		static global::System.IntPtr n_GetType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame.TextureBufferType? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lio/agora/base/VideoFrame$TextureBuffer$Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lio/agora/base/VideoFrame$TextureBuffer$Type;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java buffer-type object; the name Type here refers to this
				// property, not to System.Type.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.TextureBufferType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's getWidth to the virtual Width property so a managed override answers
			// it.
			return __this.Width;
		}
#pragma warning restore 0169

		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				// Same pattern as Height: a virtual Java call with no arguments and an int result,
				// read fresh on every access.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getYuvConverter;
#pragma warning disable 0169
		static Delegate GetGetYuvConverterHandler ()
		{
			if (cb_getYuvConverter == null)
				cb_getYuvConverter = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetYuvConverter);
			return cb_getYuvConverter;
		}

		static global::System.IntPtr n_GetYuvConverter (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands the YuvConverter result back to Java as a local reference that Java owns after
			// the callback returns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.YuvConverter);
		}
#pragma warning restore 0169

		public virtual unsafe global::IO.Agora.Base.Internal.Video.YuvConverter? YuvConverter {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getYuvConverter' and count(parameter)=0]"
			[Register ("getYuvConverter", "()Lio/agora/base/internal/video/YuvConverter;", "GetGetYuvConverterHandler")]
			get {
				const string __id = "getYuvConverter.()Lio/agora/base/internal/video/YuvConverter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned reference; a null result arrives as
				// null.
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.YuvConverter> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_applyNewI420Handler_Landroid_os_Handler_Lio_agora_base_internal_video_YuvConverter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ApplyNewI420Handler; its long name encodes the Java parameter types so
		/// each overload gets its own delegate cache.
		/// </summary>
		static Delegate GetApplyNewI420Handler_Landroid_os_Handler_Lio_agora_base_internal_video_YuvConverter_Handler ()
		{
			if (cb_applyNewI420Handler_Landroid_os_Handler_Lio_agora_base_internal_video_YuvConverter_ == null)
				cb_applyNewI420Handler_Landroid_os_Handler_Lio_agora_base_internal_video_YuvConverter_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ApplyNewI420Handler_Landroid_os_Handler_Lio_agora_base_internal_video_YuvConverter_);
			return cb_applyNewI420Handler_Landroid_os_Handler_Lio_agora_base_internal_video_YuvConverter_;
		}

		/// <summary>
		/// Receives two raw Java handles besides the this pointer; each must be wrapped before the
		/// managed method can use it.
		/// </summary>
		static global::System.IntPtr n_ApplyNewI420Handler_Landroid_os_Handler_Lio_agora_base_internal_video_YuvConverter_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_toI420Handler, global::System.IntPtr native_yuvConverter)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both incoming references are wrapped with DoNotTransfer because they belong to the
			// calling Java frame and must not be released from managed code.
			global::Android.OS.Handler toI420Handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_toI420Handler, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::IO.Agora.Base.Internal.Video.YuvConverter yuvConverter = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.YuvConverter> (native_yuvConverter, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual managed method and returns its buffer result to Java as a new
			// local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ApplyNewI420Handler (toI420Handler, yuvConverter));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='applyNewI420Handler' and count(parameter)=2 and parameter[1][@type='android.os.Handler'] and parameter[2][@type='io.agora.base.internal.video.YuvConverter']]"
		[Register ("applyNewI420Handler", "(Landroid/os/Handler;Lio/agora/base/internal/video/YuvConverter;)Lio/agora/base/VideoFrame$Buffer;", "GetApplyNewI420Handler_Landroid_os_Handler_Lio_agora_base_internal_video_YuvConverter_Handler")]
		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer? ApplyNewI420Handler (global::Android.OS.Handler? toI420Handler, global::IO.Agora.Base.Internal.Video.YuvConverter? yuvConverter)
		{
			// The signature takes a Handler and a YuvConverter and returns a VideoFrame$Buffer,
			// which is why the result is wrapped as IBuffer rather than as this class.
			const string __id = "applyNewI420Handler.(Landroid/os/Handler;Lio/agora/base/internal/video/YuvConverter;)Lio/agora/base/VideoFrame$Buffer;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Null arguments are sent as Java null; otherwise the handles of the underlying
				// Java objects are passed.
				__args [0] = new global::Java.Interop.JniArgumentValue (((toI420Handler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) toI420Handler).Handle));
				__args [1] = new global::Java.Interop.JniArgumentValue (((yuvConverter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) yuvConverter).Handle));
				// Virtual call with a two-entry argument block in signature order: the Handler
				// first, then the converter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both argument wrappers reachable through the JNI call so their handles
				// stay valid until Java returns.
				global::System.GC.KeepAlive (toI420Handler);
				global::System.GC.KeepAlive (yuvConverter);
			}
		}

		static Delegate? cb_applyNewRefCountedPointer_J;
#pragma warning disable 0169
		static Delegate GetApplyNewRefCountedPointer_JHandler ()
		{
			if (cb_applyNewRefCountedPointer_J == null)
				cb_applyNewRefCountedPointer_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_ApplyNewRefCountedPointer_J);
			return cb_applyNewRefCountedPointer_J;
		}

		/// <summary>
		/// The long arrives by value from Java and is forwarded unchanged; there is no result to
		/// convert because the method returns void.
		/// </summary>
		static void n_ApplyNewRefCountedPointer_J (global::System.IntPtr jnienv, global::System.IntPtr native__this, long nativeRefCountedPointer)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyNewRefCountedPointer (nativeRefCountedPointer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='applyNewRefCountedPointer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("applyNewRefCountedPointer", "(J)V", "GetApplyNewRefCountedPointer_JHandler")]
		public virtual unsafe void ApplyNewRefCountedPointer (long nativeRefCountedPointer)
		{
			const string __id = "applyNewRefCountedPointer.(J)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The single 64-bit value fills the one slot required by the "(J)V" signature; it is
			// passed through as a number, not treated as a managed pointer.
			__args [0] = new global::Java.Interop.JniArgumentValue (nativeRefCountedPointer);
			// Void invocation: nothing is returned and no reference needs to be released
			// afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_applyTransformMatrix_Landroid_graphics_Matrix_II;
#pragma warning disable 0169
		static Delegate GetApplyTransformMatrix_Landroid_graphics_Matrix_IIHandler ()
		{
			if (cb_applyTransformMatrix_Landroid_graphics_Matrix_II == null)
				cb_applyTransformMatrix_Landroid_graphics_Matrix_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_ApplyTransformMatrix_Landroid_graphics_Matrix_II);
			return cb_applyTransformMatrix_Landroid_graphics_Matrix_II;
		}

		/// <summary>
		/// Wraps the incoming Matrix handle without taking ownership, passes it and the two sizes
		/// on, and returns the new buffer to Java.
		/// </summary>
		static global::System.IntPtr n_ApplyTransformMatrix_Landroid_graphics_Matrix_II (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_transformMatrix, int newWidth, int newHeight)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Matrix transformMatrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_transformMatrix, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ApplyTransformMatrix (transformMatrix, newWidth, newHeight));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='applyTransformMatrix' and count(parameter)=3 and parameter[1][@type='android.graphics.Matrix'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("applyTransformMatrix", "(Landroid/graphics/Matrix;II)Lio/agora/base/internal/video/WrappedNativeTextureBuffer;", "GetApplyTransformMatrix_Landroid_graphics_Matrix_IIHandler")]
		public virtual unsafe global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer? ApplyTransformMatrix (global::Android.Graphics.Matrix? transformMatrix, int newWidth, int newHeight)
		{
			// Unlike the other transforms, this signature returns this class itself, so the result
			// is wrapped as WrappedNativeTextureBuffer instead of IBuffer.
			const string __id = "applyTransformMatrix.(Landroid/graphics/Matrix;II)Lio/agora/base/internal/video/WrappedNativeTextureBuffer;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// The Matrix goes first, followed by newWidth and newHeight in the signature's II
				// order.
				__args [0] = new global::Java.Interop.JniArgumentValue (((transformMatrix == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) transformMatrix).Handle));
				__args [1] = new global::Java.Interop.JniArgumentValue (newWidth);
				__args [2] = new global::Java.Interop.JniArgumentValue (newHeight);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only transformMatrix needs to be kept alive; the two ints are copied by value
				// into the argument block.
				global::System.GC.KeepAlive (transformMatrix);
			}
		}

		static Delegate? cb_cropAndScale_IIIIII;
#pragma warning disable 0169
		static Delegate GetCropAndScale_IIIIIIHandler ()
		{
			if (cb_cropAndScale_IIIIII == null)
				cb_cropAndScale_IIIIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIII_L) n_CropAndScale_IIIIII);
			return cb_cropAndScale_IIIIII;
		}

		/// <summary>
		/// All six crop and scale values arrive as plain ints, so only the this pointer needs to be
		/// wrapped.
		/// </summary>
		static global::System.IntPtr n_CropAndScale_IIIIII (global::System.IntPtr jnienv, global::System.IntPtr native__this, int cropX, int cropY, int cropWidth, int cropHeight, int scaleWidth, int scaleHeight)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CropAndScale (cropX, cropY, cropWidth, cropHeight, scaleWidth, scaleHeight));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='cropAndScale' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("cropAndScale", "(IIIIII)Lio/agora/base/VideoFrame$Buffer;", "GetCropAndScale_IIIIIIHandler")]
		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer? CropAndScale (int cropX, int cropY, int cropWidth, int cropHeight, int scaleWidth, int scaleHeight)
		{
			// The six ints follow "(IIIIII)" in the order crop x, crop y, crop width, crop height,
			// scale width, scale height; a call such as (0, 0, 640, 480, 320, 240) fills the slots
			// in exactly that order.
			const string __id = "cropAndScale.(IIIIII)Lio/agora/base/VideoFrame$Buffer;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue (cropX);
			__args [1] = new global::Java.Interop.JniArgumentValue (cropY);
			__args [2] = new global::Java.Interop.JniArgumentValue (cropWidth);
			__args [3] = new global::Java.Interop.JniArgumentValue (cropHeight);
			__args [4] = new global::Java.Interop.JniArgumentValue (scaleWidth);
			__args [5] = new global::Java.Interop.JniArgumentValue (scaleHeight);
			// No KeepAlive is needed here because no managed object handles are placed in the
			// argument block.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getTransformMatrixArray;
#pragma warning disable 0169
		static Delegate GetGetTransformMatrixArrayHandler ()
		{
			if (cb_getTransformMatrixArray == null)
				cb_getTransformMatrixArray = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransformMatrixArray);
			return cb_getTransformMatrixArray;
		}

		static global::System.IntPtr n_GetTransformMatrixArray (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed float[] result is copied into a new Java float[], whose handle is
			// returned to the caller.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetTransformMatrixArray ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='getTransformMatrixArray' and count(parameter)=0]"
		[Register ("getTransformMatrixArray", "()[F", "GetGetTransformMatrixArrayHandler")]
		public virtual unsafe float[] GetTransformMatrixArray ()
		{
			const string __id = "getTransformMatrixArray.()[F";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java float[] into a new managed array and releases the local
			// reference, so writing to the returned array does not change the Java buffer.
			return (float[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		static Delegate? cb_mirror_I;
#pragma warning disable 0169
		static Delegate GetMirror_IHandler ()
		{
			if (cb_mirror_I == null)
				cb_mirror_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Mirror_I);
			return cb_mirror_I;
		}

		/// <summary>
		/// Forwards the rotation int to the virtual Mirror method and returns its buffer to Java as
		/// a local reference.
		/// </summary>
		static global::System.IntPtr n_Mirror_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int frameRotation)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Mirror (frameRotation));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='mirror' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("mirror", "(I)Lio/agora/base/VideoFrame$Buffer;", "GetMirror_IHandler")]
		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer? Mirror (int frameRotation)
		{
			const string __id = "mirror.(I)Lio/agora/base/VideoFrame$Buffer;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// frameRotation is passed through unchanged; no range check is made here, so any
			// validation is left to the Java method.
			__args [0] = new global::Java.Interop.JniArgumentValue (frameRotation);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		static void n_Release (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's release call to the virtual managed Release, so a managed override
			// sees calls made from Java.
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			const string __id = "release.()V";
			// Void call with no arguments; this wrapper keeps no count of its own, so the retain
			// and release bookkeeping stays with the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_retain;
#pragma warning disable 0169
		static Delegate GetRetainHandler ()
		{
			if (cb_retain == null)
				cb_retain = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Retain);
			return cb_retain;
		}

		static void n_Retain (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's retain call to the virtual managed Retain in the same way as
			// n_Release.
			__this.Retain ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='retain' and count(parameter)=0]"
		[Register ("retain", "()V", "GetRetainHandler")]
		public virtual unsafe void Retain ()
		{
			const string __id = "retain.()V";
			// Forwards retain to Java unchanged; nothing is recorded on the managed side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_rotate_I;
#pragma warning disable 0169
		static Delegate GetRotate_IHandler ()
		{
			if (cb_rotate_I == null)
				cb_rotate_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Rotate_I);
			return cb_rotate_I;
		}

		static global::System.IntPtr n_Rotate_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int frameRotation)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Same shape as n_Mirror_I: a single int in and a buffer handle out.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Rotate (frameRotation));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='rotate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("rotate", "(I)Lio/agora/base/VideoFrame$Buffer;", "GetRotate_IHandler")]
		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer? Rotate (int frameRotation)
		{
			const string __id = "rotate.(I)Lio/agora/base/VideoFrame$Buffer;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The rotation value fills the single slot required by the "(I)" signature.
			__args [0] = new global::Java.Interop.JniArgumentValue (frameRotation);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_toI420;
#pragma warning disable 0169
		static Delegate GetToI420Handler ()
		{
			if (cb_toI420 == null)
				cb_toI420 = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToI420);
			return cb_toI420;
		}

		static global::System.IntPtr n_ToI420 (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the I420 buffer produced by the virtual ToI420 as a local reference for the
			// Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToI420 ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='toI420' and count(parameter)=0]"
		[Register ("toI420", "()Lio/agora/base/VideoFrame$I420Buffer;", "GetToI420Handler")]
		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame.II420Buffer? ToI420 ()
		{
			const string __id = "toI420.()Lio/agora/base/VideoFrame$I420Buffer;";
			// Virtual call with no arguments; the result is typed as an I420 buffer to match the
			// "VideoFrame$I420Buffer" return in the signature.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.II420Buffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_transform_IIIIIII;
#pragma warning disable 0169
		static Delegate GetTransform_IIIIIIIHandler ()
		{
			if (cb_transform_IIIIIII == null)
				cb_transform_IIIIIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIII_L) n_Transform_IIIIIII);
			return cb_transform_IIIIIII;
		}

		static global::System.IntPtr n_Transform_IIIIIII (global::System.IntPtr jnienv, global::System.IntPtr native__this, int cropX, int cropY, int cropWidth, int cropHeight, int scaleWidth, int scaleHeight, int rotation)
		{
			global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer __this = global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.WrappedNativeTextureBuffer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the six crop and scale ints plus the rotation, in the same order, to the
			// virtual Transform method.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Transform (cropX, cropY, cropWidth, cropHeight, scaleWidth, scaleHeight, rotation));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/class[@name='WrappedNativeTextureBuffer']/method[@name='transform' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("transform", "(IIIIIII)Lio/agora/base/VideoFrame$Buffer;", "GetTransform_IIIIIIIHandler")]
		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer? Transform (int cropX, int cropY, int cropWidth, int cropHeight, int scaleWidth, int scaleHeight, int rotation)
		{
			const string __id = "transform.(IIIIIII)Lio/agora/base/VideoFrame$Buffer;";
			// Seven slots: the six crop and scale values in CropAndScale's order, followed by the
			// rotation at index 6.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
			__args [0] = new global::Java.Interop.JniArgumentValue (cropX);
			__args [1] = new global::Java.Interop.JniArgumentValue (cropY);
			__args [2] = new global::Java.Interop.JniArgumentValue (cropWidth);
			__args [3] = new global::Java.Interop.JniArgumentValue (cropHeight);
			__args [4] = new global::Java.Interop.JniArgumentValue (scaleWidth);
			__args [5] = new global::Java.Interop.JniArgumentValue (scaleHeight);
			__args [6] = new global::Java.Interop.JniArgumentValue (rotation);
			// Virtual call whose buffer result is wrapped as IBuffer; the wrapper takes ownership
			// of the returned local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.IBuffer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Shared lookup table bound to the JNI class name and this managed type; every __id string
		/// in this class is resolved and cached through it.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("io/agora/base/internal/video/WrappedNativeTextureBuffer", typeof (WrappedNativeTextureBuffer));
	}
}
