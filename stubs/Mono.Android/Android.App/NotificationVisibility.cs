// Stand-in for Notification.VISIBILITY_*.
namespace Android.App
{
    public enum NotificationVisibility
    {
        Secret = -1,
        Private = 0,
        Public = 1,
    }
}
