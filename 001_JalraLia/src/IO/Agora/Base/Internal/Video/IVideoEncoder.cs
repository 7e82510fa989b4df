/*
 * Exposes the Java encoder interface io/agora/base/internal/video/VideoEncoder to .NET, and lets a
 * managed class implement it so Java can call it. Each Register attribute pairs a Java name and
 * its exact JNI signature with a handler on IVideoEncoderInvoker in the JalraLia.Xamarin.Android
 * assembly. InitEncode takes a VideoEncoderSettings and an IVideoEncoderCallback, whose
 * OnEncodedFrame carries each EncodedImage back. Encode takes the raw frame as
 * JalraLia.Xamarin.Android.Base.VideoFrame, the .NET type bound to io/agora/base/VideoFrame.
 * Nested Java types written with a dollar sign, such as VideoEncoder$Settings, appear in C# with
 * the outer name prefixed, as VideoEncoderSettings. Every operation except
 * CreateNativeVideoEncoder returns a VideoCodecStatus, and that one returns a Java long (signature
 * ()J) as a C# long.
 */
using System;
using Android.Runtime;

namespace IO.Agora.Base.Internal.Video
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']"
	[Register ("io/agora/base/internal/video/VideoEncoder", "", "IO.Agora.Base.Internal.Video.IVideoEncoderInvoker")]
	public partial interface IVideoEncoder : IJavaObject, IDisposable
	{
		/// <summary>
		/// Reads getImplementationName, signature ()Ljava/lang/String;, through JNI on each access.
		/// The Register name keeps the Java get prefix, while the C# property drops it.
		/// IVideoDecoder registers the same Java name, but its connector points at a different
		/// invoker type, so the two bindings stay separate.
		/// </summary>
		string ImplementationName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='getImplementationName' and count(parameter)=0]"
			[Register ("getImplementationName", "()Ljava/lang/String;", "GetGetImplementationNameHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// isHardwareEncoder returns a Java boolean, shown as Z in the signature ()Z, and surfaces
		/// as a read-only bool. A Java name that already starts with is keeps that form in C#.
		/// </summary>
		bool IsHardwareEncoder {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='isHardwareEncoder' and count(parameter)=0]"
			[Register ("isHardwareEncoder", "()Z", "GetIsHardwareEncoderHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Bound to the Java getter isQcomHardware with signature ()Z and read through the
		/// GetIsQcomHardwareHandler connector on IVideoEncoderInvoker. Like the other getters here
		/// it has no setter, so the value can only be read from the Java object.
		/// </summary>
		bool IsQcomHardware {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='isQcomHardware' and count(parameter)=0]"
			[Register ("isQcomHardware", "()Z", "GetIsQcomHardwareHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		long ResetCoolDownTimeMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='getResetCoolDownTimeMs' and count(parameter)=0]"
			[Register ("getResetCoolDownTimeMs", "()J", "GetGetResetCoolDownTimeMsHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='attachProxyThread' and count(parameter)=0]"
		[Register ("attachProxyThread", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetAttachProxyThreadHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus AttachProxyThread ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='createNativeVideoEncoder' and count(parameter)=0]"
		[Register ("createNativeVideoEncoder", "()J", "GetCreateNativeVideoEncoderHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
		long CreateNativeVideoEncoder ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='detachProxyThread' and count(parameter)=0]"
		[Register ("detachProxyThread", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetDetachProxyThreadHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus DetachProxyThread ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='encode' and count(parameter)=3 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='io.agora.base.internal.video.VideoEncoder.EncodeInfo'] and parameter[3][@type='io.agora.base.internal.video.CodecSpecificInfo']]"
		[Register ("encode", "(Lio/agora/base/VideoFrame;Lio/agora/base/internal/video/VideoEncoder$EncodeInfo;Lio/agora/base/internal/video/CodecSpecificInfo;)Lio/agora/base/internal/video/VideoCodecStatus;", "GetEncode_Lio_agora_base_VideoFrame_Lio_agora_base_internal_video_VideoEncoder_EncodeInfo_Lio_agora_base_internal_video_CodecSpecificInfo_Handler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus Encode (JalraLia.Xamarin.Android.Base.VideoFrame? p0, IO.Agora.Base.Internal.Video.VideoEncoderEncodeInfo? p1, IO.Agora.Base.Internal.Video.CodecSpecificInfo? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='initEncode' and count(parameter)=2 and parameter[1][@type='io.agora.base.internal.video.VideoEncoder.Settings'] and parameter[2][@type='io.agora.base.internal.video.VideoEncoder.Callback']]"
		[Register ("initEncode", "(Lio/agora/base/internal/video/VideoEncoder$Settings;Lio/agora/base/internal/video/VideoEncoder$Callback;)Lio/agora/base/internal/video/VideoCodecStatus;", "GetInitEncode_Lio_agora_base_internal_video_VideoEncoder_Settings_Lio_agora_base_internal_video_VideoEncoder_Callback_Handler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus InitEncode (IO.Agora.Base.Internal.Video.VideoEncoderSettings? p0, IO.Agora.Base.Internal.Video.IVideoEncoderCallback? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()Lio/agora/base/internal/video/VideoCodecStatus;", "GetReleaseHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='setChannelParameters' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='long']]"
		[Register ("setChannelParameters", "(SJ)Lio/agora/base/internal/video/VideoCodecStatus;", "GetSetChannelParameters_SJHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus SetChannelParameters (short p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.base.internal.video']/interface[@name='VideoEncoder']/method[@name='setRateAllocation' and count(parameter)=2 and parameter[1][@type='io.agora.base.internal.video.VideoEncoder.BitrateAllocation'] and parameter[2][@type='int']]"
		[Register ("setRateAllocation", "(Lio/agora/base/internal/video/VideoEncoder$BitrateAllocation;I)Lio/agora/base/internal/video/VideoCodecStatus;", "GetSetRateAllocation_Lio_agora_base_internal_video_VideoEncoder_BitrateAllocation_IHandler:IO.Agora.Base.Internal.Video.IVideoEncoderInvoker, JalraLia.Xamarin.Android")]
		IO.Agora.Base.Internal.Video.VideoCodecStatus SetRateAllocation (IO.Agora.Base.Internal.Video.VideoEncoderBitrateAllocation? p0, int p1);
	}
}
