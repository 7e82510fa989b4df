/*
 * Exposes static settings calls backed by one registered platform implementation. A subclass calls
 * RegisterInstance, and from then on the static getters and setters forward to its abstract
 * members. A later registration replaces the earlier one. Any static call made before registration
 * throws a NullReferenceException because _instance is still null.
 */
using System;

namespace Ralnevex.Settings
{
    public abstract class AppSettings
    {
        /// <summary>
        /// The single implementation that every static member forwards to, set only by
        /// RegisterInstance.
        /// </summary>
        private static AppSettings _instance;

        protected abstract string AppLanguage { get; }
        protected abstract void SetAppLanguage(string language);
        protected abstract bool Bool(string key);
        protected abstract int Int32(string key);
        protected abstract float Float(string key);
        protected abstract double Double(string key);        
        protected abstract string String(string key);
        protected abstract bool ContainsKey(string key);
        protected abstract void PutBool(string key, bool value);
        protected abstract void PutInt32(string key, int value);
        protected abstract void PutFloat(string key, float value);
        protected abstract void PutDouble(string key, double value);
        protected abstract void PutString(string key, string value);
        protected abstract void DeleteKey(string key);
        protected abstract void Persist();

        protected void RegisterInstance()
        {
            AppSettings._instance = this;
        }

        /// <summary>
        /// Save is the only static member that calls Persist. Whether Set calls are stored without
        /// it depends on the implementation.
        /// </summary>
        public static void Save()
        {
            AppSettings._instance.Persist();
        }

        /// <summary>
        /// Forwards to SetAppLanguage; the Language getter reads the implementation's AppLanguage.
        /// </summary>
        public static void ForceLanguage(string language)
        {
            AppSettings._instance.SetAppLanguage(language);
        }

        public static string Language
        {
            get { return AppSettings._instance.AppLanguage; }
        }

        public static void Remove(string key)
        {
            AppSettings._instance.DeleteKey(key);
        }

        public static bool Contains(string key)
        {
            return AppSettings._instance.ContainsKey(key);
        }

        /// <summary>
        /// What a missing key returns is up to the implementation, so Contains lets a caller check
        /// first.
        /// </summary>
        public static bool GetBool(string key)
        {
            return AppSettings._instance.Bool(key);
        }

        public static int GetInt32(string key)
        {
            return AppSettings._instance.Int32(key);
        }

        public static float GetFloat(string key)
        {
            return AppSettings._instance.Float(key);
        }

        public static string GetString(string key)
        {
            return AppSettings._instance.String(key);
        }

        public static double GetDouble(string key)
        {
            return AppSettings._instance.Double(key);
        }

        public static void SetBool(string key, bool value)
        {
            AppSettings._instance.PutBool(key, value);
        }

        public static void SetInt32(string key, int value)
        {
            AppSettings._instance.PutInt32(key, value);
        }

        public static void SetFloat(string key, float value)
        {
            AppSettings._instance.PutFloat(key, value);
        }

        public static void SetDouble(string key, double value)
        {
            AppSettings._instance.PutDouble(key, value);
        }


        public static void SetString(string key, string value)
        {
            AppSettings._instance.PutString(key, value);
        }

    }
}
