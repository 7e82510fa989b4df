// Stand-in for androidx.core.app.ActivityCompat: runtime permission requests go to the activity (granted at
// once on the Device).
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;

namespace AndroidX.Core.App
{
    public partial class ActivityCompat : AndroidX.Core.Content.ContextCompat
    {
        protected ActivityCompat()
        {
        }

        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            activity.RequestPermissions(permissions, requestCode);
        }

        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission)
        {
            return activity.ShouldShowRequestPermissionRationale(permission);
        }

        public partial interface IOnRequestPermissionsResultCallback : IJavaObject
        {
            void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults);
        }
    }
}
