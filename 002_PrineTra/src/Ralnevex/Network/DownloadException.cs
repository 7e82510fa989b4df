/*
 * Wraps a failed DownloadResponse so it can be thrown. The response's Error becomes the inner
 * exception, and its message becomes Message.
 */
using System;

namespace Ralnevex.Network
{
    public class DownloadException: Exception
    {
        public DownloadResponse Response { get; private set; }

        /// <summary>
        /// The base constructor reads response.Error, so response must not be null.
        /// </summary>
        public DownloadException(DownloadResponse response) : base("Could not perform download. See inner exception for more details.", response.Error)
        {
            this.Response = response;
        }

        public override string Message
        {
            get
            {
                if (this.Response != null && this.Response.Error != null)
                    return this.Response.Error.Message;
                return base.Message;
            }
        }
    }
}
