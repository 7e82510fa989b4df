// Stand-in for java.lang.OutOfMemoryError.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class OutOfMemoryError : Throwable
    {
        /// <summary>
        /// Derives straight from Throwable, skipping Java's Error and VirtualMachineError.
        /// </summary>
        public OutOfMemoryError()
        {
        }

        public OutOfMemoryError(string message) : base(message)
        {
        }

        protected OutOfMemoryError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
