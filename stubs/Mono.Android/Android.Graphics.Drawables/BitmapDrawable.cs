// Stand-in for android.graphics.drawable.BitmapDrawable: a drawable holding a bitmap.
using Android.Content.Res;
using Android.Graphics;

namespace Android.Graphics.Drawables
{
    public partial class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public BitmapDrawable(Resources res, Bitmap bitmap)
        {
            // Ignores res, whose density Android would apply.
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }
    }
}
