/*
 * Reads configuration values from the meta-data entries of the app's application element in the
 * manifest. Init registers an instance bound to a Context.
 */
using System.Text;
using Android.Content;
using Android.Content.PM;

namespace Ralnevex.Droid.Settings
{
    public class Configuration : Ralnevex.Settings.Configuration
    {
        Context _context;

        public static void Init(Context context)
        {
            new Configuration(context).RegisterInstance();
        }

        public Configuration(Context context)
        {
            _context = context;
        }

        protected override string GetConfiguration(string key)
        {
            try
            {
                // A missing key, an absent metadata bundle or any exception all give null.
                var info = _context.PackageManager.GetApplicationInfo(_context.PackageName, PackageInfoFlags.MetaData);
                if (info.MetaData != null)
                {
                    return info.MetaData.GetString(key);
                }
            }
            catch { }

            return null;
        }
    }
}
