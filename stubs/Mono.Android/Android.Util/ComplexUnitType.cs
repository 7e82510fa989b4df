// Stand-in for the dimension units of android.util.TypedValue.
namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }
}
