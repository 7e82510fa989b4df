/*
 * Receives RtcEngine callbacks for the camera, audio and connection test screens. Each constructor
 * stores only its own screen, so the other two fields stay null. Last-mile quality and probe
 * results reach the connection test screen only when the handler was built with it. The base
 * handler always runs as well.
 */
using JalraLia.Xamarin.Android;
using JalraLia.Xamarin.Android.Video;
namespace PrineTra.Droid
{
    public class JalraLiaTestHandler : IRtcEngineEventHandler
    {
        private VideoChamadaTestarVideoActivity _context;
        private VideoChamadaTestarAudioActivity _context2;
        private VideoChamadaTestarConexaoActivity _context3;
        public JalraLiaTestHandler(VideoChamadaTestarVideoActivity activity)
        {
            _context = activity;
        }
        public JalraLiaTestHandler(VideoChamadaTestarAudioActivity activity)
        {
            _context2 = activity;
        }
        public JalraLiaTestHandler(VideoChamadaTestarConexaoActivity activity)
        {
            _context3 = activity;
        }
        #region Overrides

        public override void OnLastmileQuality(int quality)
        {
            _context3?.OnLastmileQuality(quality);

            base.OnLastmileQuality(quality);
        }

        public override void OnLastmileProbeResult(LastmileProbeResult result)
        {
            _context3?.OnLastmileProbeResult(result);

            base.OnLastmileProbeResult(result);
        }

        #endregion
    }
}
