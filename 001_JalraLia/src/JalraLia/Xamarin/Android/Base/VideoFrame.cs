/*
 * Wraps a Java frame class together with its nested buffer interfaces and an enum type. When a
 * Java object implementing one of those interfaces reaches managed code, the runtime uses the
 * invoker class named in the interface's Register attribute. That invoker first checks the
 * object's class in Validate, before the base constructor runs. Its constructor then holds a
 * global reference to the object's concrete class until Dispose releases it. Each nested type has
 * its own static peer table, resolved from its own JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base']/class[@name='VideoFrame']"
	[global::Android.Runtime.Register ("io/agora/base/VideoFrame", DoNotGenerateAcw=true)]
	public partial class VideoFrame : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base']/interface[@name='VideoFrame.Buffer']"
		[Register ("io/agora/base/VideoFrame$Buffer", "", "JalraLia.Xamarin.Android.Base.VideoFrame.IBufferInvoker")]
		public partial interface IBuffer : IJavaObject, IDisposable, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("io/agora/base/VideoFrame$Buffer", DoNotGenerateAcw=true)]
		internal partial class IBufferInvoker : global::Java.Lang.Object, IBuffer {
			/// <summary>
			/// This table belongs to the invoker and resolves the interface's JNI name, separately
			/// from the outer frame class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/VideoFrame$Buffer", typeof (IBufferInvoker));

			/// <summary>
			/// This is the interface's class. Validate uses it only to test whether an incoming
			/// object implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance class captured in the constructor rather than the
				// interface class, so the base sees the wrapped object's actual Java class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Holds a global reference to the concrete Java class of the wrapped object, or zero
			/// once Dispose has run. Each invoker instance owns its own copy.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base lookup so that callers get the result typed as IBuffer. The result
			/// may be null.
			/// </summary>
			public static new IBuffer? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBuffer> (handle, transfer);
			}

			/// <summary>
			/// This runs as the argument to the base constructor, so a handle that fails the check
			/// never gets bound to a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Any object whose class does not implement the Java interface is rejected. The
				// exception message names the object's actual Java class next to the expected one.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.agora.base.VideoFrame.Buffer"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check means a second Dispose call skips deleting a reference that has
				// already been released.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Clearing the field marks the class reference as released before base.Dispose
				// releases the object handle itself.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// A handle that fails Validate throws InvalidCastException here, before the
			/// constructor body runs.
			/// </summary>
			public IBufferInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a new local reference to the concrete class of the object
				// that was just bound.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// The reference is promoted to a global one so it stays valid after the current
				// JNI call returns. Dispose deletes it later.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Once the global reference exists the local one is no longer needed, and dropping
				// it stops local references from piling up.
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base']/interface[@name='VideoFrame.ColorSpace']"
		[Register ("io/agora/base/VideoFrame$ColorSpace", "", "JalraLia.Xamarin.Android.Base.VideoFrame.IColorSpaceInvoker")]
		public partial interface IColorSpace : IJavaObject, IDisposable, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base']/interface[@name='VideoFrame.I420Buffer']"
		[Register ("io/agora/base/VideoFrame$I420Buffer", "", "JalraLia.Xamarin.Android.Base.VideoFrame.II420BufferInvoker")]
		public partial interface II420Buffer : IJavaObject, IDisposable, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("io/agora/base/VideoFrame$I420Buffer", DoNotGenerateAcw=true)]
		internal partial class II420BufferInvoker : global::Java.Lang.Object, II420Buffer {
			/// <summary>
			/// This has the same invoker layout as the buffer invoker above, but it is keyed to the
			/// I420 buffer interface. Its validation and disposal follow the same rules.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/VideoFrame$I420Buffer", typeof (II420BufferInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new II420Buffer? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<II420Buffer> (handle, transfer);
			}

			/// <summary>
			/// Checks incoming handles against the I420 interface class. A plain buffer object that
			/// lacks this interface fails here with InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.agora.base.VideoFrame.I420Buffer"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Same release order as the buffer invoker: delete the global class reference if
				// one is set, zero the field, then dispose the base.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor, then the body stores a global reference
			/// to the object's concrete class and drops the temporary local reference.
			/// </summary>
			public II420BufferInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base']/interface[@name='VideoFrame.TextureBuffer']"
		[Register ("io/agora/base/VideoFrame$TextureBuffer", "", "JalraLia.Xamarin.Android.Base.VideoFrame.ITextureBufferInvoker")]
		public partial interface ITextureBuffer : IJavaObject, IDisposable, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("io/agora/base/VideoFrame$TextureBuffer", DoNotGenerateAcw=true)]
		internal partial class ITextureBufferInvoker : global::Java.Lang.Object, ITextureBuffer {
			/// <summary>
			/// This is the texture-buffer invoker. It uses the same pattern as the two invokers
			/// above, with its own table keyed to the texture-buffer interface name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/VideoFrame$TextureBuffer", typeof (ITextureBufferInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static new ITextureBuffer? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITextureBuffer> (handle, transfer);
			}

			/// <summary>
			/// Only objects implementing the texture-buffer interface pass. The exception message
			/// reports the actual Java class for any object that does not.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.agora.base.VideoFrame.TextureBuffer"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the per-instance class reference at most once, then hands the rest of the
				// disposal to the base.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the object's concrete class for ThresholdClass, and
			/// releases the local reference it was made from.
			/// </summary>
			public ITextureBufferInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base']/class[@name='VideoFrame.TextureBuffer.Type']"
		[global::Android.Runtime.Register ("io/agora/base/VideoFrame$TextureBuffer$Type", DoNotGenerateAcw=true)]
		public sealed partial class TextureBufferType : global::Java.Lang.Enum {
			/// <summary>
			/// Wraps the Java enum nested in the texture-buffer interface. Its values are Java enum
			/// constants, so managed wrappers only ever wrap existing references.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/VideoFrame$TextureBuffer$Type", typeof (TextureBufferType));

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
			/// The internal constructor stops outside code from creating values. Instances come
			/// from the runtime wrapping enum constants returned by Java.
			/// </summary>
			internal TextureBufferType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// This is the outer frame class's own table. It is separate from the tables of the nested
		/// types above, each of which resolves its own JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/agora/base/VideoFrame", typeof (VideoFrame));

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
		/// Wraps an existing frame reference. Managed code has no way to create a frame directly.
		/// </summary>
		protected VideoFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
