// Stand-in for android.app.Fragment: a part of an activity's screen with its own view and lifecycle,
// which its FragmentManager moves along with the activity's (or the parent fragment's).
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Fragment : Java.Lang.Object
    {
        // Initializing → Created → ViewCreated → Started → Resumed, as the host moves.
        internal int FragmentState;
        internal FragmentManager Manager;
        internal int ContainerId;
        internal bool FromLayout;
        private FragmentManager childManager;

        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Activity Activity { get; internal set; }

        public Context Context => Activity;

        public View View { get; internal set; }

        public Bundle Arguments { get; set; }

        public int Id { get; internal set; }

        public string Tag { get; internal set; }

        public FragmentManager FragmentManager => Manager;

        public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(this);

        internal FragmentManager ChildManagerIfAny => childManager;

        public void StartActivity(Intent intent)
        {
            // A detached fragment has a null Activity, so this stub throws NullReferenceException,
            // while Android throws IllegalStateException.
            Activity.StartActivity(intent);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            ActivityThread.StartActivity(Activity, intent, requestCode, Activity, this);
        }

        // Granted at once; the answer comes back to this fragment on the UI thread.
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var results = new Android.Content.PM.Permission[permissions.Length];
            ActivityThread.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
        }
    }
}
