// Stand-in for the phone's display: the visible view tree written as text for the Device, with the
// toasts shown since it last looked and the open popup menu.
//
// One line per visible view, two spaces of indent per level:
//   <type> [#<id name>] ["<text>"] [hint="<hint>"] [url=<url> | html=<n chars> ["<page text>"] [frame=<src>…]] [flags]
// <type> is the widget's short name (TextView, LinearLayout…) or the full name of an app class. Text
// views show their text in quotes ("" when empty) and, when empty, their hint; quotes and backslashes in
// text are escaped and line breaks written \n. Flags: [checked] (compound buttons), [disabled],
// [selected N: "text"] (spinners), [progress N/MAX] (progress bars and seek bars), [alpha A] (dimmed
// views). Adapter views list their items under them, each item's root line starting with [N]. Invisible
// and gone views are left out with everything in them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content.Res;
using Android.Webkit;
using Android.Widget;

namespace Android.Views
{
    public static class ScreenText
    {
        private static readonly object Gate = new object();
        private static readonly List<string> Toasts = new List<string>();

        // The popup menu on the screen (null when none is open).
        public static PopupMenu OpenPopup { get; internal set; }

        public static string Render(View root)
        {
            var sb = new StringBuilder();
            if (root != null)
                Write(sb, root, 0, null);
            return sb.ToString();
        }

        // The open popup menu as the Device prints it: [popup] "Item 1" | "Item 2"; empty when none is open.
        public static string RenderPopup()
        {
            var popup = OpenPopup;
            if (popup == null)
                return "";
            var items = ((MenuBuilder)popup.Menu).Items.Where(i => i.IsVisible).Select(i => Quote(i.Title));
            return "[popup] " + string.Join(" | ", items);
        }

        // The toasts shown since the last call, oldest first; the list is then empty.
        public static IReadOnlyList<string> TakeToasts()
        {
            lock (Gate)
            {
                var result = Toasts.ToArray();
                Toasts.Clear();
                return result;
            }
        }

        internal static void AddToast(string text)
        {
            lock (Gate)
                Toasts.Add(text);
        }

