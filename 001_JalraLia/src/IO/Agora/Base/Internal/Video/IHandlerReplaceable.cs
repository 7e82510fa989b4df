using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='HandlerReplaceable']"
	[Register ("io/agora/base/internal/video/HandlerReplaceable", "", "IO.Agora.Base.Internal.Video.IHandlerReplaceableInvoker")]
	public partial interface IHandlerReplaceable : IJavaObject, IDisposable, IJavaPeerable {
	}
}
