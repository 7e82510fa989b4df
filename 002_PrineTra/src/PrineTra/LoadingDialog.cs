using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace PrineTra
{
    /// <summary>
    /// Modal spinner shown by LoadingManager while a screen waits for the server.
    /// </summary>
    public class LoadingDialog : DialogFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return new ProgressBar(Activity) { Indeterminate = true };
        }
    }
}
