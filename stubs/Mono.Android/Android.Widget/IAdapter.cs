// Stand-in for android.widget.Adapter: the items an adapter view shows, and the view for each.
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public partial interface IAdapter : IJavaObject
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);

        void RegisterDataSetObserver(DataSetObserver observer);

        void UnregisterDataSetObserver(DataSetObserver observer);
    }
}
