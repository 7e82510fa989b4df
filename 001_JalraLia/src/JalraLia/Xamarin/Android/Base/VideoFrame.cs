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

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base']/interface[@name='VideoFrame.ColorSpace']"
		[Register ("io/agora/base/VideoFrame$ColorSpace", "", "JalraLia.Xamarin.Android.Base.VideoFrame.IColorSpaceInvoker")]
		public partial interface IColorSpace : IJavaObject, IDisposable, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base']/interface[@name='VideoFrame.I420Buffer']"
		[Register ("io/agora/base/VideoFrame$I420Buffer", "", "JalraLia.Xamarin.Android.Base.VideoFrame.II420BufferInvoker")]
		public partial interface II420Buffer : IJavaObject, IDisposable, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base']/interface[@name='VideoFrame.TextureBuffer']"
		[Register ("io/agora/base/VideoFrame$TextureBuffer", "", "JalraLia.Xamarin.Android.Base.VideoFrame.ITextureBufferInvoker")]
		public partial interface ITextureBuffer : IJavaObject, IDisposable, IJavaPeerable {
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.agora.base']/class[@name='VideoFrame.TextureBuffer.Type']"
		[global::Android.Runtime.Register ("io/agora/base/VideoFrame$TextureBuffer$Type", DoNotGenerateAcw=true)]
		public sealed partial class TextureBufferType : global::Java.Lang.Enum {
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

			internal TextureBufferType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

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

		protected VideoFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
