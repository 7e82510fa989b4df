// Stand-in for android.content.ContextWrapper: a context that hands every call to its base context.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public partial class ContextWrapper : Context
    {
        public ContextWrapper(Context @base)
        {
            BaseContext = @base;
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context BaseContext { get; private set; }

        protected virtual void AttachBaseContext(Context @base)
        {
            // Android throws IllegalStateException when a base context is already set; this stub
            // replaces it on every call.
            BaseContext = @base;
        }

        // The system attaches a context to the app's Application, Activity and Service objects it creates.
        internal void Attach(Context @base)
        {
            AttachBaseContext(@base);
        }

        public override string PackageName => BaseContext.PackageName;

        public override PackageManager PackageManager => BaseContext.PackageManager;

        public override Resources Resources => BaseContext.Resources;

        public override AssetManager Assets => BaseContext.Assets;

        public override Context ApplicationContext => BaseContext.ApplicationContext;

        public override ContentResolver ContentResolver => BaseContext.ContentResolver;

        public override Java.IO.File FilesDir => BaseContext.FilesDir;

        public override Java.IO.File CacheDir => BaseContext.CacheDir;

        public override Looper MainLooper => BaseContext.MainLooper;

        public override Java.Lang.Object GetSystemService(string name) => BaseContext.GetSystemService(name);

        public override void StartActivity(Intent intent) => BaseContext.StartActivity(intent);

        public override ComponentName StartService(Intent service) => BaseContext.StartService(service);

        public override bool StopService(Intent service) => BaseContext.StopService(service);

        public override bool BindService(Intent service, IServiceConnection conn, Bind flags) => BaseContext.BindService(service, conn, flags);

        public override void UnbindService(IServiceConnection conn) => BaseContext.UnbindService(conn);

        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => BaseContext.GetSharedPreferences(name, mode);

        public override Permission CheckSelfPermission(string permission) => BaseContext.CheckSelfPermission(permission);
    }
}
