using System;
using Android.Runtime;

namespace IO.Agora.Base.Internal.Video
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoCapturer']"
	[Register ("io/agora/base/internal/video/VideoCapturer", "", "IO.Agora.Base.Internal.Video.IVideoCapturerInvoker")]
	public partial interface IVideoCapturer : IJavaObject, IDisposable
	{
		/// <summary>
		/// Read-only binding of the Java getter isScreencast(), signature "()Z". The third Register
		/// argument names the invoker type and the JalraLia.Xamarin.Android assembly that dispatch
		/// Java calls to managed implementations. Renaming either one breaks that dispatch, and the
		/// JNI name and signature string must match the Java side exactly. Each read of this
		/// property crosses JNI.
		/// </summary>
		bool IsScreencast {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoCapturer']/method[@name='isScreencast' and count(parameter)=0]"
			[Register ("isScreencast", "()Z", "GetIsScreencastHandler:IO.Agora.Base.Internal.Video.IVideoCapturerInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoCapturer']/method[@name='changeCaptureFormat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("changeCaptureFormat", "(III)V", "GetChangeCaptureFormat_IIIHandler:IO.Agora.Base.Internal.Video.IVideoCapturerInvoker, JalraLia.Xamarin.Android")]
		void ChangeCaptureFormat (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoCapturer']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:IO.Agora.Base.Internal.Video.IVideoCapturerInvoker, JalraLia.Xamarin.Android")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoCapturer']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='io.agora.base.internal.video.SurfaceTextureHelper'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='io.agora.base.internal.video.CapturerObserver']]"
		[Register ("initialize", "(Lio/agora/base/internal/video/SurfaceTextureHelper;Landroid/content/Context;Lio/agora/base/internal/video/CapturerObserver;)V", "GetInitialize_Lio_agora_base_internal_video_SurfaceTextureHelper_Landroid_content_Context_Lio_agora_base_internal_video_CapturerObserver_Handler:IO.Agora.Base.Internal.Video.IVideoCapturerInvoker, JalraLia.Xamarin.Android")]
		void Initialize (IO.Agora.Base.Internal.Video.SurfaceTextureHelper? p0, Android.Content.Context? p1, IO.Agora.Base.Internal.Video.ICapturerObserver? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoCapturer']/method[@name='startCapture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("startCapture", "(III)V", "GetStartCapture_IIIHandler:IO.Agora.Base.Internal.Video.IVideoCapturerInvoker, JalraLia.Xamarin.Android")]
		void StartCapture (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoCapturer']/method[@name='stopCapture' and count(parameter)=0]"
		[Register ("stopCapture", "()V", "GetStopCaptureHandler:IO.Agora.Base.Internal.Video.IVideoCapturerInvoker, JalraLia.Xamarin.Android")]
		void StopCapture ();
	}
}
