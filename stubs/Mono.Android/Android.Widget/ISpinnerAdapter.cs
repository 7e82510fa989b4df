// Stand-in for android.widget.SpinnerAdapter: an adapter for a spinner.
namespace Android.Widget
{
    public partial interface ISpinnerAdapter : IAdapter
    {
    }
}
