// Stand-in for android.widget.CompoundButton: a button with a checked state; a tap toggles it, and a
// change of state raises CheckedChange.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    public abstract partial class CompoundButton : Button
    {
        private bool isChecked;
        private bool broadcasting;

        protected CompoundButton(Context context) : base(context)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                // A listener that sets the state again does not hear of it twice.
                if (broadcasting)
                    return;
                broadcasting = true;
                try
                {
                    CheckedChange?.Invoke(this, new CheckedChangeEventArgs(isChecked));
                }
                finally
                {
                    broadcasting = false;
                }
            }
        }

        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        internal override void ApplyXmlAttributes(IAttributeSet attrs)
        {
            base.ApplyXmlAttributes(attrs);
            // Only the checked attribute is read here; the button drawable and tint the platform
            // also takes from XML are ignored, and the field is set directly, so no CheckedChange
            // is raised.
            isChecked = attrs.GetAttributeBooleanValue(Android.Content.Res.Dimension.AndroidNs, "checked", isChecked);
        }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }
}
