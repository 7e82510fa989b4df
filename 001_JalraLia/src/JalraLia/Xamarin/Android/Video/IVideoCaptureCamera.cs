using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoCaptureCamera']"
	[Register ("io/agora/rtc2/video/IVideoCaptureCamera", "", "JalraLia.Xamarin.Android.Video.IVideoCaptureCameraInvoker")]
	public partial interface IVideoCaptureCamera : IJavaObject, IDisposable, IJavaPeerable {
	}
}
