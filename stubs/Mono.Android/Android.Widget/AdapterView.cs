// Stand-in for android.widget.AdapterView: a view showing the items of an adapter. It keeps a selected
// position, raises ItemClick when an item is tapped, and ItemSelected/NothingSelected when
// the selection changes (told on the UI thread's next turn, as a device does in its layout pass).
using System;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public abstract partial class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        private IAdapter adapter;
        private readonly Observer observer;
        private int selectedPosition = InvalidPosition;
        private int notifiedPosition = InvalidPosition;
        private bool layoutPending;

        protected AdapterView(Context context) : base(context)
        {
            observer = new Observer(this);
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            observer = new Observer(this);
        }

        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            observer = new Observer(this);
        }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            observer = new Observer(this);
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        internal IAdapter RawAdapter
        {
            get => adapter;
            set
            {
                adapter?.UnregisterDataSetObserver(observer);
                adapter = value;
                adapter?.RegisterDataSetObserver(observer);
                RemoveAllViews();
                selectedPosition = Count > 0 && SelectsFirstItem ? 0 : InvalidPosition;
                RequestLayoutPass();
            }
        }

        // A spinner always has an item chosen; a list has none until one is set.
        internal virtual bool SelectsFirstItem => false;

        public int Count => adapter?.Count ?? 0;

        public virtual int FirstVisiblePosition => 0;

        public int SelectedItemPosition => selectedPosition;

        public virtual void SetSelection(int position)
        {
            selectedPosition = position;
            RequestLayoutPass();
        }

        // A tap on the item at a position: ItemClick is raised.
        public bool PerformItemClick(View view, int position, long id)
        {
            var handler = ItemClick;
            if (handler == null)
                return false;
            handler(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        // The item views as the device lays them out (lists keep one child per item).
        internal virtual void LayoutItems()
        {
        }

        internal virtual void OnLaidOut()
        {
        }

        internal void RequestLayoutPass()
        {
            if (layoutPending)
                return;
            var looper = Looper.MainLooper;
            // With no main looper the pass runs at once, inside the caller; on a device, layout
            // always waits for a later frame.
            if (looper == null)
            {
                LayoutPass();
                return;
            }
            layoutPending = true;
            new Handler(looper).Post(LayoutPass);
        }

        private void LayoutPass()
        {
            layoutPending = false;
            if (selectedPosition >= Count)
                selectedPosition = Count > 0 && SelectsFirstItem ? Count - 1 : InvalidPosition;
            LayoutItems();
            OnLaidOut();
            if (selectedPosition == notifiedPosition)
                return;
            notifiedPosition = selectedPosition;
            if (selectedPosition >= 0)
                ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, SelectedView, selectedPosition, adapter.GetItemId(selectedPosition)));
            else
                NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
        }

        /// <summary>
        /// Every item is a child in this stub, so the position indexes the children directly;
        /// Android's lists subtract the first visible position.
        /// </summary>
        public virtual View SelectedView => selectedPosition >= 0 ? GetChildAt(selectedPosition) : null;

        private sealed class Observer : DataSetObserver
        {
            private readonly AdapterView owner;

            public Observer(AdapterView owner)
            {
                this.owner = owner;
            }

            public override void OnChanged()
            {
                owner.RequestLayoutPass();
            }
        }

        public partial class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public partial class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public partial class NothingSelectedEventArgs : EventArgs
        {
            public NothingSelectedEventArgs(AdapterView parent)
            {
                Parent = parent;
            }

            public AdapterView Parent { get; }
        }
    }

    public abstract partial class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual T Adapter
        {
            get => RawAdapter as T;
            set => RawAdapter = value;
        }
    }
}
