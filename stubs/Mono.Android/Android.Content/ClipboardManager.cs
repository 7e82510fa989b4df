// Stand-in for android.content.ClipboardManager: the Device's one clipboard.
using System;
using Android.Runtime;

namespace Android.Content
{
    public partial class ClipboardManager : Java.Lang.Object
    {
        internal ClipboardManager()
        {
        }

        protected ClipboardManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ClipData PrimaryClip { get; set; }
    }
}
