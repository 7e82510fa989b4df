using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='EglBase.Context']"
	[Register ("io/agora/base/internal/video/EglBase$Context", "", "IO.Agora.Base.Internal.Video.IEglBaseContextInvoker")]
	public partial interface IEglBaseContext : IJavaObject, IDisposable, IJavaPeerable {
	}
}
