/*
 * Mirrors the Java video-frame observer interface's integer constants as C# consts on an abstract
 * class that code outside this assembly cannot subclass. They fall into frame positions 1, 2 and
 * 4; processing modes 0 and 1; and pixel or texture formats 0 to 4, 8, 10, 11 and 16. Values
 * repeat across groups: 1 is PositionPostCapturer, ProcessModeReadWrite and VideoPixelI420 at
 * once, so a raw int is meaningful only with its group. The positions are distinct powers of two,
 * so OR-ing any subset yields a unique int, e.g. PositionPostCapturer | PositionPreEncoder = 5.
 */
using System;

using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Base;
using Java.Lang;

using IDisposable = System.IDisposable;

namespace JalraLia.Xamarin.Android.Video
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/class[@name='VideoFrameObserverConsts']"
    [global::Android.Runtime.Register ("io/agora/rtc2/video/IVideoFrameObserver", DoNotGenerateAcw=true)]
    [global::System.Obsolete (@"Use the 'VideoFrameObserver' type. This type will be removed in a future release.", true)]
    public abstract class VideoFrameObserverConsts : global::JalraLia.Xamarin.Android.Video.VideoFrameObserver {
		/// <summary>
		/// Being private, this constructor lets no code outside the class create or derive from it.
		/// Because Obsolete is set as an error, any reference to VideoFrameObserverConsts fails to
		/// compile, while the same constants stay reachable through VideoFrameObserver.
		/// DoNotGenerateAcw on both classes means no Java wrapper type is produced for them.
		/// </summary>
		private VideoFrameObserverConsts ()
		{
		}
    }
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']"
    [global::Android.Runtime.Register("io/agora/rtc2/video/IVideoFrameObserver", DoNotGenerateAcw = true)]
    public abstract class VideoFrameObserver : Java.Lang.Object
    {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='POSITION_POST_CAPTURER']"
		[global::Android.Runtime.Register("POSITION_POST_CAPTURER")]
		public const int PositionPostCapturer = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='POSITION_PRE_RENDERER']"
		[global::Android.Runtime.Register("POSITION_PRE_RENDERER")]
		public const int PositionPreRenderer = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='POSITION_PRE_ENCODER']"
		[global::Android.Runtime.Register("POSITION_PRE_ENCODER")]
		public const int PositionPreEncoder = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='PROCESS_MODE_READ_ONLY']"
		[global::Android.Runtime.Register("PROCESS_MODE_READ_ONLY")]
		public const int ProcessModeReadOnly = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='PROCESS_MODE_READ_WRITE']"
		[global::Android.Runtime.Register("PROCESS_MODE_READ_WRITE")]
		public const int ProcessModeReadWrite = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_PIXEL_BGRA']"
		[global::Android.Runtime.Register("VIDEO_PIXEL_BGRA")]
		public const int VideoPixelBgra = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_PIXEL_DEFAULT']"
		[global::Android.Runtime.Register("VIDEO_PIXEL_DEFAULT")]
		public const int VideoPixelDefault = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_PIXEL_I420']"
		[global::Android.Runtime.Register("VIDEO_PIXEL_I420")]
		public const int VideoPixelI420 = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_PIXEL_I422']"
		[global::Android.Runtime.Register("VIDEO_PIXEL_I422")]
		public const int VideoPixelI422 = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_PIXEL_NV12']"
		[global::Android.Runtime.Register("VIDEO_PIXEL_NV12")]
		public const int VideoPixelNv12 = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_PIXEL_NV21']"
		[global::Android.Runtime.Register("VIDEO_PIXEL_NV21")]
		public const int VideoPixelNv21 = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_PIXEL_RGBA']"
		[global::Android.Runtime.Register("VIDEO_PIXEL_RGBA")]
		public const int VideoPixelRgba = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_TEXTURE_2D']"
		[global::Android.Runtime.Register("VIDEO_TEXTURE_2D")]
		public const int VideoTexture2d = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.agora.rtc2.video']/interface[@name='IVideoFrameObserver']/field[@name='VIDEO_TEXTURE_OES']"
		[global::Android.Runtime.Register("VIDEO_TEXTURE_OES")]
		public const int VideoTextureOes = (int) 11;
		/// <summary>
		/// Internal, so only types in this assembly can derive from the class, as
		/// VideoFrameObserverConsts does. Because the members are const, their values are copied
		/// into callers at compile time. Changing one here has no effect on already built callers
		/// until they are recompiled.
		/// </summary>
		internal VideoFrameObserver ()
		{
		}
    }
}
