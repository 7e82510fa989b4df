// Stand-in for android.content.SharedPreferences.Editor: changes held until Commit/Apply writes them.
using Android.Runtime;

namespace Android.Content
{
    public partial interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor PutFloat(string key, float value);

        ISharedPreferencesEditor PutInt(string key, int value);

        ISharedPreferencesEditor PutLong(string key, long value);

        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);

        ISharedPreferencesEditor Clear();

        bool Commit();

        void Apply();
    }
}
