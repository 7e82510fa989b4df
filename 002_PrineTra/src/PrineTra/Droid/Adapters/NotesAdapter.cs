/*
 * Shows a list of PatientNote objects in NoteCellView rows. Rows are reused through convertView,
 * and each bind only assigns the note to the view's Value.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Java.Lang;
using PrineTra;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Adapters
{
    public class NotesAdapter : BaseAdapter
    {
        private Context context;
        private List<PatientNote> values;

        public List<PatientNote> Values
        {
            get { return values; }
            set
            {
                // Replaces the list without calling NotifyDataSetChanged, so the visible rows
                // update only when the list is next redrawn.
                values = value;
            }
        }

        public NotesAdapter(Context context, List<PatientNote> values)
        {
            this.values = values;
            this.context = context;
        }

        public override int Count => values?.Count ?? 0;

        public override Java.Lang.Object GetItem(int position)
        {
            // BaseAdapter returns a Java.Lang.Object, so the note is wrapped in CustomValue.
            return new CustomValue
            {
                Value = values[position]
            };
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            NoteCellView view = convertView as NoteCellView;
            // A new NoteCellView is created only when no row of that type is offered for reuse.
            if (view == null)
            {
                view = new NoteCellView(context);
            }

            view.Value = values[position];
            return view;
        }

        public class CustomValue : Java.Lang.Object
        {
            public PatientNote Value { get; set; }
        }
    }
}
