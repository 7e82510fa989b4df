// Stand-in for android.app.FragmentManager: the fragments of an activity (or of a parent fragment), their
// transactions (run on the UI thread after the caller's current work, as Commit does on the platform),
// their views put into their containers, and their lifecycle following the host's.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class FragmentManager : Java.Lang.Object
    {
        internal const int Initializing = 0, Created = 1, ViewCreated = 2, Started = 3, Resumed = 4;

        // The manager whose fragment is creating its view: a <fragment> tag inflated then belongs to it.
        [ThreadStatic]
        private static FragmentManager inflating;

        private readonly List<Fragment> added = new List<Fragment>();

        internal FragmentManager(Activity activity)
        {
            Activity = activity;
        }

        internal FragmentManager(Fragment parent)
        {
            ParentFragment = parent;
        }

        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal Activity Activity { get; }

        internal Fragment ParentFragment { get; }

        private Activity HostActivity => Activity ?? ParentFragment.Activity;

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        public Fragment FindFragmentById(int id)
        {
            return added.LastOrDefault(f => f.Id == id);
        }

        // The state the host allows its fragments to reach.
        private int HostState
        {
            get
            {
                if (ParentFragment != null)
                    return ParentFragment.FragmentState;
                switch (Activity.State)
                {
                    case Activity.LifeState.Created: return ViewCreated;
                    case Activity.LifeState.Started: return Started;
                    case Activity.LifeState.Resumed: return Resumed;
                    case Activity.LifeState.Paused: return Started;
                    case Activity.LifeState.Stopped: return ViewCreated;
                    case Activity.LifeState.Destroyed: return Initializing;
                    default: return Created;
                }
            }
        }

        internal void DispatchState()
        {
            var target = HostState;
            foreach (var f in added.ToList())
                MoveToState(f, target);
        }

        internal void Add(Fragment fragment, int containerId, string tag)
        {
            // A second Add of the same fragment is silently ignored in this stub, while Android
            // throws IllegalStateException.
            if (added.Contains(fragment))
                return;
            fragment.Manager = this;
            fragment.ContainerId = containerId;
            // This stub overwrites an existing container id or tag, while Android throws
            // IllegalStateException when a fragment's tag or container would change.
            if (containerId != 0)
                fragment.Id = containerId;
            if (tag != null)
                fragment.Tag = tag;
            added.Add(fragment);
            MoveToState(fragment, HostState);
        }

        internal void Remove(Fragment fragment)
        {
            if (!added.Contains(fragment))
                return;
            MoveToState(fragment, Initializing);
            added.Remove(fragment);
            fragment.Manager = null;
        }

        private ViewGroup Container(int containerId)
        {
            if (containerId == 0)
                return null;
            var root = ParentFragment != null ? ParentFragment.View : Activity.ContentView;
            // When no view has the container id, this stub keeps the fragment without a parent
            // view, while Android throws IllegalArgumentException.
            return root?.FindViewById(containerId) as ViewGroup;
        }

        private void MoveToState(Fragment f, int target)
        {
            while (f.FragmentState < target)
            {
                switch (f.FragmentState)
                {
                    case Initializing:
                        f.Activity = HostActivity;
                        f.OnAttach(f.Activity);
                        // The Arguments bundle is passed as savedInstanceState in this stub, while
                        // Android passes the saved state, which is null on first creation.
                        f.OnCreate(f.Arguments);
                        f.FragmentState = Created;
                        break;
                    case Created:
                        if (!f.FromLayout)
                        {
                            var container = Container(f.ContainerId);
                            f.View = CreateView(f, container);
                            if (f.View != null && container != null)
                                container.AddView(f.View);
                        }
                        if (f.View != null)
                            f.OnViewCreated(f.View, null);
                        f.OnActivityCreated(null);
                        f.FragmentState = ViewCreated;
                        break;
                    case ViewCreated:
                        f.OnStart();
                        f.FragmentState = Started;
                        break;
                    case Started:
                        f.OnResume();
                        f.FragmentState = Resumed;
                        break;
                }
                f.ChildManagerIfAny?.DispatchState();
            }
            while (f.FragmentState > target)
            {
                switch (f.FragmentState)
                {
                    case Resumed:
                        f.FragmentState = Started;
                        f.ChildManagerIfAny?.DispatchState();
                        f.OnPause();
                        break;
                    case Started:
                        f.FragmentState = ViewCreated;
                        f.ChildManagerIfAny?.DispatchState();
                        f.OnStop();
                        break;
                    case ViewCreated:
                        f.FragmentState = Created;
                        f.ChildManagerIfAny?.DispatchState();
                        f.OnDestroyView();
                        if (f.View != null && !f.FromLayout && f.View.Parent is ViewGroup parent)
                            parent.RemoveView(f.View);
                        if (!f.FromLayout)
                            f.View = null;
                        break;
                    case Created:
                        f.FragmentState = Initializing;
                        f.ChildManagerIfAny?.DispatchState();
                        f.OnDestroy();
                        f.OnDetach();
                        f.Activity = null;
                        break;
                }
            }
        }

        private static View CreateView(Fragment f, ViewGroup container)
        {
            var previous = inflating;
            inflating = f.ChildFragmentManager;
            try
            {
                return f.OnCreateView(LayoutInflater.From(f.Activity), container, null);
            }
            finally
            {
                inflating = previous;
            }
        }

        // Entry point for the LayoutInflater: a <fragment class|android:name="…" android:id android:tag>
        // tag of a layout being inflated for context. The fragment is created, added to the fragment
        // manager that owns the inflation (a fragment's child manager while it creates its view, else the
        // activity's) and its view is returned for the inflater to put in the parent.
        public static View InflateFragmentTag(Context context, string className, int id, string tag, ViewGroup parent)
        {
            var manager = inflating ?? (context as Activity)?.FragmentManager
                ?? throw new InflateException("a <fragment> tag needs an activity to hold it: " + className);
            var type = PackageHost.AppAssembly?.GetType(className)
                ?? PackageHost.AppAssembly?.GetTypes().FirstOrDefault(t => t.Name == className || ActivityThread.JavaName(t) == className)
                ?? throw new InflateException("no fragment class " + className);
            // Non-public constructors are allowed in this stub, while Android needs a public
            // no-argument constructor and otherwise throws.
            var fragment = (Fragment)Activator.CreateInstance(type, true);
            fragment.FromLayout = true;
            fragment.Manager = manager;
            // A tag with no id, no tag and a parent without an id gets Id 0 in this stub, while
            // Android throws IllegalArgumentException.
            fragment.Id = id != 0 ? id : parent?.Id ?? 0;
            fragment.Tag = tag;
            manager.added.Add(fragment);
            fragment.Activity = manager.HostActivity;
            fragment.OnAttach(fragment.Activity);
            fragment.OnCreate(fragment.Arguments);
            fragment.FragmentState = Created;
            fragment.View = CreateView(fragment, parent);
            if (fragment.View != null && id != 0)
                fragment.View.Id = id;
            // The rest of its lifecycle follows the host's on the next dispatch.
            ActivityThread.Post(() =>
            {
                if (fragment.Manager == manager)
                    manager.MoveToState(fragment, manager.HostState);
            });
            return fragment.View;
        }
    }
}
