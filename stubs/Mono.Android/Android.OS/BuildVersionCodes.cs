// Stand-in for android.os.Build.VERSION_CODES as Xamarin binds it (an enum of API levels).
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Base = 1,
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29,
        R = 30,
        S = 31,
        Tiramisu = 33,
    }
}
