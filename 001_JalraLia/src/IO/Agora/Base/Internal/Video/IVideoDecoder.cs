/*
 * Gives .NET code a typed view of the Java decoder interface
 * io/agora/base/internal/video/VideoDecoder, and lets a managed class implement it so Java can
 * call it. Each member carries a Register attribute whose Java name and JNI signature must match
 * the Java side exactly. Its connector string names a handler on IVideoDecoderInvoker in the
 * JalraLia.Xamarin.Android assembly, which routes calls between the two runtimes. InitDecode hands
 * over a VideoDecoderSettings and an IVideoDecoderCallback, whose OnDecodedFrame is how decoded
 * VideoFrame objects come back. AttachProxyThread, Decode, DetachProxyThread, InitDecode and
 * Release each report a VideoCodecStatus. Release is its own Java call and is separate from the
 * inherited IDisposable.Dispose, which has no Java method registered to it in this interface.
 */
using System;
using Android.Runtime;

namespace IO.Agora.Base.Internal.Video
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']"
	[Register ("io/agora/base/internal/video/VideoDecoder", "", "IO.Agora.Base.Internal.Video.IVideoDecoderInvoker")]
	public partial interface IVideoDecoder : IJavaObject, IDisposable
	{
		/// <summary>
		/// Maps the Java getter getImplementationName, whose signature ()Ljava/lang/String; returns
		/// a Java String that arrives as a .NET string. The C# property drops the get prefix, while
		/// the Register attribute keeps the full Java name. Every read goes through JNI rather than
		/// a cached field, so a caller that needs the name repeatedly can keep the value it got.
		/// </summary>
		string ImplementationName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='getImplementationName' and count(parameter)=0]"
			[Register ("getImplementationName", "()Ljava/lang/String;", "GetGetImplementationNameHandler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Backed by isHardwareDecoder with signature ()Z, where Z is the JNI code for a Java
		/// boolean that maps to a C# bool. The Java name already has the is form, so the property
		/// keeps it as IsHardwareDecoder.
		/// </summary>
		bool IsHardwareDecoder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='isHardwareDecoder' and count(parameter)=0]"
			[Register ("isHardwareDecoder", "()Z", "GetIsHardwareDecoderHandler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Bound to getPrefersLateDecoding with signature ()Z, so the Java get prefix is stripped
		/// and the boolean result becomes a read-only C# bool. Changing the Register name or
		/// signature would stop the handler on IVideoDecoderInvoker from matching the Java method.
		/// </summary>
		bool PrefersLateDecoding {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='getPrefersLateDecoding' and count(parameter)=0]"
			[Register ("getPrefersLateDecoding", "()Z", "GetGetPrefersLateDecodingHandler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='attachProxyThread' and count(parameter)=0]"
		[Register ("attachProxyThread", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetAttachProxyThreadHandler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus AttachProxyThread ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='createNativeVideoDecoder' and count(parameter)=0]"
		[Register ("createNativeVideoDecoder", "()J", "GetCreateNativeVideoDecoderHandler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
		long CreateNativeVideoDecoder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='decode' and count(parameter)=3 and parameter[1][@type='io.agora.base.internal.video.EncodedImage'] and parameter[2][@type='io.agora.base.internal.video.VideoDecoder.DecodeInfo'] and parameter[3][@type='io.agora.base.internal.video.CodecSpecificInfo']]"
		[Register ("decode", "(Lio/agora/base/internal/video/EncodedImage;Lio/agora/base/internal/video/VideoDecoder$DecodeInfo;Lio/agora/base/internal/video/CodecSpecificInfo;)Lio/agora/base/internal/video/VideoCodecStatus;", "GetDecode_Lio_agora_base_internal_video_EncodedImage_Lio_agora_base_internal_video_VideoDecoder_DecodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_Handler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus Decode (IO.Agora.Base.Internal.Video.EncodedImage? p0, IO.Agora.Base.Internal.Video.VideoDecoderDecodeInfo? p1, IO.Agora.Base.Internal.Video.CodecSpecificInfo? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='detachProxyThread' and count(parameter)=0]"
		[Register ("detachProxyThread", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetDetachProxyThreadHandler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus DetachProxyThread ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='initDecode' and count(parameter)=2 and parameter[1][@type='io.agora.base.internal.video.VideoDecoder.Settings'] and parameter[2][@type='io.agora.base.internal.video.VideoDecoder.Callback']]"
		[Register ("initDecode", "(Lio/agora/base/internal/video/VideoDecoder$Settings;Lio/agora/base/internal/video/VideoDecoder$Callback;)Lio/agora/base/internal/video/VideoCodecStatus;", "GetInitDecode_Lio_agora_base_internal_video_VideoDecoder_Settings_Lio_agora_base_internal_video_VideoDecoder_Callback_Handler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus InitDecode (IO.Agora.Base.Internal.Video.VideoDecoderSettings? p0, IO.Agora.Base.Internal.Video.IVideoDecoderCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoDecoder']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetReleaseHandler:IO.Agora.Base.Internal.Video.IVideoDecoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus Release ();
	}
}
