// Stand-in for Xamarin.Essentials.Permissions: each permission maps to the platform's runtime permissions,
// checked through the app's context (the Device grants them all).
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;

namespace Xamarin.Essentials
{
    public static partial class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().CheckStatusAsync();
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().RequestAsync();
        }

        public abstract class BasePermission
        {
            protected abstract string[] RequiredPermissions { get; }

            public Task<PermissionStatus> CheckStatusAsync()
            {
                var context = Application.Context;
                var granted = RequiredPermissions.All(p => context.CheckSelfPermission(p) == Permission.Granted);
                return Task.FromResult(granted ? PermissionStatus.Granted : PermissionStatus.Denied);
            }

            // Granted permissions need no request; the Device grants every one.
            public Task<PermissionStatus> RequestAsync()
            {
                return CheckStatusAsync();
            }
        }

        public class Camera : BasePermission
        {
            protected override string[] RequiredPermissions => new[] { global::Android.Manifest.Permission.Camera };
        }

        public class Microphone : BasePermission
        {
            protected override string[] RequiredPermissions => new[] { global::Android.Manifest.Permission.RecordAudio };
        }

        public class StorageRead : BasePermission
        {
            protected override string[] RequiredPermissions => new[] { global::Android.Manifest.Permission.ReadExternalStorage };
        }
    }
}
