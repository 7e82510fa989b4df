/*
 * Callback that receives the token string once an attachment upload completes.
 */
using Ralnevex.Network;

namespace PrineTra.APIs
{
    public interface AttachmentListener
    {
        void AttachmentUploadCompleted(string token);
    }
}
