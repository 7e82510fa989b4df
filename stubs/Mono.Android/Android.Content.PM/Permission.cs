// Stand-in for PackageManager.PERMISSION_GRANTED / PERMISSION_DENIED.
namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }
}
