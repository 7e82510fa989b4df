// Stand-in for android.app.ActionBar: the activity's title bar; it keeps what the app sets on it.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.App
{
    public abstract partial class ActionBar : Java.Lang.Object
    {
        private sealed class Bar : ActionBar
        {
        }

        protected ActionBar()
        {
        }

        protected ActionBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This always gives a bar; Android gives null for an activity whose theme has none.
        /// </summary>
        internal static ActionBar For(Activity activity) => new Bar();

        public bool DisplayHomeAsUp { get; private set; }

        public Drawable BackgroundDrawable { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
            DisplayHomeAsUp = showHomeAsUp;
        }

        public void SetBackgroundDrawable(Drawable d)
        {
            BackgroundDrawable = d;
        }
    }
}
