// Stand-in for the platform's menu item (com.android.internal.view.menu.MenuItemImpl): keeps what
// the menu XML or the app gave it.
using Android.Content;
using Android.Graphics.Drawables;

namespace Android.Views
{
    public partial class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        private readonly Context context;

        internal MenuItemImpl(Context context, int groupId, int itemId, int order, string title)
        {
            this.context = context;
            GroupId = groupId;
            ItemId = itemId;
            Order = order;
            Title = title;
        }

        public int ItemId { get; }

        public int GroupId { get; }

        public int Order { get; }

        public string Title { get; set; }

        public bool IsVisible { get; private set; } = true;

        public bool IsEnabled { get; private set; } = true;

        public Drawable Icon { get; set; }

        public ShowAsAction ShowAsAction { get; private set; }

        public IMenuItem SetVisible(bool visible)
        {
            IsVisible = visible;
            return this;
        }

        public IMenuItem SetEnabled(bool enabled)
        {
            IsEnabled = enabled;
            return this;
        }

        public IMenuItem SetIcon(int iconRes)
        {
            Icon = iconRes == 0 ? null : Android.Content.Res.Resources.System.GetDrawable(iconRes);
            return this;
        }

        public void SetShowAsAction(ShowAsAction actionEnum)
        {
            ShowAsAction = actionEnum;
        }

        public override string ToString() => Title;
    }
}
