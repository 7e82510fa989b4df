// Stand-in for java.net.MalformedURLException.
using System;
using Android.Runtime;

namespace Java.Net
{
    public partial class MalformedURLException : Java.IO.IOException
    {
        /// <summary>
        /// No [Register] or own JniPeerMembers here, unlike Mono.Android's class.
        /// </summary>
        public MalformedURLException()
        {
        }

        public MalformedURLException(string message) : base(message)
        {
        }

        protected MalformedURLException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
