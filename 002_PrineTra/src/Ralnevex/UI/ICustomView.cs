/*
 * Generic contract for a view that exposes the value it displays through a read-write Value
 * property.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using PrineTra.Droid.Views;
using Java.Lang;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.App;
using Android.Renderscripts;
using Android.Graphics.Drawables.Shapes;

namespace Ralnevex.UI
{
    public interface ICustomView<T>
    {
        /// <summary>
        /// Set when the view is bound to a new item; read back to find what it shows.
        /// </summary>
        T Value { get; set; }
    }
}
