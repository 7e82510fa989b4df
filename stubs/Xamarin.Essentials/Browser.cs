// Stand-in for Xamarin.Essentials.Browser: opens the URL with a VIEW intent, as the platform browser would
// be started (on the Device: an outside intent, `[outside] VIEW url`).
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Essentials
{
    public static partial class Browser
    {
        public static Task<bool> OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri));
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
            return Task.FromResult(true);
        }
    }
}
