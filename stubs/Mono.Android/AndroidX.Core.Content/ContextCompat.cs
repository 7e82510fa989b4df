// Stand-in for androidx.core.content.ContextCompat: the context's own calls, as on a current platform.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace AndroidX.Core.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        protected ContextCompat()
        {
        }

        public static Permission CheckSelfPermission(Context context, string permission)
        {
            return context.CheckSelfPermission(permission);
        }

        public static Drawable GetDrawable(Context context, int id)
        {
            return context.GetDrawable(id);
        }

        /// <summary>
        /// Ignores the context's theme, which the library's GetColor applies on current platforms.
        /// </summary>
        public static int GetColor(Context context, int id)
        {
            return context.Resources.GetColor(id);
        }
    }
}
