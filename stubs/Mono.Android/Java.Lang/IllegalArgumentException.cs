// Stand-in for java.lang.IllegalArgumentException.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class IllegalArgumentException : RuntimeException
    {
        /// <summary>
        /// No [Register] or own JniPeerMembers here, unlike Mono.Android's class.
        /// </summary>
        public IllegalArgumentException()
        {
        }

        public IllegalArgumentException(string message) : base(message)
        {
        }

        protected IllegalArgumentException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
