using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Base.Internal.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='CapturerObserver']"
	[Register ("io/agora/base/internal/video/CapturerObserver", "", "IO.Agora.Base.Internal.Video.ICapturerObserverInvoker")]
	public partial interface ICapturerObserver : IJavaObject, IDisposable, IJavaPeerable {
	}
}