        // The Device's `tap ID`: a finger goes down on the view and up again (Touch handlers first, else
        // focus or click, as on a device).
        public static void Tap(View view)
        {
            // A tap inside a list item that nothing in the item takes: the list raises its item click.
            for (View v = view; v != null && !v.Clickable && !v.HasOnClickListeners; v = v.Parent as View)
            {
                if (v.Parent is AdapterView list && !(list is Spinner))
                {
                    int position = 0;
                    while (list.GetChildAt(position) != v)
                        position++;
                    list.PerformItemClick(v, position, list.RawAdapter.GetItemId(position));
                    return;
                }
            }
            // A tap on a view that takes no clicks falls through to what lies under it: children of a frame or
            // relative layout are stacked, the earlier ones beneath.
            if (!view.Clickable && !view.HasOnClickListeners && view.Parent is ViewGroup stack && (stack is FrameLayout || stack is RelativeLayout))
            {
                int index = 0;
                while (stack.GetChildAt(index) != view)
                    index++;
                for (int i = index - 1; i >= 0; i--)
                {
                    var under = stack.GetChildAt(i);
                    if (under.Visibility == ViewStates.Visible && (under.Clickable || under.HasOnClickListeners))
                    {
                        Tap(under);
                        return;
                    }
                }
            }
            long now = Environment.TickCount64;
            float x = view.Width / 2f, y = view.Height / 2f;
            view.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, x, y, MetaKeyStates.None));
            view.DispatchTouchEvent(MotionEvent.Obtain(now, now + 100, MotionEventActions.Up, x, y, MetaKeyStates.None));
        }

        // The Device's `swipe ID left|right`: a finger goes down on the view, drags three quarters of its width to
        // the left (bringing in what lies to the right) or to the right, and lifts.
        public static void Swipe(View view, bool left)
        {
            long now = Environment.TickCount64;
            float y = view.Height / 2f, from = view.Width * (left ? 7 : 1) / 8f, to = view.Width * (left ? 1 : 7) / 8f;
            view.DispatchTouchEvent(MotionEvent.Obtain(now, now, MotionEventActions.Down, from, y, MetaKeyStates.None));
            for (int i = 1; i <= 4; i++)
                view.DispatchTouchEvent(MotionEvent.Obtain(now, now + i * 50, MotionEventActions.Move, from + (to - from) * i / 4, y, MetaKeyStates.None));
            view.DispatchTouchEvent(MotionEvent.Obtain(now, now + 250, MotionEventActions.Up, to, y, MetaKeyStates.None));
        }

        // The Device's `longtap ID`.
        public static void LongTap(View view)
        {
            view.PerformLongClick();
        }

        // The Device's `type ID TEXT`: the view takes the focus; a text view's text becomes TEXT (through
        // its filters and text watchers), a seek bar is dragged to the progress TEXT, any other view gets the
        // keys pressed one by one.
        public static void Type(View view, string text)
        {
            view.RequestFocus();
            if (view is SeekBar seek && int.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var progress))
            {
                seek.Drag(progress);
                return;
            }
            if (view is TextView box)
            {
                box.Text = text;
                return;
            }
            foreach (var ch in text ?? "")
            {
                var code = ch >= '0' && ch <= '9' ? Keycode.Num0 + (ch - '0') : Keycode.Unknown;
                view.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, code));
                view.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, code));
            }
        }

        // The Device's `pick ID N`: a spinner chooses item N, any other adapter view has item N tapped.
        public static void Pick(View view, int position)
        {
            if (!(view is AdapterView list))
                throw new ArgumentException("not a list or spinner: " + Describe(view));
            if (position < 0 || position >= list.Count)
                throw new ArgumentOutOfRangeException(nameof(position), "item " + position + " of " + list.Count);
            if (list is Spinner)
            {
                list.SetSelection(position);
                return;
            }
            var item = list.GetChildAt(position) ?? list.RawAdapter.GetView(position, null, list);
            list.PerformItemClick(item, position, list.RawAdapter.GetItemId(position));
        }

        private static void Write(StringBuilder sb, View view, int depth, string prefix)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            sb.Append(' ', depth * 2);
            if (prefix != null)
                sb.Append(prefix).Append(' ');
            sb.Append(Describe(view)).Append('\n');
            if (view is Spinner spinner)
            {
                for (int i = 0; i < spinner.Count; i++)
                    Write(sb, spinner.RawAdapter.GetView(i, null, spinner), depth + 1, "[" + i + "]");
                return;
            }
            if (view is ViewGroup group)
            {
                bool items = view is AdapterView;
                for (int i = 0; i < group.ChildCount; i++)
                    Write(sb, group.GetChildAt(i), depth + 1, items ? "[" + i + "]" : null);
            }
        }

        private static string Describe(View view)
        {
            var sb = new StringBuilder(TypeName(view.GetType()));
            if (view.Id != View.NoId)
                sb.Append(" #").Append(ResourceTable.GetEntryName(view.Id) ?? view.Id.ToString());
            if (view is TextView text)
            {
                sb.Append(' ').Append(Quote(text.Text));
                if (string.IsNullOrEmpty(text.Text) && !string.IsNullOrEmpty(text.Hint))
                    sb.Append(" hint=").Append(Quote(text.Hint));
            }
            if (view is ImageView image && image.Drawable?.ResourceName != null)
                sb.Append(" @").Append(image.Drawable.ResourceName);
            if (view is WebView web)
            {
                if (web.Html != null)
                {
                    sb.Append(" html=<").Append(web.Html.Length).Append(" chars>");
                    var shown = PageText(web.Html);
                    if (shown.Length > 0)
                        sb.Append(' ').Append(Quote(shown));
                    foreach (System.Text.RegularExpressions.Match frame in System.Text.RegularExpressions.Regex.Matches(web.Html, "<iframe[^>]*\\ssrc=\"([^\"]*)\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                        sb.Append(" frame=").Append(System.Net.WebUtility.HtmlDecode(frame.Groups[1].Value));
                }
                else if (web.Url != null)
                {
                    sb.Append(" url=").Append(web.Url);
                    var shown = web.Page == null ? "" : PageText(web.Page);
                    if (shown.Length > 0)
                        sb.Append(' ').Append(Quote(shown));
                }
            }
            if (view is CompoundButton check && check.Checked)
                sb.Append(" [checked]");
            if (view is ProgressBar bar && !bar.Indeterminate)
                sb.Append(" [progress ").Append(bar.Progress).Append('/').Append(bar.Max).Append(']');
            if (view is Spinner spinner && spinner.SelectedItemPosition >= 0)
                sb.Append(" [selected ").Append(spinner.SelectedItemPosition).Append(": ").Append(Quote(ShownText(spinner.SelectedView) ?? spinner.RawAdapter.GetItem(spinner.SelectedItemPosition)?.ToString())).Append(']');
            if (!view.Enabled)
                sb.Append(" [disabled]");
            if (view.Alpha < 1f)
                sb.Append(" [alpha ").Append(view.Alpha.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(']');
            return sb.ToString();
        }

        // The text a page of HTML shows: no head, style or script, tags as spaces, entities decoded.
        private static string PageText(string html)
        {
            var text = System.Text.RegularExpressions.Regex.Replace(html, "<(head|style|script)[^>]*>.*?</\\1>", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            text = System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", " ");
            text = System.Net.WebUtility.HtmlDecode(text);
            return System.Text.RegularExpressions.Regex.Replace(text, "\\s+", " ").Trim();
        }

        // The first text a view tree shows.
        private static string ShownText(View view)
        {
            if (view is TextView t)
                return t.Text;
            if (view is ViewGroup g)
            {
                for (int i = 0; i < g.ChildCount; i++)
                {
                    var s = ShownText(g.GetChildAt(i));
                    if (s != null)
                        return s;
                }
            }
            return null;
        }

        private static string TypeName(Type type)
        {
            if (type.Assembly == typeof(View).Assembly)
                return type.Name;
            var name = type.FullName ?? type.Name;
            var tick = name.IndexOf('`');
            if (tick >= 0)
                name = name.Substring(0, tick);
            return name.Replace('+', '.');
        }

        private static string Quote(string s)
        {
            s ??= "";
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n") + "\"";
        }
    }
}
