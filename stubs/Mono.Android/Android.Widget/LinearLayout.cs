// Stand-in for android.widget.LinearLayout: a view group putting its children in a row or a column.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        internal override void ApplyXmlAttributes(IAttributeSet attrs)
        {
            base.ApplyXmlAttributes(attrs);
            // Only orientation is read; gravity, weightSum and the other LinearLayout attributes
            // the platform takes from XML are ignored in this stub.
            if (attrs.GetAttributeValue(Dimension.AndroidNs, "orientation") == "vertical")
                Orientation = Orientation.Vertical;
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return Orientation == Orientation.Horizontal
                ? new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                : new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p)
        {
            return new LayoutParams(p);
        }

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p)
        {
            return p is LayoutParams;
        }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
                Weight = weight;
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams l)
                {
                    Weight = l.Weight;
                    Gravity = l.Gravity;
                }
            }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);

            internal override void ReadFrom(IAttributeSet attrs)
            {
                base.ReadFrom(attrs);
                // Only layout_weight is read; layout_gravity, which the platform's
                // LinearLayout.LayoutParams also takes from XML, stays at -1.
                var weight = attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_weight");
                if (weight != null && float.TryParse(weight, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var w))
                    Weight = w;
            }
        }
    }
}
