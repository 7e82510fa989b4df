using System;
using Android.Runtime;

namespace IO.Agora.Base.Internal.Video
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder.Callback']"
	[Register ("io/agora/base/internal/video/VideoDecoder$Callback", "", "IO.Agora.Base.Internal.Video.IVideoDecoderCallbackInvoker")]
	public partial interface IVideoDecoderCallback : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder.Callback']/method[@name='onDecodedFrame' and count(parameter)=6 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='io.agora.base.internal.video.CodecSpecificInfo']]"
		[Register ("onDecodedFrame", "(Lio/agora/base/VideoFrame;Ljava/lang/Integer;Ljava/lang/Integer;IILio/agora/base/internal/video/CodecSpecificInfo;)V", "GetOnDecodedFrame_Lio_agora_base_VideoFrame_Ljava_lang_Integer_Ljava_lang_Integer_IILio_agora_base_internal_video_CodecSpecificInfo_Handler:IO.Agora.Base.Internal.Video.IVideoDecoderCallbackInvoker, JalraLia.Xamarin.Android")]
		void OnDecodedFrame (JalraLia.Xamarin.Android.Base.VideoFrame? p0, Java.Lang.Integer? p1, Java.Lang.Integer? p2, int p3, int p4, IO.Agora.Base.Internal.Video.CodecSpecificInfo? p5);
	}
}
