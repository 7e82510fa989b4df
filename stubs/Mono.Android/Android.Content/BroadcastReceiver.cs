// Stand-in for android.content.BroadcastReceiver: receives broadcast intents in OnReceive.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }
}
