using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='RefCounted']"
	[Register ("io/agora/base/internal/video/RefCounted", "", "IO.Agora.Base.Internal.Video.IRefCountedInvoker")]
	public partial interface IRefCounted : IJavaObject, IDisposable, IJavaPeerable {
	}
}
