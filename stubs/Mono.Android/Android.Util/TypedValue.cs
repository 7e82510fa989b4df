// Stand-in for android.util.TypedValue: converts a dimension in some unit to pixels of the display.
namespace Android.Util
{
    public partial class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Px:
                    return value;
                case ComplexUnitType.Dip:
                    return value * metrics.Density;
                case ComplexUnitType.Sp:
                    return value * metrics.ScaledDensity;
            }
            return 0;
        }
    }
}
