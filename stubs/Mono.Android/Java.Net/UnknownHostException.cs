// Stand-in for java.net.UnknownHostException.
using System;
using Android.Runtime;

namespace Java.Net
{
    public partial class UnknownHostException : Java.IO.IOException
    {
        /// <summary>
        /// No [Register] or own JniPeerMembers here, unlike Mono.Android's class.
        /// </summary>
        public UnknownHostException()
        {
        }

        public UnknownHostException(string message) : base(message)
        {
        }

        protected UnknownHostException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
