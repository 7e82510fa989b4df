using System;
using Android.Runtime;

namespace IO.Agora.Base.Internal.Video
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder.Callback']"
	[Register ("io/agora/base/internal/video/VideoEncoder$Callback", "", "IO.Agora.Base.Internal.Video.IVideoEncoderCallbackInvoker")]
	public partial interface IVideoEncoderCallback : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder.Callback']/method[@name='onEncodedFrame' and count(parameter)=4 and parameter[1][@type='io.agora.base.internal.video.EncodedImage'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='io.agora.base.internal.video.CodecSpecificInfo']]"
		[Register ("onEncodedFrame", "(Lio/agora/base/internal/video/EncodedImage;IILio/agora/base/internal/video/CodecSpecificInfo;)V", "GetOnEncodedFrame_Lio_agora_base_internal_video_EncodedImage_IILio_agora_base_internal_video_CodecSpecificInfo_Handler:IO.Agora.Base.Internal.Video.IVideoEncoderCallbackInvoker, JalraLia.Xamarin.Android")]
		void OnEncodedFrame (IO.Agora.Base.Internal.Video.EncodedImage? p0, int p1, int p2, IO.Agora.Base.Internal.Video.CodecSpecificInfo? p3);
	}
}
