// Stand-in for android.view.TextureView: a view the video SDK can render into (shown as an empty view).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public partial class TextureView : View
    {
        public TextureView(Context context) : base(context)
        {
        }

        public TextureView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected TextureView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
