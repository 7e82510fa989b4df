// Stand-in for android.widget.Spinner: a drop-down with one chosen item (the first once it has items);
// SetSelection chooses another and ItemSelected is raised.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class Spinner : AdapterView<ISpinnerAdapter>
    {
        public Spinner(Context context) : base(context)
        {
        }

        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected Spinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal override bool SelectsFirstItem => true;

        // The chosen item's view, as the closed spinner shows it.
        public override View SelectedView => SelectedItemPosition >= 0 && SelectedItemPosition < Count ? RawAdapter.GetView(SelectedItemPosition, null, this) : null;
    }
}
