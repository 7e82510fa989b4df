// Stand-in for the platform's context implementation (android.app.ContextImpl): the base context the
// system attaches to the app's Application, activities and services.
using System;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.App
{
    internal sealed class ContextImpl : Context
    {
        private static readonly PackageManager Packages = new PackageManager();
        private static readonly AssetManager AppAssets = new AssetManager();

        private readonly Context outer;
        private ContentResolver contentResolver;

        public ContextImpl(Context outer)
        {
            this.outer = outer;
        }

        private static string DataDir => PackageHost.DataDirectory ?? Path.Combine(Directory.GetCurrentDirectory(), ".device-data");

        private static Java.IO.File Dir(string name)
        {
            var dir = Path.Combine(DataDir, name);
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public override string PackageName => PackageManager.AppPackageName;

        public override PackageManager PackageManager => Packages;

        public override Resources Resources => Resources.System;

        public override AssetManager Assets => AppAssets;

        public override Context ApplicationContext => (Context)ActivityThread.Application ?? outer;

        public override ContentResolver ContentResolver => contentResolver ??= new ContentResolver(outer);

        public override Java.IO.File FilesDir => Dir("files");

        public override Java.IO.File CacheDir => Dir("cache");

        public override Looper MainLooper => Looper.MainLooper;

        public override Java.Lang.Object GetSystemService(string name) => ActivityThread.GetSystemService(outer, name);

        public override void StartActivity(Intent intent) => ActivityThread.StartActivity(outer, intent, -1, null);

        public override ComponentName StartService(Intent service) => ActivityThread.StartService(outer, service);

        public override bool StopService(Intent service) => ActivityThread.StopService(service);

        public override bool BindService(Intent service, IServiceConnection conn, Bind flags) => ActivityThread.BindService(outer, service, conn, flags);

        public override void UnbindService(IServiceConnection conn) => ActivityThread.UnbindService(conn);

        /// <summary>
        /// The mode is ignored in this stub; on Android, world-readable or world-writable modes
        /// throw a SecurityException on recent versions.
        /// </summary>
        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferencesImpl.Get(DataDir, name);

        // Runtime permissions: the Device grants them all.
        public override Permission CheckSelfPermission(string permission) => Permission.Granted;
    }
}
