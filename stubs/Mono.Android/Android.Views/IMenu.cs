// Stand-in for android.view.Menu: the items of an options or popup menu.
using Android.Runtime;

namespace Android.Views
{
    public partial interface IMenu : IJavaObject
    {
        IMenuItem Add(string title);

        IMenuItem Add(int groupId, int itemId, int order, string title);

        void RemoveItem(int id);

        IMenuItem FindItem(int id);

        IMenuItem GetItem(int index);

        int Size();

        void Clear();

        bool HasVisibleItems { get; }

        bool PerformIdentifierAction(int id, int flags);
    }
}
