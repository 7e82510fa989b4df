// Stand-in for android.view.Display: the Device's one screen.
using Android.Util;

namespace Android.Views
{
    public partial class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            outMetrics.SetTo(Android.Content.Res.Resources.System.DisplayMetrics);
        }
    }
}
