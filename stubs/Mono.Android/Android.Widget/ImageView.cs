// Stand-in for android.widget.ImageView: keeps the drawable it shows (a blank placeholder for resources,
// the bitmap for images) and its scale type.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Drawable Drawable { get; private set; }

        public ScaleType ImageScaleType { get; private set; } = ScaleType.FitCenter;

        public void SetImageResource(int resId)
        {
            Drawable = resId == 0 ? null : Android.Content.Res.Resources.System.GetDrawable(resId);
        }

        public void SetImageDrawable(Drawable drawable)
        {
            Drawable = drawable;
        }

        public void SetImageBitmap(Bitmap bm)
        {
            Drawable = bm == null ? null : new BitmapDrawable(bm);
        }

        // A file or content URI: the image read from its path (nothing when it cannot be read).
        public void SetImageURI(Android.Net.Uri uri)
        {
            var bm = uri?.Path == null ? null : BitmapFactory.DecodeFile(uri.Path);
            Drawable = bm == null ? null : new BitmapDrawable(bm);
        }

        public Color? ColorFilter { get; private set; }

        public bool AdjustViewBounds { get; private set; }

        /// <summary>
        /// Only the colour is recorded; the platform applies it as a filter to the drawable.
        /// </summary>
        public void SetColorFilter(Color color)
        {
            ColorFilter = color;
        }

        /// <summary>
        /// The platform also switches the scale type to FIT_CENTER when this is set to true; this
        /// stub only records the flag.
        /// </summary>
        public void SetAdjustViewBounds(bool adjustViewBounds)
        {
            AdjustViewBounds = adjustViewBounds;
        }

        public void SetScaleType(ScaleType scaleType)
        {
            ImageScaleType = scaleType;
        }

        internal override void ApplyXmlAttributes(IAttributeSet attrs)
        {
            base.ApplyXmlAttributes(attrs);
            var src = attrs.GetAttributeValue(Android.Content.Res.Dimension.AndroidNs, "src");
            if (src != null)
                Drawable = XmlDrawable(src);
        }

        public sealed partial class ScaleType : Java.Lang.Object
        {
            private ScaleType(string name)
            {
                Name = name;
            }

            public string Name { get; }

            /// <summary>
            /// Only two of the platform's eight scale types exist in this stub.
            /// </summary>
            public static ScaleType Center { get; } = new ScaleType("CENTER");

            public static ScaleType FitCenter { get; } = new ScaleType("FIT_CENTER");

            public override string ToString() => Name;
        }
    }
}
