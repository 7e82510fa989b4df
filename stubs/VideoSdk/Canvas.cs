// Stand-in for what the video SDK keeps of a VideoCanvas it was given (setupLocalVideo /
// setupRemoteVideo): the view it renders into, the render mode and the user id.
namespace VideoSdk
{
    public sealed class Canvas
    {
        internal Canvas(object view, int renderMode, int uid)
        {
            View = view;
            RenderMode = renderMode;
            Uid = uid;
        }

        // The managed object of the view (the SurfaceView the app made), null for none.
        public object View { get; }

        public int RenderMode { get; }

        public int Uid { get; }
    }
}
