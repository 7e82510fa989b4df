/*
 * Carries progress shared between a download and its handler. The same instance is updated and
 * reported again, and setting ShouldCancelDownload asks the transfer to stop.
 */
using System.Net;

namespace Ralnevex.Network
{
    public class DownloadProgress
    {
        public int TotalDownloaded { get; set; }
        public int TotalSize { get; set; }
        public bool ShouldCancelDownload { get; set; }
        public WebRequest Request { get; set; }
        public WebResponse Response { get; set; }
        public object State { get; set; }

        public DownloadProgress()
        {
            this.ShouldCancelDownload = false;
        }
    }
}
