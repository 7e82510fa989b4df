// Stand-in for android.widget.Toast: a short message; Show puts it where the Device prints it
// (ScreenText.TakeToasts).
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class Toast : Java.Lang.Object
    {
        private string text;

        public Toast(Context context)
        {
        }

        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(context) { text = text ?? "", Duration = duration };
        }

        public static Toast MakeText(Context context, int resId, ToastLength duration)
        {
            return MakeText(context, Android.Content.Res.Resources.System.GetString(resId), duration);
        }

        public void SetText(string s)
        {
            text = s;
        }

        public void Show()
        {
            ScreenText.AddToast(text);
        }

        /// <summary>
        /// Does nothing here; on Android, Cancel hides the toast or keeps a pending one from
        /// showing.
        /// </summary>
        public void Cancel()
        {
        }
    }
}
