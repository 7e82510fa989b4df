/*
 * Declares the callbacks and settings that Java code reads from a video frame observer. Each
 * member's Register attribute pairs it with a Java method name and JNI signature, and with a
 * connector on the invoker type named in the interface attribute. That connector is how calls
 * cross between Java and a managed implementation. A managed class implementing this must supply
 * all four callbacks and five getters. Integer results go to Java unchanged, with no range check
 * on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.Video {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']"
	[Register ("io/agora/rtc2/video/IVideoFrameObserver", "", "JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker")]
	public partial interface IVideoFrameObserver : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Maps to the Java getter with signature "()Z". The implementation's bool is returned to
		/// Java as a JNI boolean each time the getter is called.
		/// </summary>
		bool MirrorApplied {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getMirrorApplied' and count(parameter)=0]"
			[Register ("getMirrorApplied", "()Z", "GetGetMirrorAppliedHandler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Backed by the Java getter "()I". Whatever int the implementation returns is passed
		/// straight through, since no managed enum or range check sits in between.
		/// </summary>
		int ObservedFramePosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getObservedFramePosition' and count(parameter)=0]"
			[Register ("getObservedFramePosition", "()I", "GetGetObservedFramePositionHandler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Like MirrorApplied, this is a "()Z" getter whose bool result goes straight to the Java
		/// caller on every call.
		/// </summary>
		bool RotationApplied {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getRotationApplied' and count(parameter)=0]"
			[Register ("getRotationApplied", "()Z", "GetGetRotationAppliedHandler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// An "()I" getter. The int is not validated here, so any value the implementation returns
		/// reaches Java as is.
		/// </summary>
		int VideoFormatPreference {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getVideoFormatPreference' and count(parameter)=0]"
			[Register ("getVideoFormatPreference", "()I", "GetGetVideoFormatPreferenceHandler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Read through the Java method "getVideoFrameProcessMode" with signature "()I". The raw
		/// int is returned without mapping to a named managed value.
		/// </summary>
		int VideoFrameProcessMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='getVideoFrameProcessMode' and count(parameter)=0]"
			[Register ("getVideoFrameProcessMode", "()I", "GetGetVideoFrameProcessModeHandler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='onCaptureVideoFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.base.VideoFrame']]"
		[Register ("onCaptureVideoFrame", "(ILio/agora/base/VideoFrame;)Z", "GetOnCaptureVideoFrame_ILio_agora_base_VideoFrame_Handler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
		bool OnCaptureVideoFrame (int sourceType, JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='onMediaPlayerVideoFrame' and count(parameter)=2 and parameter[1][@type='io.agora.base.VideoFrame'] and parameter[2][@type='int']]"
		[Register ("onMediaPlayerVideoFrame", "(Lio/agora/base/VideoFrame;I)Z", "GetOnMediaPlayerVideoFrame_Lio_agora_base_VideoFrame_IHandler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
		bool OnMediaPlayerVideoFrame (JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame, int mediaPlayerId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='onPreEncodeVideoFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='io.agora.base.VideoFrame']]"
		[Register ("onPreEncodeVideoFrame", "(ILio/agora/base/VideoFrame;)Z", "GetOnPreEncodeVideoFrame_ILio_agora_base_VideoFrame_Handler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
		bool OnPreEncodeVideoFrame (int sourceType, JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/method[@name='onRenderVideoFrame' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='io.agora.base.VideoFrame']]"
		[Register ("onRenderVideoFrame", "(Ljava/lang/String;ILio/agora/base/VideoFrame;)Z", "GetOnRenderVideoFrame_Ljava_lang_String_ILio_agora_base_VideoFrame_Handler:JalraLia.Xamarin.Android.Video.IVideoFrameObserverInvoker, JalraLia.Xamarin.Android")]
		bool OnRenderVideoFrame (string? channelId, int uid, JalraLia.Xamarin.Android.Base.VideoFrame? videoFrame);
	}
}
