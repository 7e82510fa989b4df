/*
 * Single-choice list adapter that stores the selected position instead of the item and redraws the
 * list so only that row's SelectionCell is checked.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Adapters.MyInfoAdapters
{
    public class SingleSelectAdapter<T> : ISelectionHandler
    {
        private Context context;
        private T[] data;
        /// <summary>
        /// Set to -1 when nothing is selected, since no row has that position.
        /// </summary>
        private int selected = -1;
        public SingleSelectAdapter(Context context, T[] data)
        {
            this.context = context;
            this.data = data;
        }

        public int Selected
        {
            get { return selected; }
        }
        public override int Count => data?.Length ?? 0;

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SelectionCell view = convertView as SelectionCell;
            if (view == null)
            {
                view = new SelectionCell(context);
            }

            view.Title = data[position].ToString();
            // Compares positions, so duplicate values in data are checked independently.
            view.Checked = position == selected;
            return view;
        }

        /// <summary>
        /// Tapping the selected row again keeps it selected; the index is stored unchecked, and any
        /// value outside the array simply leaves every row unchecked.
        /// </summary>
        public override void ItemSelected(int i)
        {
            selected = i;
            NotifyDataSetChanged();
        }
    }
}
