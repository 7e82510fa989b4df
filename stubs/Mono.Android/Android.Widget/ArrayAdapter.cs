// Stand-in for android.widget.ArrayAdapter<T>: shows each item's ToString() in a view inflated from an
// item layout whose root is a TextView.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class ArrayAdapter<T> : BaseAdapter
    {
        private readonly Context context;
        private readonly int resource;
        private readonly List<T> objects;

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : this(context, textViewResourceId, (IList<T>)objects)
        {
        }

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            this.context = context;
            resource = textViewResourceId;
            // The items are copied, so later changes to the caller's list go unseen, unlike
            // Android, which keeps the list it is given.
            this.objects = objects.ToList();
        }

        public override int Count => objects.Count;

        public override Java.Lang.Object GetItem(int position)
        {
            object item = objects[position];
            return item as Java.Lang.Object ?? new Boxed(item);
        }

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            if (!(view is TextView text))
                throw new InvalidOperationException("ArrayAdapter requires the resource ID to be a TextView");
            text.Text = objects[position]?.ToString() ?? "";
            return view;
        }

        // An item that is not a Java object, as GetItem hands it out.
        private sealed class Boxed : Java.Lang.Object
        {
            private readonly object value;

            public Boxed(object value)
            {
                this.value = value;
            }

            public override string ToString() => value?.ToString();
        }
    }
}
