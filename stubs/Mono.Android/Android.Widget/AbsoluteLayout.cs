// Stand-in for android.widget.AbsoluteLayout: a view group placing children at given positions (the base of WebView).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AbsoluteLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
