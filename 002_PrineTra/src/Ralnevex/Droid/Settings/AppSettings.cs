/*
 * Android implementation of the shared settings base: reads come straight from the default shared
 * preferences, and writes go into one editor created at construction. Writes take effect only when
 * Persist commits that editor. Init builds an instance and hands it to RegisterInstance from the
 * base class.
 */
using Android.Content;
using Android.Preferences;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Ralnevex.Droid.Settings
{
    public class AppSettings : Ralnevex.Settings.AppSettings
    {
        public static void Init(Context context)
        {
            new AppSettings(context).RegisterInstance();
        }

        private ISharedPreferences settings;
        private ISharedPreferencesEditor editor;

        protected AppSettings(Context context) {
            settings = PreferenceManager.GetDefaultSharedPreferences(context);
            editor = settings.Edit();
        }

        /// <summary>
        /// Only two results are possible: a current culture whose two-letter name starts with "es"
        /// gives "es", and anything else, such as "en" or "fr", gives "pt".
        /// </summary>
        protected override string AppLanguage
        {
            get {
                if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName.StartsWith("es"))
                    return "es";
                return "pt";
            }
        }

        /// <summary>
        /// Both the formatting culture and the resource-lookup culture of the calling thread are
        /// switched, so other threads keep their own cultures.
        /// </summary>
        protected override void SetAppLanguage(string language)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(language);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
        }

        protected override bool ContainsKey(string key) => this.settings.Contains(key);

        protected override bool Bool(string key) => this.settings.GetBoolean(key, false);
        protected override int Int32(string key) => this.settings.GetInt(key, 0);
        protected override float Float(string key) => this.settings.GetFloat(key, 0);
        /// <summary>
        /// Doubles are stored as strings, because this wrapper stores no double type. A missing key
        /// reads "0", and text that fails to parse also yields 0.
        /// </summary>
        protected override double Double(string key) {
            var res = 0.0;
            double.TryParse(this.settings.GetString(key, "0"), out res);
            return res;
        }


        protected override string String(string key) => this.settings.GetString(key, null);


        protected override void PutBool(string key, bool value) => this.editor.PutBoolean(key, value);
        protected override void PutInt32(string key, int value) => this.editor.PutInt(key, value);
        protected override void PutFloat(string key, float value) => this.editor.PutFloat(key, value);
        /// <summary>
        /// The value is written with the current culture's formatting, the same culture that Double
        /// uses to parse it.
        /// </summary>
        protected override void PutDouble(string key, double value) => this.editor.PutString(key, value.ToString());
        protected override void PutString(string key, string value) => this.editor.PutString(key, value);



        protected override void DeleteKey(string key) => this.editor.Remove(key);

        protected override void Persist() => this.editor.Commit();
    }
}
