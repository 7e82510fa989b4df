// Stand-in for the orientation values of android.content.res.Configuration.
namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }
}
