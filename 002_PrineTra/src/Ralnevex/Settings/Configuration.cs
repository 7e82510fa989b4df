/*
 * Forwards read-only key lookups to the instance registered by a subclass. GetEntry throws a
 * NullReferenceException until RegisterInstance has run.
 */
namespace Ralnevex.Settings
{
    public abstract class Configuration
    {
        private static Configuration _instance;

        protected abstract string GetConfiguration(string key);

        protected void RegisterInstance()
        {
            Configuration._instance = this;
        }

        public static string GetEntry(string key)
        {
            return Configuration._instance.GetConfiguration(key);
        }
    }
}
