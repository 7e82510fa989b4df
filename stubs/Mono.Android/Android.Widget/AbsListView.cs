// Stand-in for android.widget.AbsListView: a scrolling list whose children are the views its adapter
// gives for each item (laid out again whenever the adapter's data changes).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract partial class AbsListView : AdapterView<IListAdapter>
    {
        protected AbsListView(Context context) : base(context)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private int firstVisible;

        public event EventHandler<ScrollEventArgs> Scroll;

        // The list shows from this item down (the Device's screen shows every item).
        public override int FirstVisiblePosition => Math.Max(0, Math.Min(firstVisible, Count - 1));

        public override void SetSelection(int position)
        {
            firstVisible = position;
            base.SetSelection(position);
        }

        public void SmoothScrollToPosition(int position)
        {
            // Android animates this scroll, but this stub sets the first visible position at once
            // and asks for a new layout pass.
            firstVisible = position;
            RequestLayoutPass();
        }

        // Each position gets its view from the adapter, handed the view it had before to reuse.
        internal override void LayoutItems()
        {
            var adapter = RawAdapter;
            int count = Count;
            for (int i = 0; i < count; i++)
            {
                var old = GetChildAt(i);
                var view = adapter.GetView(i, old, this);
                if (view == old)
                    continue;
                if (old != null)
                    RemoveViewAt(i);
                if (view.Parent is ViewGroup other)
                    other.RemoveView(view);
                AddView(view, i);
            }
            while (ChildCount > count)
                RemoveViewAt(ChildCount - 1);
        }

        // As after every layout on a device, the scroll listener hears where the list stands.
        internal override void OnLaidOut()
        {
            // Nothing is measured in this stub, so the visible count is every item from the first
            // visible one to the end; on Android it counts only the items on screen.
            Scroll?.Invoke(this, new ScrollEventArgs(this, FirstVisiblePosition, Count - FirstVisiblePosition, Count));
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p)
        {
            return new LayoutParams(p);
        }

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p)
        {
            return p is LayoutParams;
        }

        public partial class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
                View = view;
                FirstVisibleItem = firstVisibleItem;
                VisibleItemCount = visibleItemCount;
                TotalItemCount = totalItemCount;
            }

            public AbsListView View { get; }
            public int FirstVisibleItem { get; }
            public int VisibleItemCount { get; }
            public int TotalItemCount { get; }
        }

        public new partial class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }
        }
    }
}
