// Stand-in for android.app.Service: created by the Device's ActivityThread on StartService/BindService.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public abstract partial class Service : ContextWrapper
    {
        protected Service() : base(null)
        {
        }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Application Application { get; internal set; }

        internal bool IsStarted;
        internal IBinder Binder;

        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            return StartCommandResult.Sticky;
        }

        public abstract IBinder OnBind(Intent intent);

        public virtual bool OnUnbind(Intent intent)
        {
            return false;
        }

        public virtual void OnDestroy()
        {
        }

        public void StopSelf()
        {
            ActivityThread.Post(() => ActivityThread.StopSelf(GetType()));
        }
    }
}
