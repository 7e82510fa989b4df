// Stand-in for Xamarin.Essentials.MediaPicker: the gallery is an app outside this one; like the library,
// it goes through an intermediate activity that starts the pick for a result (on the Device:
// `[outside] GET_CONTENT type=image/*`, answered by `result OK URI` or `result CANCEL`).
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Essentials
{
    public static partial class MediaPicker
    {
        // Null when the user cancels.
        public static async Task<FileResult> PickPhotoAsync()
        {
            var pick = new Intent(Intent.ActionGetContent);
            pick.SetType("image/*");
            var data = await IntermediateActivity.StartAsync(pick);
            if (data?.Data == null)
                return null;
            // Like the library, the picked content is copied into the app's cache first.
            var context = Application.Context;
            var name = System.IO.Path.GetFileName(data.Data.Path ?? "") is string n && n.Length > 0 ? n : "picked";
            var file = System.IO.Path.Combine(context.CacheDir.AbsolutePath, name);
            using (var input = context.ContentResolver.OpenInputStream(data.Data))
            using (var output = System.IO.File.Create(file))
                await input.CopyToAsync(output);
            return new FileResult(file);
        }
    }
}
