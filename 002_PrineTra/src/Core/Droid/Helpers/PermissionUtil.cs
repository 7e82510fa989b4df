/*
 * Reports a permission request as successful only when at least one result came back and every
 * result is Granted.
 */
using Android.Content.PM;
using Permission = Android.Content.PM.Permission;

namespace Core.Droid.Helpers
{
    public abstract class PermissionUtil
    {
        public static bool VerifyPermissions(Permission[] grantResults)
        {
            // An empty result array counts as a failure.
            if (grantResults.Length < 1) return false;

            foreach (var result in grantResults)
            {
                if (result != Permission.Granted)
                    return false;

            }

            return true;
        }
    }
}
