// Stand-in for android.widget.EditText: a text view the person types into (the Device sets its text).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void SetSelection(int index)
        {
            SetSelectionRange(index, index);
        }

        public void SetSelection(int start, int stop)
        {
            SetSelectionRange(start, stop);
        }

        internal override bool FocusableInTouchModeByDefault => true;
    }
}
