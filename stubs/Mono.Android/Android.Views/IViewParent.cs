// Stand-in for android.view.ViewParent: what a view is attached to (a ViewGroup).
using Android.Runtime;

namespace Android.Views
{
    public partial interface IViewParent : IJavaObject
    {
    }
}
