// Stand-in for android.app.Application: the app's process-wide object, created by the Device before any
// activity; it tells registered lifecycle callbacks about every activity's lifecycle.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
        private readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

        public Application() : base(null)
        {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The application context of the running app.
        public static Context Context => ActivityThread.Application;

        public virtual void OnCreate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            callbacks.Add(callback);
        }

        internal void Dispatch(Action<IActivityLifecycleCallbacks> call)
        {
            foreach (var c in callbacks.ToArray())
                call(c);
        }

        public partial interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);

            void OnActivityStarted(Activity activity);

            void OnActivityResumed(Activity activity);

            void OnActivityPaused(Activity activity);

            void OnActivityStopped(Activity activity);

            void OnActivitySaveInstanceState(Activity activity, Bundle outState);

            void OnActivityDestroyed(Activity activity);
        }
    }
}
