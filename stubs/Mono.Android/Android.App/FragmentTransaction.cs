// Stand-in for android.app.FragmentTransaction: add/replace/remove operations committed together on the
// UI thread.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
    public partial class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager manager;
        private readonly List<Action> ops = new List<Action>();

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        protected FragmentTransaction(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            ops.Add(() => manager.Add(fragment, containerViewId, tag));
            return this;
        }

        public FragmentTransaction Add(Fragment fragment, string tag)
        {
            return Add(0, fragment, tag);
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            ops.Add(() => manager.Remove(fragment));
            return this;
        }

        public int Commit()
        {
            // A second Commit posts the same operations again and returns 0 in this stub, while
            // Android throws on a second commit and returns -1 without a back stack.
            var run = ops.ToArray();
            ActivityThread.Post(() =>
            {
                foreach (var op in run)
                    op();
            });
            return 0;
        }
    }
}
