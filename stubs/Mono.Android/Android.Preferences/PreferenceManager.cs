// Stand-in for android.preference.PreferenceManager: the app's default shared preferences file.
using Android.Content;
using Android.Runtime;

namespace Android.Preferences
{
    public partial class PreferenceManager : Java.Lang.Object
    {
        private PreferenceManager()
        {
        }

        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
        }
    }
}
