/*
 * Lets C# code call a Java texture-buffer helper class, and lets Java call back into C# subclasses
 * that override its members. For outgoing calls, each public member packs its arguments into a
 * stack-allocated JniArgumentValue array. It then invokes the Java method by its "name.signature"
 * string through the shared static _members table and wraps any returned local reference as a
 * managed peer. For incoming calls, each Register attribute names a Get...Handler method that
 * builds and caches a delegate to an n_ static method. That method resolves the managed object for
 * the Java receiver and calls the virtual C# member, so an override runs, then hands any result
 * back to Java as a JNI local reference. Every path depends on _members, which the static
 * initializer sets before any member can run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Base
{

	/// <java-name>io/agora/base/TextureBufferHelper</java-name>
	[global::Android.Runtime.Register ("io/agora/base/TextureBufferHelper", DoNotGenerateAcw=true)]
	public partial class TextureBufferHelper : global::Java.Lang.Object {

		/// <summary>
		/// Calls Java getEglBase with virtual dispatch; TransferLocalRef gives the returned local
		/// reference to the wrapper, which releases it, and a null Java result becomes null here.
		/// </summary>
		public virtual unsafe global::IO.Agora.Base.Internal.Video.IEglBase? EglBase {
			[global::Android.Runtime.Register ("getEglBase", "()Lio/agora/base/internal/video/EglBase;", "GetGetEglBaseHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Agora.Base.Internal.Video.IEglBase?>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getEglBase.()Lio/agora/base/internal/video/EglBase;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as EglBase: fetches the Android Handler from getHandler, and the wrapper
		/// takes ownership of the returned local reference.
		/// </summary>
		public virtual unsafe global::Android.OS.Handler? Handler {
			[global::Android.Runtime.Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler?>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getHandler.()Landroid/os/Handler;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a primitive boolean, so there is no JNI reference to own or release.
		/// </summary>
		public virtual unsafe bool IsTextureInUse {
			[global::Android.Runtime.Register ("isTextureInUse", "()Z", "GetIsTextureInUseHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTextureInUse.()Z", this, null);
			}
		}

		/// <java-name>convertToRGBA</java-name>
		[global::Android.Runtime.Register ("convertToRGBA", "(Lio/agora/base/TextureBuffer;I)I", "GetConvertToRGBA_Lio_agora_base_TextureBuffer_IHandler")]
		public virtual unsafe int ConvertToRGBA (global::JalraLia.Xamarin.Android.Base.TextureBuffer? buffer, int rotation)
		{
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				// Argument order must match the signature (TextureBuffer, int); a null buffer is
				// passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new Java.Interop.JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new Java.Interop.JniArgumentValue (rotation);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("convertToRGBA.(Lio/agora/base/TextureBuffer;I)I", this, __args);
			} finally {
				// Keeps the managed buffer wrapper reachable until the Java call returns, so
				// collection cannot release its handle while Java still uses it.
				global::System.GC.KeepAlive (buffer);
			}
		}

		/// <java-name>create</java-name>
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Lio/agora/base/internal/video/EglBase$Context;)Lio/agora/base/TextureBufferHelper;", "")]
		public static unsafe global::JalraLia.Xamarin.Android.Base.TextureBufferHelper? Create (string? threadName, global::IO.Agora.Base.Internal.Video.IEglBaseContext? sharedContext)
		{
			// Creates a Java string as a local reference; the finally block deletes it whether the
			// call returns or throws.
			IntPtr native_threadName = global::Android.Runtime.JNIEnv.NewString (threadName);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (native_threadName);
				__args [1] = new Java.Interop.JniArgumentValue ((sharedContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sharedContext).Handle);
				// Uses StaticMethods because create has no receiver; for the same reason its
				// Register connector is empty and C# code cannot override it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Lio/agora/base/internal/video/EglBase$Context;)Lio/agora/base/TextureBufferHelper;", __args);
				// The wrapper takes ownership of the returned local reference; a zero handle
				// yields null.
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.TextureBufferHelper>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_threadName);
				// Only sharedContext needs keeping alive; threadName was copied into the Java
				// string, which is freed on the line above.
				global::System.GC.KeepAlive (sharedContext);
			}
		}

		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Forwards to the Java dispose() with virtual dispatch and no arguments; any cleanup
			// happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dispose.()V", this, null);
		}

		/// <java-name>invoke</java-name>
		[global::Android.Runtime.Register ("invoke", "(Ljava/util/concurrent/Callable;)Ljava/lang/Object;", "GetInvoke_Ljava_util_concurrent_Callable_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
		public virtual unsafe global::Java.Lang.Object? Invoke (global::Java.Util.Concurrent.ICallable? callable)
		{
			// The Java method has a type parameter V that is erased to Object, so the result comes
			// back as a plain Java.Lang.Object that the caller must convert.
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null callable is passed to Java as a null reference.
				__args [0] = new Java.Interop.JniArgumentValue ((callable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("invoke.(Ljava/util/concurrent/Callable;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (callable);
			}
		}

		/// <java-name>wrapTextureBuffer</java-name>
		[global::Android.Runtime.Register ("wrapTextureBuffer", "(IILio/agora/base/VideoFrame$TextureBuffer$Type;ILandroid/graphics/Matrix;)Lio/agora/base/VideoFrame$TextureBuffer;", "GetWrapTextureBuffer_IILio_agora_base_VideoFrame_TextureBuffer_Type_ILandroid_graphics_Matrix_Handler")]
		public virtual unsafe global::JalraLia.Xamarin.Android.Base.VideoFrame.ITextureBuffer? WrapTextureBuffer (int width, int height, global::JalraLia.Xamarin.Android.Base.VideoFrame.TextureBufferType? type, int id, global::Android.Graphics.Matrix? transformMatrix)
		{
			try {
				// Five slots in signature order: width, height, type, id, matrix (I, I, Type, I,
				// Matrix).
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [5];
				__args [0] = new Java.Interop.JniArgumentValue (width);
				__args [1] = new Java.Interop.JniArgumentValue (height);
				// A null type or matrix reaches Java as null; what Java does with that is decided
				// there.
				__args [2] = new Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new Java.Interop.JniArgumentValue (id);
				__args [4] = new Java.Interop.JniArgumentValue ((transformMatrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformMatrix).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("wrapTextureBuffer.(IILio/agora/base/VideoFrame$TextureBuffer$Type;ILandroid/graphics/Matrix;)Lio/agora/base/VideoFrame$TextureBuffer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.ITextureBuffer>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the reference arguments are kept alive; the int arguments were copied into
				// the array by value.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (transformMatrix);
			}
		}

		/// <summary>
		/// Exposes the JNI class reference held by the peer-member table; `new` hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object machinery look up methods on this Java class through
			// the shared table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this class as the JNI class at which the binding starts, which the runtime
			// uses when deciding how to dispatch on instances of managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass, taken from the same peer-member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the new
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected TextureBufferHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate that is created on the first request and reused for every later
		/// registration of getEglBase.
		/// </summary>
		static Delegate? cb_getEglBase;
#pragma warning disable 0169
		static Delegate GetGetEglBaseHandler ()
		{
			if (cb_getEglBase == null)
				cb_getEglBase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEglBase);
			return cb_getEglBase;
		}

		/// <summary>
		/// Entry point when Java calls getEglBase on an object backed by a C# subclass.
		/// DoNotTransfer leaves the caller's references untouched, and ToLocalJniHandle makes a
		/// fresh local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetEglBase (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Base.TextureBufferHelper __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.TextureBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EglBase);
		}
#pragma warning restore 0169

		static Delegate? cb_getHandler;
#pragma warning disable 0169
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHandler);
			return cb_getHandler;
		}

		/// <summary>
		/// Same route as n_GetEglBase, but for the Handler property.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Base.TextureBufferHelper __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.TextureBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}
#pragma warning restore 0169

		static Delegate? cb_isTextureInUse;
#pragma warning disable 0169
		static Delegate GetIsTextureInUseHandler ()
		{
			if (cb_isTextureInUse == null)
				cb_isTextureInUse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTextureInUse);
			return cb_isTextureInUse;
		}

		/// <summary>
		/// The boolean goes straight back to Java; no handle conversion is needed.
		/// </summary>
		static bool n_IsTextureInUse (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Base.TextureBufferHelper __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.TextureBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTextureInUse;
		}
#pragma warning restore 0169

		static Delegate? cb_convertToRGBA_Lio_agora_base_TextureBuffer_I;
#pragma warning disable 0169
		static Delegate GetConvertToRGBA_Lio_agora_base_TextureBuffer_IHandler ()
		{
			if (cb_convertToRGBA_Lio_agora_base_TextureBuffer_I == null)
				cb_convertToRGBA_Lio_agora_base_TextureBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_ConvertToRGBA_Lio_agora_base_TextureBuffer_I);
			return cb_convertToRGBA_Lio_agora_base_TextureBuffer_I;
		}

		/// <summary>
		/// Java passes rotation as a primitive, but the buffer is a reference that may be zero, in
		/// which case buffer is null before the virtual ConvertToRGBA runs.
		/// </summary>
		static int n_ConvertToRGBA_Lio_agora_base_TextureBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int rotation)
		{
			JalraLia.Xamarin.Android.Base.TextureBufferHelper __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.TextureBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Base.TextureBuffer? buffer = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.TextureBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ConvertToRGBA (buffer, rotation);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_dispose;
#pragma warning disable 0169
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Routes a Java dispose() call to the virtual C# Dispose, so an override on a managed
		/// subclass runs.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			JalraLia.Xamarin.Android.Base.TextureBufferHelper __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.TextureBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		static Delegate? cb_invoke_Ljava_util_concurrent_Callable_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_util_concurrent_Callable_Handler ()
		{
			if (cb_invoke_Ljava_util_concurrent_Callable_ == null)
				cb_invoke_Ljava_util_concurrent_Callable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Invoke_Ljava_util_concurrent_Callable_);
			return cb_invoke_Ljava_util_concurrent_Callable_;
		}

		/// <summary>
		/// The callable is wrapped without taking ownership, and the result of the virtual Invoke
		/// is returned to Java as a new local reference, or zero for null.
		/// </summary>
		static IntPtr n_Invoke_Ljava_util_concurrent_Callable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callable)
		{
			JalraLia.Xamarin.Android.Base.TextureBufferHelper __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.TextureBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.ICallable? callable = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ICallable> (native_callable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Invoke (callable));
		}
#pragma warning restore 0169

		static Delegate? cb_wrapTextureBuffer_IILio_agora_base_VideoFrame_TextureBuffer_Type_ILandroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetWrapTextureBuffer_IILio_agora_base_VideoFrame_TextureBuffer_Type_ILandroid_graphics_Matrix_Handler ()
		{
			if (cb_wrapTextureBuffer_IILio_agora_base_VideoFrame_TextureBuffer_Type_ILandroid_graphics_Matrix_ == null)
				cb_wrapTextureBuffer_IILio_agora_base_VideoFrame_TextureBuffer_Type_ILandroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILIL_L) n_WrapTextureBuffer_IILio_agora_base_VideoFrame_TextureBuffer_Type_ILandroid_graphics_Matrix_);
			return cb_wrapTextureBuffer_IILio_agora_base_VideoFrame_TextureBuffer_Type_ILandroid_graphics_Matrix_;
		}

		/// <summary>
		/// Unwraps the receiver, type and matrix without taking ownership, with zero handles
		/// becoming null. It then calls the virtual WrapTextureBuffer and converts the returned
		/// buffer into a local reference for Java.
		/// </summary>
		static IntPtr n_WrapTextureBuffer_IILio_agora_base_VideoFrame_TextureBuffer_Type_ILandroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, int width, int height, IntPtr native_type, int id, IntPtr native_transformMatrix)
		{
			JalraLia.Xamarin.Android.Base.TextureBufferHelper __this = global::Java.Lang.Object.GetObject<JalraLia.Xamarin.Android.Base.TextureBufferHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::JalraLia.Xamarin.Android.Base.VideoFrame.TextureBufferType? type = global::Java.Lang.Object.GetObject<global::JalraLia.Xamarin.Android.Base.VideoFrame.TextureBufferType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Matrix? transformMatrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_transformMatrix, JniHandleOwnership.DoNotTransfer);
			global::JalraLia.Xamarin.Android.Base.VideoFrame.ITextureBuffer? __ret = __this.WrapTextureBuffer (width, height, type, id, transformMatrix);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// One table per class, keyed by the Java class name. It resolves the "name.signature"
		/// strings used above into Java methods, and because it is static readonly it is set before
		/// any member of this type can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/TextureBufferHelper", typeof (TextureBufferHelper));
	}
}
