// Stand-in for the support library's NotificationCompat (the app names the namespace in an alias; nothing
// of it is called).
using Android.Runtime;

namespace Android.Support.V4.App
{
    public partial class NotificationCompat : Java.Lang.Object
    {
        private NotificationCompat()
        {
        }
    }
}
