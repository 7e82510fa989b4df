/*
 * Static start-up helpers initialize the Android file manager, deflate support, app settings and
 * configuration from a Context. ResourceManager uses reflection to build name-to-id maps from
 * resource classes. InitAll runs the IO setup before the settings setup. InitIO and InitSettings
 * group their two steps each, so callers can also initialize pieces separately.
 */
using Android.Content;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Ralnevex
{
    public static class RalnevexBridge
    {
        public static void InitAll(Context context)
        {
            RalnevexBridge.InitIO(context);
            RalnevexBridge.InitSettings(context);
        }

        public static void InitIO(Context context)
        {
            RalnevexBridge.InitFileManager(context);
            RalnevexBridge.InitDeflate();
        }

        public static void InitFileManager(Context context)
        {
            Ralnevex.Droid.IO.FileManager.Init(context);            
        }

        public static void InitDeflate()
        {
            Ralnevex.Droid.IO.Compress.DeflateStream.Init();
        }

        public static void InitAppSettings(Context context)
        {
            Ralnevex.Droid.Settings.AppSettings.Init(context);
        }

        public static void InitConfigurations(Context context)
        {
            Ralnevex.Droid.Settings.Configuration.Init(context);
        }

        public static void InitSettings(Context context)
        {
            RalnevexBridge.InitAppSettings(context);
            RalnevexBridge.InitConfigurations(context);
        }
    }
}

namespace Ralnevex
{
    public class ResourceListed
    {
        private Dictionary<string, int> entries;

        public Dictionary<string, int> Entries
        {
            get { return entries; }
        }

        /// <summary>
        /// Reads every public static field of the type. Each value must be a boxed int, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public ResourceListed(Type resourcetype)
        {
            this.entries = new Dictionary<string, int>();
            foreach (FieldInfo fieldinf in resourcetype.GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                this.entries.Add(fieldinf.Name, (int)fieldinf.GetValue(null));                
            }
        }
    }

    public static class ResourceManager
    {
        public static ResourceListed Id{ get; private set; }
        public static ResourceListed Layout { get; private set; }
        public static ResourceListed Drawable { get; private set; }

        /// <summary>
        /// A null argument leaves its property as it was, null if never set. Example:
        /// Init(typeof(X), null, null) sets only Id.
        /// </summary>
        public static void Init(Type IdType, Type LayoutType, Type DrawableType)
        {           
            if (IdType != null)
            {
                Id = new ResourceListed(IdType);
            }

            if (LayoutType != null)
            {
                Layout = new ResourceListed(LayoutType);
            }

            if(DrawableType != null)
            {
                Drawable = new ResourceListed(DrawableType);
            }
        }
    }
}
