// Stand-in for the platform's menu item (com.android.internal.view.menu.MenuItemImpl): keeps what
// the menu XML or the app gave it.
using Android.Graphics.Drawables;

namespace Android.Views
{
    public partial class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        internal MenuItemImpl(int itemId, int order, string title)
        {
            ItemId = itemId;
            Order = order;
            Title = title;
        }

        public int ItemId { get; }

        public int Order { get; }

        public string Title { get; }

        public bool IsVisible { get; private set; } = true;

        public bool IsEnabled { get; private set; } = true;

        public Drawable Icon { get; set; }

        public ShowAsAction ShowAsAction { get; private set; }

        public IMenuItem SetVisible(bool visible)
        {
            // Android also tells the owning menu that visibility changed, but this stub only
            // stores the flag.
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }

        public void SetShowAsAction(ShowAsAction actionEnum)
        {
            ShowAsAction = actionEnum;
        }

        public override string ToString() => Title;
    }
}
