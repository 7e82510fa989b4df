/*
 * Declares the managed side of a Java interface whose members return a long, a video frame and an
 * Android Surface, take and release frames, reset a queue and set a texture size. The interface's
 * Register attribute names an invoker class, and each member's connector string names a method on
 * that class; the runtime uses these to route calls made through the interface to the Java object.
 * The interface extends IJavaObject and IJavaPeerable, so every implementation must carry a Java
 * handle. Its own Dispose, bound to the Java dispose method, has the same signature as
 * IDisposable.Dispose, so a single public method satisfies both.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android.MediaPlayer {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']"
	[Register ("io/agora/mediaplayer/IPlayerTextureHelper", "", "JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker")]
	public partial interface IPlayerTextureHelper : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// The JNI signature ()J means the Java getter takes nothing and returns a Java long; both
		/// that and C# long are 64-bit, so a value above 2^32 arrives without being cut down.
		/// </summary>
		long EglContextHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']/method[@name='getEglContextHandler' and count(parameter)=0]"
			[Register ("getEglContextHandler", "()J", "GetGetEglContextHandlerHandler:JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// The L…; return form in the signature means a Java object reference comes back, and a
		/// Java null becomes a C# null, which is why the property type is nullable.
		/// </summary>
		global::JalraLia.Xamarin.Android.Base.VideoFrame? FakeTextureInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']/method[@name='getFakeTextureInfo' and count(parameter)=0]"
			[Register ("getFakeTextureInfo", "()Lio/agora/base/VideoFrame;", "GetGetFakeTextureInfoHandler:JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Also returns a Java object reference, here an Android Surface, so the value can be null
		/// and callers have to handle that before drawing into it.
		/// </summary>
		global::Android.Views.Surface? RenderGlSurface {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']/method[@name='getRenderGlSurface' and count(parameter)=0]"
			[Register ("getRenderGlSurface", "()Landroid/view/Surface;", "GetGetRenderGlSurfaceHandler:JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker, JalraLia.Xamarin.Android")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']/method[@name='getAvailableTextureInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAvailableTextureInfo", "(I)Lio/agora/base/VideoFrame;", "GetGetAvailableTextureInfo_IHandler:JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker, JalraLia.Xamarin.Android")]
		global::JalraLia.Xamarin.Android.Base.VideoFrame? GetAvailableTextureInfo (int waitTime);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']/method[@name='releaseRenderedTextureInfo' and count(parameter)=1 and parameter[1][@type='io.agora.base.VideoFrame']]"
		[Register ("releaseRenderedTextureInfo", "(Lio/agora/base/VideoFrame;)V", "GetReleaseRenderedTextureInfo_Lio_agora_base_VideoFrame_Handler:JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker, JalraLia.Xamarin.Android")]
		void ReleaseRenderedTextureInfo (global::JalraLia.Xamarin.Android.Base.VideoFrame? info);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']/method[@name='resetTextureBufferQueue' and count(parameter)=0]"
		[Register ("resetTextureBufferQueue", "()V", "GetResetTextureBufferQueueHandler:JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker, JalraLia.Xamarin.Android")]
		void ResetTextureBufferQueue ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.mediaplayer']/interface[@name='IPlayerTextureHelper']/method[@name='setTextureSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setTextureSize", "(II)V", "GetSetTextureSize_IIHandler:JalraLia.Xamarin.Android.MediaPlayer.IPlayerTextureHelperInvoker, JalraLia.Xamarin.Android")]
		void SetTextureSize (int witdh, int height);
	}
}
