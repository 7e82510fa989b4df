/*
 * A list cell that shows an exercise's thumbnail and name. Each constructor calls Initialize,
 * which binds the layout fields and attaches an AsyncImageLoader with a bundled default picture to
 * the image. Setting Value refreshes the thumbnail URL and the label. OnMeasure keeps the cell
 * square.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Ralnevex.UI;
using PrineTra;
using PrineTra.Droid;

namespace Core.Droid.Views
{
    public class ExerciceCellView : RelativeLayout, ICustomView<Exercice>
    {
        AsyncImageLoader loader;

        [FromLayout]
        ImageView ivThumb;
        [FromLayout]
        TextView tvLabel;

        Exercice _exercise;
        public Exercice Value
        {
            get { return _exercise; }
            set
            {
                // Setting the same exercise again skips the reload.
                if (_exercise != value)
                {
                    _exercise = value;
                    this.AdjustInfo();
                }
            }
        }

        public ExerciceCellView(Context context)
            : base(context)
        {
            Initialize();
        }

        public ExerciceCellView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public ExerciceCellView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();

        }
        private void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, this.Context);

            // Created after AutoLayout so that ivThumb is already bound.
            loader = new AsyncImageLoader(this.ivThumb);
            loader.DefaultImage = BitmapFactory.DecodeResource(this.Context.Resources, Resource.Drawable.icon_001_01_pc_12842);
        }

        private void AdjustInfo()
        {
            loader.ImageUrl = _exercise.ThumbUrl;
            tvLabel.Text = _exercise.Name;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The width spec is used for both dimensions, so the height follows the width: a cell
            // 300 pixels wide is 300 pixels tall.
            base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
            this.SetMeasuredDimension(widthMeasureSpec, widthMeasureSpec);
        }
    }
}
