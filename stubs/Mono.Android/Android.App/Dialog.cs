// Stand-in for android.app.Dialog: a window over its activity, shown on the Device's screen while it is
// showing; back cancels it when it is cancelable.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        private bool created;
        private Window window;

        public Dialog(Context context)
        {
            Context = context;
            var c = context;
            while (c is ContextWrapper w && !(c is Activity))
                c = w.BaseContext;
            OwnerActivity = c as Activity;
        }

        /// <summary>
        /// This stub ignores the theme resource, while Android styles the dialog's window with it.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context)
        {
        }

        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context { get; }

        public Activity OwnerActivity { get; set; }

        public bool IsShowing { get; private set; }

        public bool Cancelable { get; private set; } = true;

        public string Title { get; private set; }

        // The view the dialog shows (SetContentView), for the Device.
        public View ContentView { get; private set; }

        public Window Window => window ??= new Window();

        public event EventHandler DismissEvent;

        public virtual void SetTitle(string title)
        {
            Title = title;
        }

        public void SetCancelable(bool flag)
        {
            Cancelable = flag;
        }

        public void SetContentView(View view)
        {
            ContentView = view;
        }

        public void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.From(Context).Inflate(layoutResID, null));
        }

        public View FindViewById(int id)
        {
            return ContentView?.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return ContentView?.FindViewById(id) as T;
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnStop()
        {
        }

        public virtual void Show()
        {
            if (IsShowing)
                return;
            if (!created)
            {
                created = true;
                OnCreate(null);
            }
            OnStart();
            IsShowing = true;
            ActivityThread.AddDialog(this);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            ActivityThread.RemoveDialog(this);
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Cancel()
        {
            // Cancel only dismisses in this stub, while Android first notifies the dialog's cancel
            // listener and then dismisses.
            Dismiss();
        }

        public void Hide()
        {
            if (!IsShowing)
                return;
            // Hide clears IsShowing and takes the dialog off the screen in this stub, while
            // Android only hides the window's view and isShowing stays true.
            IsShowing = false;
            ActivityThread.RemoveDialog(this);
        }
    }
}
