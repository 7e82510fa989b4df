// Stand-in for the system side that runs the app (android.app.ActivityThread with the activity manager
// behind it): creates the Application, resolves intents to the app's activities and services, keeps the
// back stack and drives every lifecycle on the Device's UI thread, keeps the windows (dialogs),
// notifications and the intents no activity of the app handles ("outside" intents), for the Device to show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public static partial class ActivityThread
    {
        // An intent that no activity of the app handles: shown on the Device; when it was started for a
        // result, it waits for the Device's `result OK|CANCEL [URI]`.
        public sealed class OutsideIntent
        {
            internal OutsideIntent(Intent intent, Activity resultTo, int requestCode, Fragment fragment)
            {
                Intent = intent;
                ResultTo = resultTo;
                RequestCode = requestCode;
                Fragment = fragment;
            }

            internal Fragment Fragment { get; }

            public Intent Intent { get; }

            public Activity ResultTo { get; }

            public int RequestCode { get; }

            public bool WaitsForResult => ResultTo != null;
        }

        private static readonly List<Activity> stack = new List<Activity>();
        private static readonly List<OutsideIntent> outside = new List<OutsideIntent>();
        private static readonly List<Dialog> dialogs = new List<Dialog>();
        private static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        private static readonly Dictionary<Type, HashSet<Type>> started = new Dictionary<Type, HashSet<Type>>();
        private static readonly List<(IServiceConnection Connection, Type Service, Intent Intent)> bindings = new List<(IServiceConnection, Type, Intent)>();
        private static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>();
        private static int startId;

        public static Application Application { get; private set; }

        // The back stack, bottom first.
        public static IReadOnlyList<Activity> Activities
        {
            get
            {
                lock (stack)
                    return stack.ToArray();
            }
        }

        public static Activity TopActivity
        {
            get
            {
                lock (stack)
                    return stack.LastOrDefault();
            }
        }

        // Dialogs on screen, in the order they were shown (the last one on top).
        public static IReadOnlyList<Dialog> Dialogs
        {
            get
            {
                lock (dialogs)
                    return dialogs.ToArray();
            }
        }

        public static IReadOnlyList<OutsideIntent> OutsideIntents
        {
            get
            {
                lock (outside)
                    return outside.ToArray();
            }
        }

        private static IEnumerable<Type> AppTypes
        {
            get
            {
                var app = PackageHost.AppAssembly;
                if (app == null)
                    return Enumerable.Empty<Type>();
                try
                {
                    return app.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    return e.Types.Where(t => t != null);
                }
            }
        }

        // The Java name the platform knows a component by: [Service(Name)] when given, else the managed name.
        public static string JavaName(Type type)
        {
            if (type == null)
                return null;
            return type.GetCustomAttribute<ServiceAttribute>()?.Name ?? type.FullName;
        }

        // The label of an activity: [Activity(Label)], else the app's (the manifest's application label).
        public static string LabelOf(Type type)
        {
            var label = type.GetCustomAttribute<ActivityAttribute>()?.Label;
            if (label != null)
                return Android.Content.Res.ResourceTable.ResolveValue(label);
            var packages = Application?.PackageManager;
            return packages?.GetApplicationInfo(Application.PackageName, 0).LoadLabel(packages);
        }

        internal static void Post(Action work)
        {
            Looper.MainLooper.Post(work);
        }

        // Creates the app's [Application] class (through its (IntPtr, JniHandleOwnership) ctor) and calls
        // OnCreate; on the UI thread.
        public static Application StartApplication()
        {
            SharedPreferencesImpl.Reset();
            var type = AppTypes.FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t));
            Application app;
            if (type == null)
                app = new Application();
            else
            {
                var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
                app = ctor != null
                    ? (Application)ctor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer })
                    : (Application)Activator.CreateInstance(type, true);
            }
            app.Attach(new ContextImpl(app));
            Application = app;
            app.OnCreate();
            return app;
        }

        // The [Activity(MainLauncher = true)] activity.
        public static Type LauncherActivity => AppTypes.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

        public static void StartLauncherActivity()
        {
            var intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
            intent.SetComponent(new ComponentName(Application, LauncherActivity));
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(Application, intent, -1, null);
        }

        // The app's activity that takes the intent: its component, or the first whose [IntentFilter]
        // matches the action, categories and data; null when none does.
        public static Type ResolveActivity(Intent intent)
        {
            var component = intent.Component;
            if (component != null)
                return component.Type ?? AppTypes.FirstOrDefault(t => JavaName(t) == component.ClassName && typeof(Activity).IsAssignableFrom(t));
            return AppTypes.Where(t => typeof(Activity).IsAssignableFrom(t))
                .FirstOrDefault(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f => Matches(f, intent)));
        }

        private static bool Matches(IntentFilterAttribute filter, Intent intent)
        {
            if (intent.Action == null || filter.Actions == null || !filter.Actions.Contains(intent.Action))
                return false;
            var categories = filter.Categories ?? new string[0];
            if (!categories.Contains(Intent.CategoryDefault))
                return false;
            if (intent.Categories != null && intent.Categories.Any(c => !categories.Contains(c)))
                return false;
            var data = intent.Data;
            if (filter.DataScheme == null)
                return data == null;
            // The scheme is compared ignoring case here, while Android's IntentFilter matches
            // schemes case-sensitively.
            if (data == null || !string.Equals(data.Scheme, filter.DataScheme, StringComparison.OrdinalIgnoreCase))
                return false;
            // The host is also compared ignoring case here, while Android matches hosts
            // case-sensitively.
            if (filter.DataHost != null && !string.Equals(data.Host, filter.DataHost, StringComparison.OrdinalIgnoreCase))
                return false;
            var path = data.Path ?? "";
            if (filter.DataPath != null && path != filter.DataPath)
                return false;
            if (filter.DataPathPrefix != null && !path.StartsWith(filter.DataPathPrefix, StringComparison.Ordinal))
                return false;
            return true;
        }

        // StartActivity/StartActivityForResult: the launch runs on the UI thread after the caller's current work.
        internal static void StartActivity(Context from, Intent intent, int requestCode, Activity resultTo, Fragment resultFragment = null)
        {
            var type = ResolveActivity(intent);
            if (type == null)
            {
                lock (outside)
                    outside.Add(new OutsideIntent(intent, resultTo, requestCode, resultFragment));
                return;
            }
            Post(() => Launch(type, new Intent(intent), resultTo, requestCode, resultFragment));
        }

        private static void Launch(Type type, Intent intent, Activity resultTo, int requestCode, Fragment resultFragment)
        {
            var flags = intent.Flags;
            var toDestroy = new List<Activity>();
            var prev = TopActivity;
            if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0)
            {
                toDestroy.AddRange(Activities);
                lock (stack)
                    stack.Clear();
            }
            else if ((flags & ActivityFlags.ClearTop) != 0)
            {
                var existing = Activities.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
                if (existing != null)
                {
                    var above = Activities.SkipWhile(a => a != existing).Skip(1).ToList();
                    lock (stack)
                        stack.RemoveAll(a => above.Contains(a));
                    toDestroy.AddRange(above);
                    if ((flags & ActivityFlags.SingleTop) != 0)
                    {
                        foreach (var a in toDestroy.AsEnumerable().Reverse())
                            Destroy(a);
                        existing.PerformNewIntent(intent);
                        BringToFront(existing);
                        return;
                    }
                    lock (stack)
                        stack.Remove(existing);
                    toDestroy.Add(existing);
                }
            }
            else if ((flags & ActivityFlags.SingleTop) != 0 && prev != null && prev.GetType() == type && !prev.IsFinishing)
            {
                prev.PerformNewIntent(intent);
                return;
            }

            if (prev != null && prev.State == Activity.LifeState.Resumed)
                prev.PerformPause();

            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Attach(new ContextImpl(activity));
            activity.Application = Application;
            activity.Intent = intent;
            activity.ResultTo = resultTo;
            activity.RequestCode = requestCode;
            activity.ResultFragment = resultFragment;
            lock (stack)
                stack.Add(activity);
            activity.PerformCreate(null);
            if (activity.IsFinishing)
            {
                // Finished in OnCreate: it never starts; the finish queued by Finish() removes it.
            }
            else
            {
                activity.PerformStart();
                activity.PerformResume();
            }
            if (prev != null && prev != activity && !toDestroy.Contains(prev) && prev.State == Activity.LifeState.Paused)
                prev.PerformStop();
            foreach (var a in toDestroy.AsEnumerable().Reverse())
                Destroy(a);
        }

        // The activity that is left on top again comes back to the foreground.
        private static void BringToFront(Activity activity)
        {
            if (activity.State == Activity.LifeState.Stopped)
                activity.PerformRestart();
            if (activity.State != Activity.LifeState.Resumed)
                activity.PerformResume();
        }

        private static void Destroy(Activity activity)
        {
            if (activity.State == Activity.LifeState.Resumed)
                activity.PerformPause();
            if (activity.State == Activity.LifeState.Paused || activity.State == Activity.LifeState.Started)
                activity.PerformStop();
            if (activity.State != Activity.LifeState.Destroyed)
                activity.PerformDestroy();
            foreach (var d in Dialogs.Where(d => d.OwnerActivity == activity))
                RemoveDialog(d);
        }

        // Finish(): the activity leaves the stack on the UI thread after the current work; its result goes to
        // the activity that started it for one.
        internal static void Finish(Activity activity)
        {
            activity.IsFinishing = true;
            Post(() => FinishNow(activity));
        }

        private static void FinishNow(Activity activity)
        {
            bool wasTop;
            lock (stack)
            {
                if (!stack.Contains(activity))
                    return;
                wasTop = stack.LastOrDefault() == activity;
            }
            if (activity.State == Activity.LifeState.Resumed)
                activity.PerformPause();
            lock (stack)
                stack.Remove(activity);
            var caller = activity.ResultTo;
            if (caller != null && !caller.IsDestroyed)
                caller.PendingResults.Add((activity.RequestCode, activity.ResultCode, activity.ResultData, activity.ResultFragment));
            var top = TopActivity;
            if (wasTop && top != null)
                BringToFront(top);
            Destroy(activity);
        }

        // The Device's `result OK|CANCEL [URI]`: answers the latest outside intent that waits for a result.
        public static bool AnswerOutside(bool ok, Android.Net.Uri data)
        {
            OutsideIntent pending;
            lock (outside)
            {
                pending = outside.LastOrDefault(o => o.WaitsForResult);
                if (pending == null)
                    return false;
                outside.Remove(pending);
            }
            Post(() =>
            {
                var caller = pending.ResultTo;
                if (caller.IsDestroyed)
                    return;
                Intent result = null;
                if (data != null)
                {
                    // A capture intent names where the outside app writes (MediaStore.EXTRA_OUTPUT): the file
                    // the Device answers with is put there, as the camera app would write it.
                    if (ok && pending.Intent.Extras?.Get(Android.Provider.MediaStore.ExtraOutput) is Android.Net.Uri output)
                    {
                        var target = ContentResolver.LocalPath(output);
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(target)));
                        System.IO.File.Copy(ContentResolver.LocalPath(data), target, true);
                    }
                    result = new Intent().SetData(data);
                }
                caller.PendingResults.Add((pending.RequestCode, ok ? Result.Ok : Result.Canceled, result, pending.Fragment));
                if (caller.State == Activity.LifeState.Resumed)
                {
                    caller.PerformPause();
                    caller.PerformResume();
                }
            });
            return true;
        }

        // The outside intents the Device has shown and that wait for nothing are gone from the screen.
        public static void ClearShownOutside()
        {
            lock (outside)
                outside.RemoveAll(o => !o.WaitsForResult);
        }

        internal static void AddDialog(Dialog dialog)
        {
            lock (dialogs)
            {
                dialogs.Remove(dialog);
                dialogs.Add(dialog);
            }
        }

        internal static void RemoveDialog(Dialog dialog)
        {
            lock (dialogs)
                dialogs.Remove(dialog);
        }

        // The Device's back key: the top dialog is cancelled, else the top activity gets the key.
        public static void Back()
        {
            var dialog = Dialogs.LastOrDefault(d => d.OwnerActivity == null || d.OwnerActivity == TopActivity);
            if (dialog != null)
            {
                if (dialog.Cancelable)
                    dialog.Cancel();
                return;
            }
            var top = TopActivity;
            if (top == null)
                return;
            top.BackTracking = false;
            var handled = top.OnKeyDown(Android.Views.Keycode.Back, new Android.Views.KeyEvent(Android.Views.KeyEventActions.Down, Android.Views.Keycode.Back));
            if (handled && top.BackTracking)
                top.OnBackPressed();
        }

        internal static Java.Lang.Object GetSystemService(Context context, string name)
        {
            lock (systemServices)
            {
                if (systemServices.TryGetValue(name, out var service))
                    return service;
                switch (name)
                {
                    case Context.NotificationService: service = new NotificationManager(); break;
                    case Context.PowerService: service = new PowerManager(); break;
                    case Context.WindowService: service = new Android.Views.WindowManager(); break;
                    case Context.AudioService: service = new Android.Media.AudioManager(); break;
                    case Context.SensorService: service = new Android.Hardware.SensorManager(); break;
                    case Context.ConnectivityService: service = new Android.Net.ConnectivityManager(); break;
                    case Context.ClipboardService: service = new ClipboardManager(); break;
                    case Context.TelephonyService: service = new Android.Telephony.TelephonyManager(); break;
                    case Context.InputMethodService: service = new Android.Views.InputMethods.InputMethodManager(); break;
                    case Context.LayoutInflaterService: return Android.Views.LayoutInflater.From(context);
                    default: return null;
                }
                systemServices[name] = service;
                return service;
            }
        }

        // Services: created on first start or bind, OnStartCommand for each start, OnBind for the first binding;
        // destroyed when neither started nor bound.
        private static Service GetOrCreateService(Type type)
        {
            if (services.TryGetValue(type, out var service))
                return service;
            service = (Service)Activator.CreateInstance(type, true);
            service.Attach(new ContextImpl(service));
            service.Application = Application;
            services[type] = service;
            service.OnCreate();
            return service;
        }

        // The app's service an intent names: its component, or the first whose [IntentFilter] has the action.
        public static Type ResolveService(Intent intent)
        {
            var component = intent.Component;
            if (component != null)
                return component.Type ?? AppTypes.FirstOrDefault(t => JavaName(t) == component.ClassName && typeof(Service).IsAssignableFrom(t));
            return AppTypes.Where(t => typeof(Service).IsAssignableFrom(t) && !t.IsAbstract)
                .FirstOrDefault(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions != null && f.Actions.Contains(intent.Action)));
        }

        internal static ComponentName StartService(Context from, Intent intent)
        {
            var type = ResolveService(intent);
            if (type == null)
                return null;
            Post(() =>
            {
                var service = GetOrCreateService(type);
                service.IsStarted = true;
                // startId counts across all services here. Android numbers the starts of each
                // service separately.
                service.OnStartCommand(intent, 0, ++startId);
            });
            // This returns the intent's own component, so it is null for a service found through
            // an intent filter. Android returns the started service's component, and for apps
            // targeting 5.0 or later it rejects implicit service intents with an exception.
            return intent.Component;
        }

        internal static bool StopService(Intent intent)
        {
            var type = ResolveService(intent);
            if (type == null || !services.ContainsKey(type))
                return false;
            Post(() => StopSelf(type));
            return true;
        }

        internal static void StopSelf(Type type)
        {
            if (!services.TryGetValue(type, out var service))
                return;
            service.IsStarted = false;
            // Any recorded binding keeps the service alive here. On Android, only bindings made
            // with BIND_AUTO_CREATE keep a stopped service from being destroyed.
            if (!bindings.Any(b => b.Service == type))
            {
                services.Remove(type);
                service.OnDestroy();
            }
        }

        internal static bool BindService(Context from, Intent intent, IServiceConnection connection, Bind flags)
        {
            var type = ResolveService(intent);
            if (type == null)
                return false;
            Post(() =>
            {
                // Without Bind.AutoCreate and with no running service, the binding is dropped here
                // and never recorded. Android keeps it and connects the client once the service is
                // started.
                if (!services.ContainsKey(type) && (flags & Bind.AutoCreate) == 0)
                    return;
                var service = GetOrCreateService(type);
                bindings.Add((connection, type, intent));
                // One binder serves every intent here. Android calls onBind once per distinct
                // intent, as compared by Intent.filterEquals, and reuses a binder only for equal
                // intents.
                service.Binder ??= service.OnBind(intent);
                if (service.Binder != null)
                    connection.OnServiceConnected(intent.Component, service.Binder);
            });
            return true;
        }

        internal static void UnbindService(IServiceConnection connection)
        {
            Post(() =>
            {
                var binding = bindings.FirstOrDefault(b => b.Connection == connection);
                // An unknown connection is silently ignored here. Android's unbindService throws
                // IllegalArgumentException for a connection that was never bound.
                if (binding.Connection == null)
                    return;
                bindings.Remove(binding);
                if (bindings.Any(b => b.Service == binding.Service) || !services.TryGetValue(binding.Service, out var service))
                    return;
                service.OnUnbind(binding.Intent);
                service.Binder = null;
                if (!service.IsStarted)
                {
                    services.Remove(binding.Service);
                    service.OnDestroy();
                }
            });
        }

        // The Device's stop: every activity is destroyed (top first), services are destroyed, windows are gone.
        public static void Shutdown()
        {
            foreach (var a in Activities.Reverse())
            {
                lock (stack)
                    stack.Remove(a);
                Destroy(a);
            }
            foreach (var s in services.Values.ToList())
                s.OnDestroy();
            services.Clear();
            bindings.Clear();
            lock (dialogs)
                dialogs.Clear();
            lock (outside)
                outside.Clear();
            lock (systemServices)
                systemServices.Clear();
            NotificationManager.CancelEverything();
            Android.Views.ScreenText.OpenPopup = null;
            Android.Views.ScreenText.TakeToasts();
            AndroidEnvironment.Reset();
            Application = null;
        }
    }
}
