// Stand-in for android.content.SharedPreferences: key/value settings kept in a file of the app's data folder.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    public partial interface ISharedPreferences : IJavaObject
    {
        bool Contains(string key);

        IDictionary<string, object> All { get; }

        bool GetBoolean(string key, bool defValue);

        float GetFloat(string key, float defValue);

        int GetInt(string key, int defValue);

        long GetLong(string key, long defValue);

        string GetString(string key, string defValue);

        ISharedPreferencesEditor Edit();
    }
}
