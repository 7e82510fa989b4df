// Stand-in for ActivityManager.RunningAppProcessInfo.IMPORTANCE_*.
namespace Android.App
{
    public enum Importance
    {
        Foreground = 100,
        Visible = 200,
        Service = 300,
        Background = 400,
        Gone = 1000,
    }
}
