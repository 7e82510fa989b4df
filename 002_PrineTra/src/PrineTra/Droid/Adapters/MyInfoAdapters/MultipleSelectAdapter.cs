/*
 * Selection list adapters that share ISelectionHandler, so a caller can pass a tapped index to
 * either one through ItemSelected. MultipleSelectAdapter keeps the chosen items themselves, capped
 * by MaxSelections, and redraws the list after each change so every SelectionCell's check mark
 * follows the selecteds list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Adapters.MyInfoAdapters
{
    
    public abstract class ISelectionHandler : BaseAdapter
    {
        public abstract void ItemSelected(int i);
    }

    public class MultipleSelectAdapter<T> : ISelectionHandler
    {
        private List<T> selecteds;
        private Context context;
        private T[] data;

        public MultipleSelectAdapter(Context context, T[] data)
        {
            this.context = context;
            this.data = data;
            this.selecteds = new List<T>();
            // Defaults to one, so the adapter acts as a single choice until this is raised.
            MaxSelections = 1;
        }

        public List<T> Selecteds
        {
            get { return selecteds; }
        }

        public T Selected
        {
            // First item chosen, or default(T) when nothing is selected.
            get { return (selecteds?.Count ?? 0) > 0 ? selecteds.First() : default(T); }
        }

        public int MaxSelections { get; set; }

        public override int Count => data?.Length ?? 0;

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns no item object; GetView reads data directly.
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
            // Contains uses T's equality, so equal entries in data all show as checked.
            view.Checked = selecteds.Contains(data[position]);
            return view;
        }

        /// <summary>
        /// Tapping a selected item clears it; otherwise it is added while below the cap. At the
        /// cap, only MaxSelections 1 replaces the choice. Example: with MaxSelections 2 and two
        /// items chosen, a third tap changes nothing. With MaxSelections 0, nothing is ever added.
        /// </summary>
        public override void ItemSelected(int i)
        {
            if (selecteds.Contains(data[i]))
            {
                selecteds.Remove(data[i]);
            }
            else if(selecteds.Count < MaxSelections)
            {
                selecteds.Add(data[i]);
            }
            else if (MaxSelections == 1)
            {
                selecteds.Clear();
                selecteds.Add(data[i]);
            }
            NotifyDataSetChanged();
        }
    }
}
