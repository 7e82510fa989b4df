// Stand-in for the platform's menu (com.android.internal.view.menu.MenuBuilder): the items in order,
// and the owner's callback (an activity's OnOptionsItemSelected, a popup's MenuItemClick) that runs
// when an item is chosen. FindItemByTitle lets the Device choose an item by what it shows.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.Views
{
    public partial class MenuBuilder : Java.Lang.Object, IMenu
    {
        private readonly List<MenuItemImpl> items = new List<MenuItemImpl>();

        public MenuBuilder(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        // Called with the chosen item; answers whether the owner handled it.
        public Func<IMenuItem, bool> Callback { get; set; }

        public IReadOnlyList<IMenuItem> Items => items;

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItemImpl(itemId, order, title);
            int at = items.FindLastIndex(i => i.Order <= order) + 1;
            items.Insert(at, item);
            return item;
        }

        public void RemoveItem(int id)
        {
            items.RemoveAll(i => i.ItemId == id);
        }

        public IMenuItem FindItemByTitle(string title)
        {
            return items.FirstOrDefault(i => i.IsVisible && string.Equals(i.Title, title, StringComparison.Ordinal))
                ?? items.FirstOrDefault(i => i.IsVisible && string.Equals(i.Title, title, StringComparison.OrdinalIgnoreCase));
        }

        public bool PerformItemAction(IMenuItem item)
        {
            if (item == null || !item.IsEnabled)
                return false;
            return Callback?.Invoke(item) ?? false;
        }
    }
}
