// Stand-in for android.view.MenuItem: an entry of an options or popup menu.
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
    public partial interface IMenuItem : IJavaObject
    {
        int ItemId { get; }

        string Title { get; }

        bool IsVisible { get; }

        bool IsEnabled { get; }

        Drawable Icon { get; set; }

        IMenuItem SetVisible(bool visible);

        IMenuItem SetEnabled(bool enabled);

        void SetShowAsAction(ShowAsAction actionEnum);
    }
}
