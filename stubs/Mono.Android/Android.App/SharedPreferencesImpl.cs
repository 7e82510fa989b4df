// Stand-in for the platform's SharedPreferences implementation (android.app.SharedPreferencesImpl): one
// XML file per name under <data>/shared_prefs, in the platform's own format, read once and rewritten on
// every commit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace Android.App
{
    internal sealed class SharedPreferencesImpl : Java.Lang.Object, ISharedPreferences
    {
        private static readonly Dictionary<string, SharedPreferencesImpl> OpenFiles = new Dictionary<string, SharedPreferencesImpl>();

        private readonly string file;
        private readonly Dictionary<string, object> map = new Dictionary<string, object>();

        private SharedPreferencesImpl(string file)
        {
            this.file = file;
            if (!System.IO.File.Exists(file))
                return;
            foreach (var e in XDocument.Load(file).Root.Elements())
            {
                var name = (string)e.Attribute("name");
                var value = (string)e.Attribute("value");
                // Element kinds other than these five, such as the platform's set of strings, are
                // skipped here, so such entries are lost at the next commit.
                switch (e.Name.LocalName)
                {
                    case "string": map[name] = e.Value; break;
                    case "boolean": map[name] = bool.Parse(value); break;
                    case "int": map[name] = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "long": map[name] = long.Parse(value, CultureInfo.InvariantCulture); break;
                    case "float": map[name] = float.Parse(value, CultureInfo.InvariantCulture); break;
                }
            }
        }

        public static SharedPreferencesImpl Get(string folder, string name)
        {
            var file = Path.GetFullPath(Path.Combine(folder, "shared_prefs", name + ".xml"));
            lock (OpenFiles)
            {
                if (!OpenFiles.TryGetValue(file, out var prefs))
                    OpenFiles[file] = prefs = new SharedPreferencesImpl(file);
                return prefs;
            }
        }

        // A new Device start reads the files again.
        public static void Reset()
        {
            lock (OpenFiles)
                OpenFiles.Clear();
        }

        public IDictionary<string, object> All
        {
            get
            {
                lock (map)
                    return new Dictionary<string, object>(map);
            }
        }

        public bool Contains(string key)
        {
            lock (map)
                return map.ContainsKey(key);
        }

        private T Read<T>(string key, T defValue)
        {
            lock (map)
            {
                if (!map.TryGetValue(key, out var v) || v == null)
                    return defValue;
                return (T)v;
            }
        }

        public bool GetBoolean(string key, bool defValue) => Read(key, defValue);

        public float GetFloat(string key, float defValue) => Read(key, defValue);

        public int GetInt(string key, int defValue) => Read(key, defValue);

        public long GetLong(string key, long defValue) => Read(key, defValue);

        public string GetString(string key, string defValue) => Read(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private void Write()
        {
            var root = new XElement("map");
            foreach (var kv in map.OrderBy(kv => kv.Key, StringComparer.Ordinal))
            {
                switch (kv.Value)
                {
                    case string s: root.Add(new XElement("string", new XAttribute("name", kv.Key), s)); break;
                    case bool b: root.Add(new XElement("boolean", new XAttribute("name", kv.Key), new XAttribute("value", b ? "true" : "false"))); break;
                    case int i: root.Add(new XElement("int", new XAttribute("name", kv.Key), new XAttribute("value", i.ToString(CultureInfo.InvariantCulture)))); break;
                    case long l: root.Add(new XElement("long", new XAttribute("name", kv.Key), new XAttribute("value", l.ToString(CultureInfo.InvariantCulture)))); break;
                    case float f: root.Add(new XElement("float", new XAttribute("name", kv.Key), new XAttribute("value", f.ToString("R", CultureInfo.InvariantCulture)))); break;
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var tmp = file + ".bak";
            using (var w = System.Xml.XmlWriter.Create(tmp, new System.Xml.XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false), Indent = true }))
                new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root).Save(w);
            // The .bak name serves only as the temporary file here; the platform keeps the old
            // file as .bak while writing and restores it at load when present, which this
            // constructor does not do.
            System.IO.File.Move(tmp, file, true);
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferencesImpl prefs;
            private readonly Dictionary<string, object> modified = new Dictionary<string, object>();
            private readonly object removed = new object();
            private bool clear;

            public Editor(SharedPreferencesImpl prefs)
            {
                this.prefs = prefs;
            }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                lock (modified)
                    modified[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);

            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);

            // A null string removes the key, as on the platform.
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, (object)value ?? removed);

            public ISharedPreferencesEditor Remove(string key) => Put(key, removed);

            public ISharedPreferencesEditor Clear()
            {
                lock (modified)
                    clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (modified)
                {
                    lock (prefs.map)
                    {
                        if (clear)
                            prefs.map.Clear();
                        foreach (var kv in modified)
                        {
                            if (kv.Value == removed)
                                prefs.map.Remove(kv.Key);
                            else
                                prefs.map[kv.Key] = kv.Value;
                        }
                        modified.Clear();
                        clear = false;
                        prefs.Write();
                    }
                }
                // A failed write throws here, where the platform's commit returns false.
                return true;
            }

            public void Apply()
            {
                // The platform's Apply updates memory at once and writes the file in the
                // background; here it writes synchronously, like Commit.
                Commit();
            }
        }
    }
}
