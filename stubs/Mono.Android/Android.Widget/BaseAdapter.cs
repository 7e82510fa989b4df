// Stand-in for android.widget.BaseAdapter: the base of the app's adapters; NotifyDataSetChanged tells
// the adapter views showing it to lay their items out again.
using System;
using System.Collections.Generic;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        private readonly List<DataSetObserver> observers = new List<DataSetObserver>();

        protected BaseAdapter()
        {
        }

        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual void RegisterDataSetObserver(DataSetObserver observer)
        {
            // A second registration of the same observer is ignored in this stub, where Android
            // throws IllegalStateException.
            if (!observers.Contains(observer))
                observers.Add(observer);
        }

        public virtual void UnregisterDataSetObserver(DataSetObserver observer)
        {
            observers.Remove(observer);
        }

        public virtual void NotifyDataSetChanged()
        {
            foreach (var o in observers.ToArray())
                o.OnChanged();
        }
    }
}
