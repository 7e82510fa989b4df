// Stand-in for android.widget.RelativeLayout: a view group placing children by rules, which are kept.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
        }

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p)
        {
            return new LayoutParams(p);
        }

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p)
        {
            return p is LayoutParams;
        }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            private readonly Dictionary<LayoutRules, int> rules = new Dictionary<LayoutRules, int>();

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams r)
                {
                    foreach (var rule in r.rules)
                        rules[rule.Key] = rule.Value;
                }
            }

            public void AddRule(LayoutRules verb)
            {
                rules[verb] = -1;
            }

            public void AddRule(LayoutRules verb, int subject)
            {
                rules[verb] = subject;
            }

            public void RemoveRule(LayoutRules verb)
            {
                rules.Remove(verb);
            }
        }
    }
}
