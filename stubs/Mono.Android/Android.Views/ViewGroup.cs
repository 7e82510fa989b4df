// Stand-in for android.view.ViewGroup: a view holding child views in order, each with the layout
// params of its parent kind (a child added without params gets the parent's default ones).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Content.Res;
using Android.Util;

namespace Android.Views
{
    public abstract partial class ViewGroup : View, IViewParent
    {
        private readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal IReadOnlyList<View> Children => children;

        public int ChildCount => children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public virtual void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams());
        }

        public virtual void AddView(View child, int width, int height)
        {
            var lp = GenerateDefaultLayoutParams();
            lp.Width = width;
            lp.Height = height;
            AddView(child, -1, lp);
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            AddView(child, -1, @params);
        }

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child == null)
                throw new ArgumentNullException(nameof(child));
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = CheckLayoutParams(@params) ? @params : GenerateLayoutParams(@params);
            child.Parent = this;
            // An index past the end appends the child in this stub, where Android throws
            // IndexOutOfBoundsException; a negative index appends in both.
            if (index < 0 || index > children.Count)
                children.Add(child);
            else
                children.Insert(index, child);
        }

        public virtual void RemoveView(View view)
        {
            if (view != null && children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveViewAt(int index)
        {
            var v = GetChildAt(index);
            if (v != null)
                RemoveView(v);
        }

        public virtual void RemoveAllViews()
        {
            foreach (var c in children)
                c.Parent = null;
            children.Clear();
        }

        protected virtual LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        }

        // Layout params of this group's kind copied from other ones (sizes, and margins where both have them).
        protected virtual LayoutParams GenerateLayoutParams(LayoutParams p)
        {
            // Android's ViewGroup returns p itself here, while this stub returns a new copy, and a
            // null p gives WrapContent sizes rather than null.
            return new LayoutParams(p);
        }

        // Layout params of this group's kind read from the layout_* attributes of a child's XML element.
        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs)
        {
            // A child element without layout_width or layout_height keeps this group's default
            // size in this stub, where Android throws for the missing attribute.
            var lp = GenerateDefaultLayoutParams();
            lp.ReadFrom(attrs);
            return lp;
        }

        protected virtual bool CheckLayoutParams(LayoutParams p)
        {
            return p != null;
        }

        internal override View FindViewTraversal(int id)
        {
            if (id == Id)
                return this;
            foreach (var c in children)
            {
                var v = c.FindViewTraversal(id);
                if (v != null)
                    return v;
            }
            return null;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int FillParent = -1;
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source)
            {
                Width = source?.Width ?? WrapContent;
                Height = source?.Height ?? WrapContent;
            }

            public int Width { get; set; }

            public int Height { get; set; }

            internal virtual void ReadFrom(IAttributeSet attrs)
            {
                Width = Dimension.ParseSize(attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_width"), Width);
                Height = Dimension.ParseSize(attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_height"), Height);
            }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m)
                    SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }

            internal override void ReadFrom(IAttributeSet attrs)
            {
                base.ReadFrom(attrs);
                var all = Dimension.ParseSize(attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_margin"), 0);
                LeftMargin = Dimension.ParseSize(attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_marginLeft") ?? attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_marginStart"), all);
                TopMargin = Dimension.ParseSize(attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_marginTop"), all);
                RightMargin = Dimension.ParseSize(attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_marginRight") ?? attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_marginEnd"), all);
                BottomMargin = Dimension.ParseSize(attrs?.GetAttributeValue(Dimension.AndroidNs, "layout_marginBottom"), all);
            }
        }
    }
}
