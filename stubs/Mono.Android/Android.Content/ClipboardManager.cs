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

        private ClipData primaryClip;

        // As the system does on a copy, a short confirmation shows what was copied.
        public ClipData PrimaryClip
        {
            get => primaryClip;
            set
            {
                primaryClip = value;
                Android.Views.ScreenText.AddToast("Copiado: " + value?.Text);
            }
        }
    }
}
