// Stand-in for android.widget.ListAdapter: an adapter for a list.
namespace Android.Widget
{
    public partial interface IListAdapter : IAdapter
    {
    }
}
