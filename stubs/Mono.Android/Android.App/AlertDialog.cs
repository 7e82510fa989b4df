// Stand-in for android.app.AlertDialog: a dialog with a title, a message or a list of items, an optional
// custom view and up to three buttons; a button or an item, when the Device presses it, runs its handler
// and closes the dialog.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class AlertDialog : Dialog
    {
        public const int ThemeHoloDark = 2;

        // DialogInterface.BUTTON_POSITIVE / NEGATIVE / NEUTRAL, in the order the Device lists them.
        private static readonly int[] ButtonOrder = { -1, -3, -2 };

        private readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)>();
        private string[] items;
        private EventHandler<DialogClickEventArgs> itemsHandler;

        protected AlertDialog(Context context) : base(context)
        {
        }

        protected AlertDialog(Context context, int themeResId) : base(context, themeResId)
        {
        }

        protected AlertDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Message { get; private set; }

        public IReadOnlyList<string> Items => items;

        public View View { get; private set; }

        // The button texts, positive first, then neutral, then negative.
        public IReadOnlyList<string> ButtonTexts => ButtonOrder.Where(buttons.ContainsKey).Select(b => buttons[b].Text).ToList();

        public void SetMessage(string message)
        {
            Message = message;
        }

        public void SetView(View view)
        {
            View = view;
        }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons[whichButton] = (text, handler);
        }

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            SetButton(-1, text, handler);
        }

        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler)
        {
            SetButton(-2, text, handler);
        }

        // The Device presses the button with this text (or the n-th button): its handler runs, then the dialog closes.
        public bool PressButton(string text)
        {
            var which = ButtonOrder.FirstOrDefault(b => buttons.ContainsKey(b) && string.Equals(buttons[b].Text, text, StringComparison.OrdinalIgnoreCase));
            if (which == 0)
                return false;
            Press(which);
            return true;
        }

        public bool PressButton(int index)
        {
            var present = ButtonOrder.Where(buttons.ContainsKey).ToList();
            if (index < 0 || index >= present.Count)
                return false;
            Press(present[index]);
            return true;
        }

        private void Press(int which)
        {
            buttons[which].Handler?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        // The Device picks list item n: its handler runs with the item's index, then the dialog closes.
        public bool PickItem(int index)
        {
            if (items == null || index < 0 || index >= items.Length)
                return false;
            itemsHandler?.Invoke(this, new DialogClickEventArgs(index));
            Dismiss();
            return true;
        }

        public partial class Builder : Java.Lang.Object
        {
            private readonly Context context;
            private string title;
            private string message;
            private string[] items;
            private EventHandler<DialogClickEventArgs> itemsHandler;
            private View view;
            private bool cancelable = true;
            private readonly Dictionary<int, (string, EventHandler<DialogClickEventArgs>)> buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context)
            {
                this.context = context;
            }

            /// <summary>
            /// The theme is ignored in this stub. Android builds the dialog with the given theme.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context)
            {
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                this.items = items;
                itemsHandler = handler;
                return this;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons[-1] = (text, handler);
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons[-2] = (text, handler);
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                dialog.SetTitle(title);
                dialog.Message = message;
                dialog.items = items;
                dialog.itemsHandler = itemsHandler;
                dialog.View = view;
                dialog.SetCancelable(cancelable);
                foreach (var b in buttons)
                    dialog.buttons[b.Key] = b.Value;
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }
}
