// Stand-in for android.os.Binder: a local binder (same process), as a bound service returns from OnBind.
using System;
using Android.Runtime;

namespace Android.OS
{
    public partial class Binder : Java.Lang.Object, IBinder
    {
        public Binder()
        {
        }

        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
