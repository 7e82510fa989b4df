/*
 * Shows a generic list cell built from the simple_cell layout, which displays a value of type T as
 * text with an indicator image. It implements ICustomView<T> so SimpleCellAdapter can create and
 * fill it. Setting Value updates the title and calls AdjustLayout, an empty hook subclasses can
 * override.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
    [FromLayout(Resource.Layout.simple_cell)]
    public class SimpleCell<T> : RelativeLayout, ICustomView<T>
    {
        [FromLayout]
        TextView lbTitle;
        [FromLayout]
        ImageView ivIndicator;

        T _value;

        public T Value
        {
            get => _value;
            set
            {
                // object.Equals accepts null on either side, so a reference-typed T
                // may be set to null here.
                if (!object.Equals(value, _value))
                {
                    _value = value;
                    // A null value sets the title to null; otherwise the title comes from the
                    // value's ToString. AdjustLayout runs only when the value actually changes.
                    this.lbTitle.Text = value?.ToString();
                    AdjustLayout();
                }
            }
        }

        /// <summary>
        /// Replaces the indicator image; Value does not reset it.
        /// </summary>
        public void ChangeIcon(Drawable drawable)
        {
            ivIndicator.SetImageDrawable(drawable);
        }

        public SimpleCell(Context context) : base(context)
        {
            Initialize();
        }

        public SimpleCell(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public SimpleCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, this.Context);
        }

        protected virtual void AdjustLayout()
        {

        }

    }
}
