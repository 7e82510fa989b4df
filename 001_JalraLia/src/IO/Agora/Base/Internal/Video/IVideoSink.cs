using System;
using Android.Runtime;

namespace IO.Agora.Base.Internal.Video
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoSink']"
	[Register ("io/agora/base/internal/video/VideoSink", "", "IO.Agora.Base.Internal.Video.IVideoSinkInvoker")]
	public partial interface IVideoSink : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoSink']/method[@name='onFrame' and count(parameter)=1 and parameter[1][@type='io.agora.base.VideoFrame']]"
		[Register ("onFrame", "(Lio/agora/base/VideoFrame;)V", "GetOnFrame_Lio_agora_base_VideoFrame_Handler:IO.Agora.Base.Internal.Video.IVideoSinkInvoker, JalraLia.Xamarin.Android")]
		void OnFrame (JalraLia.Xamarin.Android.Base.VideoFrame? p0);
	}
}
