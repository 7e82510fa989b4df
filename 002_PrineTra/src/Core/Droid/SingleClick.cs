using System;
using Android.Widget;

namespace Core.Droid
{
    /// <summary>
    /// Wraps a tap handler so that rapid repeated taps run it once: the first tap is forwarded and
    /// the taps that follow within Interval are dropped.
    /// </summary>
    public class SingleClick
    {
        /// <summary>
        /// Contravariant, so a handler taking EventArgs is the preferred overload for lambdas and
        /// still fits the item and menu forms.
        /// </summary>
        public delegate void Handler<in T>(object sender, T e);

        /// <summary>
        /// A double tap's span (the platform's double-tap timeout).
        /// </summary>
        public static TimeSpan Interval { get; set; } = TimeSpan.FromMilliseconds(300);

        private readonly Handler<EventArgs> _click;
        private readonly Handler<AdapterView.ItemClickEventArgs> _clickItem;
        private readonly Handler<PopupMenu.MenuItemClickEventArgs> _menuItemClick;
        private DateTime _lastTap = DateTime.MinValue;

        public SingleClick(Handler<EventArgs> handler)
        {
            _click = handler;
        }

        public SingleClick(Handler<AdapterView.ItemClickEventArgs> handler)
        {
            _clickItem = handler;
        }

        public SingleClick(Handler<PopupMenu.MenuItemClickEventArgs> handler)
        {
            _menuItemClick = handler;
        }

        public void Click(object sender, EventArgs e)
        {
            if (First())
                _click?.Invoke(sender, e);
        }

        public void ClickItem(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (First())
                _clickItem?.Invoke(sender, e);
        }

        public void MenuItemClick(object sender, PopupMenu.MenuItemClickEventArgs e)
        {
            if (First())
                _menuItemClick?.Invoke(sender, e);
        }

        private bool First()
        {
            var now = DateTime.UtcNow;
            if (now - _lastTap < Interval)
                return false;

            _lastTap = now;
            return true;
        }
    }
}
