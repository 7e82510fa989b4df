// Stand-in for android.view.Menu: the items of an options or popup menu.
using Android.Runtime;

namespace Android.Views
{
    public partial interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);

        void RemoveItem(int id);
    }
}
