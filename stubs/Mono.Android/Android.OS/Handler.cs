// Stand-in for android.os.Handler: posts work to a looper's queue (the Device's UI thread).
using System;
using Android.Runtime;

namespace Android.OS
{
    public partial class Handler : Java.Lang.Object
    {
        /// <summary>
        /// Off the UI thread this falls back to the main looper; Android throws instead.
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            Looper = looper;
        }

        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            Looper.Post(action, 0, this);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Post(action, delayMillis, this);
            return true;
        }
    }
}
