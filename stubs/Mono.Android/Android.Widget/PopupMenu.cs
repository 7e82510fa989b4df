// Stand-in for android.widget.PopupMenu: a menu shown by a view; Show makes it the open popup the
// Device prints (ScreenText.OpenPopup), and choosing an item raises MenuItemClick and closes it.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class PopupMenu : Java.Lang.Object
    {
        private readonly MenuBuilder menu;

        public PopupMenu(Context context, View anchor)
        {
            Context = context;
            Anchor = anchor;
            menu = new MenuBuilder(context);
            menu.Callback = item =>
            {
                // Dismissed before the listener runs, so DismissEvent comes ahead of
                // MenuItemClick; on the platform the menu closes after the item's listener.
                Dismiss();
                var handler = MenuItemClick;
                if (handler == null)
                    return false;
                var args = new MenuItemClickEventArgs(true, item);
                handler(this, args);
                return args.Handled;
            };
        }

        public Context Context { get; }

        public View Anchor { get; }

        public IMenu Menu => menu;

        public MenuInflater MenuInflater => new MenuInflater(Context);

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public event EventHandler<DismissEventArgs> DismissEvent;

        public void Inflate(int menuRes)
        {
            MenuInflater.Inflate(menuRes, menu);
        }

        public void Show()
        {
            ScreenText.OpenPopup = this;
        }

        public void Dismiss()
        {
            if (ScreenText.OpenPopup != this)
                return;
            ScreenText.OpenPopup = null;
            DismissEvent?.Invoke(this, new DismissEventArgs(this));
        }

        public partial class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }

            public IMenuItem Item { get; }
        }

        public partial class DismissEventArgs : EventArgs
        {
            public DismissEventArgs(PopupMenu menu)
            {
                Menu = menu;
            }

            public PopupMenu Menu { get; }
        }
    }
}
