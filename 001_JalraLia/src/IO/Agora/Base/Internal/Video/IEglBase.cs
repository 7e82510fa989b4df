using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='EglBase']"
	[Register ("io/agora/base/internal/video/EglBase", "", "IO.Agora.Base.Internal.Video.IEglBaseInvoker")]
	public partial interface IEglBase : IJavaObject, IDisposable, IJavaPeerable {
	}
}
