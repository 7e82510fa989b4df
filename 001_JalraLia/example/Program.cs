/*
 * Drives one scripted session in which every engine call or participant change is followed by
 * WaitFor on the callback that confirms it. The steps therefore run strictly in order, and a wait
 * that sees no callback for five seconds ends Main with a TimeoutException.
 */
using System;
using Android.App;
using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Video;

namespace JalraLia.Example
{
    /// <summary>
    /// Creates an engine with an event handler, sets the encoder configuration and a local canvas,
    /// joins a channel, sees a second participant join and leave, and leaves.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            VideoSdk.Sdk.Install();
            var context = new Application();
            var handler = new PrintingHandler();

            Console.WriteLine("RtcEngine.Create");
            // The handler is registered at creation, so callbacks from this point on are queued
            // for the waits below.
            RtcEngine engine = RtcEngine.Create(context, "example-app-id", handler);
            engine.EnableVideo();
            engine.SetVideoEncoderConfiguration(new VideoEncoderConfiguration
            {
                Dimensions = VideoEncoderConfiguration.VD640x360,
                FrameRate = (int) VideoEncoderConfiguration.FRAME_RATE.FrameRateFps15,
                Bitrate = VideoEncoderConfiguration.STANDARD_BITRATE,
                OrientationMode = VideoEncoderConfiguration.ORIENTATION_MODE.OrientationModeFixedPortrait,
                DegradationPrefer = VideoEncoderConfiguration.DEGRADATION_PREFERENCE.MaintainBalanced,
            });
            var localView = RtcEngine.CreateRendererView(context);
            engine.SetupLocalVideo(new VideoCanvas(localView, VideoCanvas.RenderModeHidden, 0));
            engine.StartPreview();
            // The preview must deliver a frame before the join starts.
            handler.WaitFor("OnFirstLocalVideoFrame");

            Console.WriteLine("JoinChannel \"example\" as uid 7");
            engine.JoinChannel(null, "example", string.Empty, 7);
            handler.WaitFor("OnJoinChannelSuccess");

            Console.WriteLine("another participant (uid 42) joins");
            VideoSdk.Peers.Join(42);
            // The remote canvas is set up with uid 42, the same uid that joined, and only after
            // its first frame was reported.
            handler.WaitFor("OnFirstRemoteVideoDecoded");
            engine.SetupRemoteVideo(new VideoCanvas(RtcEngine.CreateRendererView(context), VideoCanvas.RenderModeFit, 42));

            Console.WriteLine("the participant leaves");
            VideoSdk.Peers.Leave(42);
            handler.WaitFor("OnUserOffline");

            Console.WriteLine("LeaveChannel");
            engine.LeaveChannel();
            // Dispose and Destroy run only once OnLeaveChannel has come in.
            handler.WaitFor("OnLeaveChannel");
            engine.Dispose();
            RtcEngine.Destroy();
            Console.WriteLine("done");
            return 0;
        }
    }
}
