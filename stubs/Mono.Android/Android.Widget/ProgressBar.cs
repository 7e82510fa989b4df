// Stand-in for android.widget.ProgressBar: keeps its progress (held within 0..Max) and whether it is
// indeterminate (a turning wheel showing no amount).
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class ProgressBar : View
    {
        private int progress;
        private int max = 100;

        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // A plain progress bar is the turning (indeterminate) kind; the horizontal style and seek bars show an amount.
        public bool Indeterminate { get; set; } = true;

        public virtual int Max
        {
            get => max;
            set
            {
                max = Math.Max(0, value);
                if (progress > max)
                    Progress = max;
            }
        }

        public virtual int Progress
        {
            get => progress;
            set => SetProgressFrom(value, false);
        }

        internal void SetProgressFrom(int value, bool fromUser)
        {
            // The platform ignores progress changes while indeterminate; this stub stores them
            // regardless.
            value = Math.Max(0, Math.Min(max, value));
            if (value == progress)
                return;
            progress = value;
            OnProgressRefresh(fromUser);
        }

        internal virtual void OnProgressRefresh(bool fromUser)
        {
        }

        internal override void ApplyXmlAttributes(IAttributeSet attrs)
        {
            base.ApplyXmlAttributes(attrs);
            max = attrs.GetAttributeIntValue(Dimension.AndroidNs, "max", max);
            progress = Math.Min(max, attrs.GetAttributeIntValue(Dimension.AndroidNs, "progress", progress));
            if ((attrs.GetAttributeValue(null, "style") ?? "").Contains("Horizontal"))
                Indeterminate = false;
            Indeterminate = attrs.GetAttributeBooleanValue(Dimension.AndroidNs, "indeterminate", Indeterminate);
        }
    }
}
