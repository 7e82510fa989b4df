// Stand-in for android.graphics.Typeface: a font and style, kept as given.
namespace Android.Graphics
{
    public partial class Typeface : Java.Lang.Object
    {
        internal Typeface(TypefaceStyle style)
        {
            Style = style;
        }

        public TypefaceStyle Style { get; }
    }
}
