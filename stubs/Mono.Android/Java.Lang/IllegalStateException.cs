// Stand-in for java.lang.IllegalStateException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class IllegalStateException : RuntimeException
    {
        /// <summary>
        /// No [Register] or own JniPeerMembers here, unlike Mono.Android's class.
        /// </summary>
        public IllegalStateException()
        {
        }

        public IllegalStateException(string message) : base(message)
        {
        }

        protected IllegalStateException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
