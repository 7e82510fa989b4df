/*
 * An exception type whose only added data is a settable Token string.
 */
using System;

namespace PrineTra.APIs
{
    public class AttachmentUploadCancelException : Exception
    {
        public string Token { get; set; }
    }
}
