/*
 * List adapter that shows each value in a TVIEW built with a Context-only constructor. Views are
 * recycled when possible. DidCreateCell fires only for newly created views, while WillShowView
 * fires on every bind after Value is assigned.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using Java.Lang;

namespace Ralnevex.UI
{
    public interface ICustomView<T> {
        T Value { get; set; }
    }

    public class CustomViewAdapter<TVIEW, TVALUE> : BaseAdapter where TVIEW : View, ICustomView<TVALUE>
    {
        /// <summary>
        /// Wraps a value so that GetItem can return the Java object that BaseAdapter requires.
        /// </summary>
        public class CustomValue : Java.Lang.Object
        {
            public TVALUE Value { get; set; }
        }
        private readonly Context context;
        private TVALUE[] values;

        public event EventHandler<TVIEW> WillShowView;
        public event EventHandler<TVIEW> DidCreateCell;
        public TVALUE[] Values { get => values; set { this.values = value; } }

        public CustomViewAdapter(Context context, TVALUE[] values)
        {
            this.values = values;
            this.context = context;
        }
        /// <summary>
        /// A null array counts as an empty list; item ids are just positions.
        /// </summary>
        public override int Count => values?.Length ?? 0;
        public override Java.Lang.Object GetItem(int position) => new CustomValue { Value = values[position] };
        public override long GetItemId(int position) => position;
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled view of another type is not reused, and a new instance is created
            // instead.
            var view = convertView as TVIEW ?? System.Activator.CreateInstance(typeof(TVIEW), context) as TVIEW;
            if (view != convertView)
                this.DidCreateCell?.Invoke(this, view);
            view.Value = this.values[position];

            this.WillShowView?.Invoke(this, view);

            return view;
        }
    }
}
