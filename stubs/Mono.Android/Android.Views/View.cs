// Stand-in for android.view.View: a view that keeps its state (id, tag, visibility, enabled, selection,
// layout params, background, scroll) and raises its events when the Device acts on it; drawing,
// measuring and layout keep their values and do nothing more.
using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        private ViewStates visibility = ViewStates.Visible;
        private IOnFocusChangeListener onFocusChangeListener;
        private int scrollX, scrollY;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
            TakeXmlAttributes(attrs);
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
            // defStyleAttr and defStyleRes are ignored, so only attributes written on the element
            // itself apply; Android's View also takes defaults from the theme attribute and the
            // style resource.
            TakeXmlAttributes(attrs);
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context)
        {
            TakeXmlAttributes(attrs);
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context { get; internal set; }

        public Android.Content.Res.Resources Resources => Context?.Resources ?? Android.Content.Res.Resources.System;

        public const int NoId = -1;

        // Whether the attributes of the view's layout element were read (by the attribute-set constructor, or by the inflater after it).
        internal bool XmlAttributesApplied { get; private set; }

        internal void TakeXmlAttributes(IAttributeSet attrs)
        {
            if (attrs == null || XmlAttributesApplied)
                return;
            XmlAttributesApplied = true;
            ApplyXmlAttributes(attrs);
        }

        // The android:* attributes every view reads from its layout element; widgets add their own.
        internal virtual void ApplyXmlAttributes(IAttributeSet attrs)
        {
            // Padding, minHeight and the style attribute are not read here, unlike Android's View,
            // which applies them from the layout element; SetPadding and SetMinimumHeight are the
            // only ways to set them in this stub.
            var id = attrs.GetAttributeValue(Dimension.AndroidNs, "id");
            if (id != null)
            {
                var value = ResourceTable.GetIdOfReference(id);
                if (value == 0)
                    throw new InflateException("Unknown id " + id);
                Id = value;
            }
            var tag = attrs.GetAttributeValue(Dimension.AndroidNs, "tag");
            if (tag != null)
                Tag = new Java.Lang.String(Android.Widget.TextView.XmlText(tag));
            switch (attrs.GetAttributeValue(Dimension.AndroidNs, "visibility"))
            {
                case "invisible":
                    Visibility = ViewStates.Invisible;
                    break;
                case "gone":
                    Visibility = ViewStates.Gone;
                    break;
            }
            if (attrs.GetAttributeValue(Dimension.AndroidNs, "enabled") != null)
                Enabled = attrs.GetAttributeBooleanValue(Dimension.AndroidNs, "enabled", true);
            if (attrs.GetAttributeValue(Dimension.AndroidNs, "clickable") != null)
                Clickable = attrs.GetAttributeBooleanValue(Dimension.AndroidNs, "clickable", false);
            if (attrs.GetAttributeValue(Dimension.AndroidNs, "focusable") != null)
                Focusable = attrs.GetAttributeBooleanValue(Dimension.AndroidNs, "focusable", false);
            if (attrs.GetAttributeValue(Dimension.AndroidNs, "focusableInTouchMode") != null)
                FocusableInTouchMode = attrs.GetAttributeBooleanValue(Dimension.AndroidNs, "focusableInTouchMode", false);
            var onClick = attrs.GetAttributeValue(Dimension.AndroidNs, "onClick");
            if (onClick != null)
            {
                OnClickExportName = onClick;
                Clickable = true;
            }
            var background = attrs.GetAttributeValue(Dimension.AndroidNs, "background");
            if (background != null)
                Background = XmlDrawable(background);
            var alpha = attrs.GetAttributeValue(Dimension.AndroidNs, "alpha");
            if (alpha != null && float.TryParse(ResourceTable.ResolveValue(alpha), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var a))
                Alpha = a;
        }

        // A drawable attribute: a colour (#… or @color/…) or a blank placeholder for the @drawable/@mipmap it names.
        internal static Drawable XmlDrawable(string value)
        {
            if (value == "@null")
                return null;
            var resolved = ResourceTable.ResolveValue(value);
            if (resolved.StartsWith("#", StringComparison.Ordinal))
                return new ColorDrawable(new Color(ResourceTable.ParseColor(resolved)));
            var id = ResourceTable.GetIdOfReference(value);
            return new Drawable { ResourceId = id, ResourceName = ResourceTable.GetEntryName(id) ?? value };
        }

        public virtual int Id { get; set; } = NoId;

        public virtual Java.Lang.Object Tag { get; set; }

        public virtual ViewStates Visibility
        {
            get => visibility;
            set => visibility = value;
        }

        public virtual bool Enabled { get; set; } = true;

        private bool? clickable;
        private bool? focusableInTouchMode;

        public virtual bool Clickable
        {
            get => clickable ?? ClickableByDefault;
            set => clickable = value;
        }

        // Buttons take taps without being told to; plain views only once they have a click handler.
        internal virtual bool ClickableByDefault => false;

        public virtual bool Focusable { get; set; }

        public virtual bool FocusableInTouchMode
        {
            get => focusableInTouchMode ?? FocusableInTouchModeByDefault;
            set => focusableInTouchMode = value;
        }

        // Edit boxes take the focus when tapped.
        internal virtual bool FocusableInTouchModeByDefault => false;

        public virtual bool Selected { get; set; }

        public virtual float Alpha { get; set; } = 1f;

        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

        public virtual Drawable Background { get; set; }

        public IViewParent Parent { get; internal set; }

        public View RootView
        {
            get
            {
                View v = this;
                while (v.Parent is View p)
                    v = p;
                return v;
            }
        }

        public bool IsFocused { get; private set; }

        // No window stands behind the Device's screen, so there is no token to hand out.
        public IBinder WindowToken => null;

        public string OnClickExportName { get; internal set; }

        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public int MinimumHeight { get; private set; }

        // Width and height: an explicit size from the layout params, else the parent's, else the screen's.
        public int Width
        {
            get
            {
                // Unlike Android, where getWidth is right minus left after layout and 0 before it,
                // this stub never lays out and ignores Left and Right. For example, a width of 200
                // in the layout params gives 200, while MatchParent or WrapContent (not above
                // zero) gives the parent's width, or the screen's width when there is no parent.
                var w = LayoutParameters?.Width ?? ViewGroup.LayoutParams.MatchParent;
                if (w > 0)
                    return w;
                return Parent is View p ? p.Width : Android.Content.Res.Resources.System.DisplayMetrics.WidthPixels;
            }
        }

        public int Height
        {
            get
            {
                // Same rule as Width. An explicit height above zero wins; otherwise the parent's
                // height is used, and the screen's height is used at the root. Top and Bottom play
                // no part.
                var h = LayoutParameters?.Height ?? ViewGroup.LayoutParams.MatchParent;
                if (h > 0)
                    return h;
                return Parent is View p ? p.Height : Android.Content.Res.Resources.System.DisplayMetrics.HeightPixels;
            }
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int ScrollX
        {
            get => scrollX;
            set => ScrollTo(value, scrollY);
        }

        public int ScrollY
        {
            get => scrollY;
            set => ScrollTo(scrollX, value);
        }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<KeyEventArgs> KeyPress;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<ScrollChangeEventArgs> ScrollChange;

        public bool HasOnClickListeners => Click != null;

        public IOnFocusChangeListener OnFocusChangeListener
        {
            get => onFocusChangeListener;
            set => onFocusChangeListener = value;
        }

        // A tap: the Click event, the listener, and the activity method named by android:onClick.
        public virtual bool PerformClick()
        {
            bool handled = false;
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
                handled = true;
            }
            if (OnClickExportName != null)
            {
                InvokeExport(OnClickExportName);
                handled = true;
            }
            return handled;
        }

        public virtual bool PerformLongClick()
        {
            var handler = LongClick;
            if (handler == null)
                return false;
            var args = new LongClickEventArgs(true);
            handler(this, args);
            return args.Handled;
        }

        // The method of the context (an activity) marked [Export(name)], called with this view.
        private void InvokeExport(string name)
        {
            var target = (object)Context;
            if (target == null)
                throw new InvalidOperationException("android:onClick=\"" + name + "\" has no context to call");
            var method = target.GetType()
                .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m =>
                {
                    var export = m.GetCustomAttribute<Java.Interop.ExportAttribute>();
                    return export != null && (export.Name ?? m.Name) == name;
                });
            if (method == null)
                throw new InvalidOperationException("Could not find method " + name + "(View) in " + target.GetType().FullName + " for android:onClick");
            try
            {
                method.Invoke(target, new object[] { this });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        // A touch reaches the Touch handlers first; what they leave unhandled goes to OnTouchEvent.
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            var handler = Touch;
            if (handler != null && Enabled)
            {
                var args = new TouchEventArgs(true, e);
                handler(this, args);
                if (args.Handled)
                    return true;
            }
            return OnTouchEvent(e);
        }

        // Lifting the finger over a view gives it the focus if it takes it in touch mode; otherwise, over a
        // clickable view, it is a click.
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            bool clickable = Clickable || HasOnClickListeners || OnClickExportName != null;
            if (!Enabled)
                return clickable;
            // An Up with no Down before it still clicks in this stub. Android only clicks on Up
            // when the press began with a Down and stayed inside the view.
            if (e.Action != MotionEventActions.Up)
                return clickable || FocusableInTouchMode;
            bool focusTaken = false;
            if (FocusableInTouchMode && !IsFocused)
                focusTaken = RequestFocus();
            if (!focusTaken && clickable)
                PerformClick();
            return clickable || focusTaken;
        }

        // A key press reaches the KeyPress handlers.
        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            var handler = KeyPress;
            if (handler != null)
            {
                var args = new KeyEventArgs(true, e.KeyCode, e);
                handler(this, args);
                if (args.Handled)
                    return true;
            }
            // Unhandled keys stop here. Android's View passes them on to onKeyDown and onKeyUp,
            // where Enter or the centre D-pad key clicks a clickable view.
            return false;
        }

        public bool RequestFocus()
        {
            // This stub always moves the focus and returns true, whatever Focusable, Enabled or
            // Visibility say. Android's requestFocus returns false, and leaves the focus where it
            // is, for a view that cannot take it.
            if (IsFocused)
                return true;
            var previous = FindFocusedIn(RootView);
            previous?.SetFocused(false);
            SetFocused(true);
            return true;
        }

        public void ClearFocus()
        {
            if (IsFocused)
                SetFocused(false);
        }

        // The focused view in this view's tree (null when none).
        public View FindFocus() => FindFocusedIn(this);

        private static View FindFocusedIn(View v)
        {
            if (v.IsFocused)
                return v;
            if (v is ViewGroup g)
            {
                foreach (var c in g.Children)
                {
                    var f = FindFocusedIn(c);
                    if (f != null)
                        return f;
                }
            }
            return null;
        }

        private void SetFocused(bool focused)
        {
            IsFocused = focused;
            OnFocusChanged(focused, FocusSearchDirection.Forward, null);
        }

        protected virtual void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true, gainFocus));
            onFocusChangeListener?.OnFocusChange(this, gainFocus);
        }

        public virtual Android.Views.InputMethods.IInputConnection OnCreateInputConnection(Android.Views.InputMethods.EditorInfo outAttrs)
        {
            return null;
        }

        public virtual void ScrollTo(int x, int y)
        {
            int oldX = scrollX, oldY = scrollY;
            scrollX = x;
            scrollY = y;
            if (oldX != x || oldY != y)
                ScrollChange?.Invoke(this, new ScrollChangeEventArgs(this, x, y, oldX, oldY));
        }

        public virtual View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return FindViewById(id) as T;
        }

        internal virtual View FindViewTraversal(int id)
        {
            return id == Id ? this : null;
        }

        public static View Inflate(Context context, int resource, ViewGroup root)
        {
            return LayoutInflater.From(context).Inflate(resource, root);
        }

        public bool Post(Action action)
        {
            return new Handler(Looper.MainLooper).Post(action);
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            return new Handler(Looper.MainLooper).PostDelayed(action, delayMillis);
        }

        public void SetBackgroundColor(Color color)
        {
            Background = new ColorDrawable(color);
        }

        public void SetBackgroundResource(int resid)
        {
            Background = resid == 0 ? null : Context?.Resources?.GetDrawable(resid) ?? new Drawable { ResourceId = resid };
        }

        public void SetBackgroundDrawable(Drawable d)
        {
            Background = d;
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetLeftTopRightBottom(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public void SetMinimumHeight(int minHeight)
        {
            MinimumHeight = minHeight;
        }

        public void Invalidate()
        {
        }

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
        }

        public interface IOnFocusChangeListener : IJavaObject
        {
            void OnFocusChange(View v, bool hasFocus);
        }

        public interface IOnLayoutChangeListener : IJavaObject
        {
            void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e)
            {
                Handled = handled;
                KeyCode = keyCode;
                Event = e;
            }

            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool handled, bool hasFocus)
            {
                Handled = handled;
                HasFocus = hasFocus;
            }

            public bool Handled { get; set; }
            public bool HasFocus { get; }
        }

        public class ScrollChangeEventArgs : EventArgs
        {
            public ScrollChangeEventArgs(View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY)
            {
                V = v;
                ScrollX = scrollX;
                ScrollY = scrollY;
                OldScrollX = oldScrollX;
                OldScrollY = oldScrollY;
            }

            public View V { get; }
            public int ScrollX { get; }
            public int ScrollY { get; }
            public int OldScrollX { get; }
            public int OldScrollY { get; }
        }
    }
}
