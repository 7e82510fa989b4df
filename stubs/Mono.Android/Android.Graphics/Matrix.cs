// Stand-in for android.graphics.Matrix: keeps the rotation it was given (what turning a bitmap needs).
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Matrix : Java.Lang.Object
    {
        public Matrix()
        {
        }

        protected Matrix(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal float Rotation { get; private set; }

        public bool PostRotate(float degrees)
        {
            Rotation += degrees;
            return true;
        }
    }
}
