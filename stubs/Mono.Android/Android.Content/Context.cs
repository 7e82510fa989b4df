// Stand-in for android.content.Context: the app's handle on the Device (its package, storage, resources,
// system services, and the way to start activities and services).
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string AudioService = "audio";
        public const string ClipboardService = "clipboard";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string PowerService = "power";
        public const string SensorService = "sensor";
        public const string TelephonyService = "phone";
        public const string WindowService = "window";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract string PackageName { get; }

        public abstract PackageManager PackageManager { get; }

        public abstract Resources Resources { get; }

        public abstract AssetManager Assets { get; }

        public abstract Context ApplicationContext { get; }

        public abstract ContentResolver ContentResolver { get; }

        public abstract Java.IO.File FilesDir { get; }

        public abstract Java.IO.File CacheDir { get; }

        public abstract Looper MainLooper { get; }

        public abstract Java.Lang.Object GetSystemService(string name);

        public abstract void StartActivity(Intent intent);

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        public abstract ComponentName StartService(Intent service);

        public abstract bool StopService(Intent service);

        public abstract bool BindService(Intent service, IServiceConnection conn, Bind flags);

        public abstract void UnbindService(IServiceConnection conn);

        public abstract ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode);

        public abstract Permission CheckSelfPermission(string permission);

        public string GetString(int resId)
        {
            return Resources.GetString(resId);
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            return Resources.GetDrawable(id);
        }

        public Android.Graphics.Color GetColor(int id)
        {
            return new Android.Graphics.Color(Resources.GetColor(id));
        }
    }
}
