// Stand-in for android.app.Activity: one screen of the app. The Device's ActivityThread creates it and
// drives its lifecycle (OnCreate → OnStart → OnResume; OnPause/OnStop/OnDestroy), keeps the back stack,
// and shows its content view, title and options menu.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Activity : ContextWrapper
    {
        internal enum LifeState
        {
            Initialized,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed,
        }

        internal LifeState State;
        internal Activity ResultTo;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal readonly List<(int RequestCode, Result ResultCode, Intent Data, Fragment Fragment)> PendingResults = new List<(int, Result, Intent, Fragment)>();
        internal Fragment ResultFragment;
        internal bool BackTracking;

        private Window window;
        private FragmentManager fragmentManager;
        private ActionBar actionBar;
        private string title;
        private MenuBuilder optionsMenu;

        public Activity() : base(null)
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Intent Intent { get; set; }

        public Application Application { get; internal set; }

        public bool IsFinishing { get; internal set; }

        public bool IsDestroyed => State == LifeState.Destroyed;

        // The root of what SetContentView set: the view tree the Device shows.
        public View ContentView { get; private set; }

        // The activity's options menu once the Device has shown it (OnCreateOptionsMenu + OnPrepareOptionsMenu).
        public IMenu OptionsMenu => optionsMenu;

        public string Title
        {
            get => title ?? ActivityThread.LabelOf(GetType());
            set
            {
                title = value;
                Window.SetTitle(value);
            }
        }

        public void SetTitle(int titleId)
        {
            Title = GetString(titleId);
        }

        public Window Window => window ??= new Window();

        public IWindowManager WindowManager => (IWindowManager)GetSystemService(WindowService);

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public MenuInflater MenuInflater => new MenuInflater(this);

        public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);

        public ActionBar ActionBar => actionBar ??= ActionBar.For(this);

        public View CurrentFocus => ContentView?.FindFocus();

        public override Java.Lang.Object GetSystemService(string name)
        {
            return ActivityThread.GetSystemService(this, name);
        }

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(layoutResID, null));
        }

        public virtual void SetContentView(View view)
        {
            // As the window does: the view set as content fills it (match-parent layout params).
            view.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            ContentView = view;
        }

        public View FindViewById(int id)
        {
            return ContentView?.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return ContentView?.FindViewById(id) as T;
        }

        public void RunOnUiThread(Action action)
        {
            var looper = Looper.MainLooper;
            if (looper.IsCurrentThread)
                action();
            else
                looper.Post(action);
        }

        public override void StartActivity(Intent intent)
        {
            ActivityThread.StartActivity(this, intent, -1, null);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            ActivityThread.StartActivity(this, intent, requestCode, requestCode >= 0 ? this : null);
        }

        public void StartActivityForResult(Type activityType, int requestCode)
        {
            StartActivityForResult(new Intent(this, activityType), requestCode);
        }

        public void SetResult(Result resultCode)
        {
            SetResult(resultCode, null);
        }

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish()
        {
            ActivityThread.Finish(this);
        }

        public virtual void OnBackPressed()
        {
            // This finishes at once; Android's OnBackPressed first pops the fragment back stack
            // and finishes only when that stack is empty.
            Finish();
        }

        public void InvalidateOptionsMenu()
        {
            if (optionsMenu != null)
                ActivityThread.Post(() => PrepareOptionsMenu(true));
        }

        // Runtime permissions are granted at once: the answer comes back on the UI thread.
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var results = new Permission[permissions.Length];
            ActivityThread.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        public bool ShouldShowRequestPermissionRationale(string permission)
        {
            // This is always false here; Android gives true once the user has denied the
            // permission without choosing not to be asked again.
            return false;
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            Application?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
        }

        protected virtual void OnStart()
        {
            Application?.Dispatch(c => c.OnActivityStarted(this));
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
            Application?.Dispatch(c => c.OnActivityResumed(this));
        }

        protected virtual void OnPause()
        {
            Application?.Dispatch(c => c.OnActivityPaused(this));
        }

        protected virtual void OnStop()
        {
            Application?.Dispatch(c => c.OnActivityStopped(this));
        }

        protected virtual void OnDestroy()
        {
            Application?.Dispatch(c => c.OnActivityDestroyed(this));
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnPrepareOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            // This is always false here; Android's version handles the home item as up navigation
            // when home-as-up is enabled on the action bar.
            return false;
        }

        // Back starts being tracked here; the Device calls OnBackPressed when the key was handled and tracked.
        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                BackTracking = true;
                return true;
            }
            return false;
        }

        // The lifecycle as the ActivityThread drives it.
        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            State = LifeState.Created;
            fragmentManager?.DispatchState();
        }

        internal void PerformStart()
        {
            OnStart();
            State = LifeState.Started;
            fragmentManager?.DispatchState();
        }

        internal void PerformRestart()
        {
            OnRestart();
            PerformStart();
        }

        internal void PerformResume()
        {
            while (PendingResults.Count > 0)
            {
                var r = PendingResults[0];
                PendingResults.RemoveAt(0);
                if (r.Fragment != null)
                    r.Fragment.OnActivityResult(r.RequestCode, r.ResultCode, r.Data);
                else
                    OnActivityResult(r.RequestCode, r.ResultCode, r.Data);
            }
            OnResume();
            State = LifeState.Resumed;
            fragmentManager?.DispatchState();
            if (optionsMenu == null)
                PrepareOptionsMenu(true);
        }

        internal void PerformNewIntent(Intent intent)
        {
            OnNewIntent(intent);
        }

        internal void PerformPause()
        {
            State = LifeState.Paused;
            fragmentManager?.DispatchState();
            OnPause();
        }

        internal void PerformStop()
        {
            State = LifeState.Stopped;
            fragmentManager?.DispatchState();
            OnStop();
        }

        internal void PerformDestroy()
        {
            State = LifeState.Destroyed;
            fragmentManager?.DispatchState();
            OnDestroy();
        }

        // Builds the options menu again from OnCreateOptionsMenu/OnPrepareOptionsMenu; item choices go to OnOptionsItemSelected.
        internal void PrepareOptionsMenu(bool create)
        {
            var menu = new MenuBuilder(this);
            menu.Callback = OnOptionsItemSelected;
            if (OnCreateOptionsMenu(menu) && OnPrepareOptionsMenu(menu))
                optionsMenu = menu;
            else
                optionsMenu = new MenuBuilder(this);
        }
    }
}
