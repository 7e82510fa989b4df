// Stand-in for the platform's table of compiled app resources (resources.arsc): maps resource ids to
// their type and name from the app's generated Resource class (found by reflection on the app assembly),
// and reads the app's Resources/<folder>/<name>.xml files and values (Resources/values/*.xml) that are
// embedded in that assembly. Framework ids come from Android.Resource.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;

namespace Android.Content.Res
{
    public static class ResourceTable
    {
        // The types of the generated Resource class and the folders their files live in.
        private static readonly string[] Types = { "id", "layout", "drawable", "string", "color", "style", "menu", "raw", "mipmap", "dimen", "xml", "array", "bool", "integer", "attribute", "anim", "animator" };

        private static readonly object Gate = new object();
        private static Assembly loadedFor;
        private static Type resourceClass;
        private static Dictionary<int, (string Type, string Name)> byId;
        private static Dictionary<string, int> byName;
        private static Dictionary<string, XElement> values;

        // The app's generated Resource class (PrineTra.Droid.Resource, or any type named Resource with a nested Layout).
        public static Type ResourceClass
        {
            get
            {
                Load();
                return resourceClass;
            }
        }

        // The type ("layout", "id", "string"…) and name of a resource id; false when the id is unknown.
        public static bool TryGetEntry(int id, out string type, out string name)
        {
            Load();
            if (byId.TryGetValue(id, out var e))
            {
                type = e.Type;
                name = e.Name;
                return true;
            }
            type = null;
            name = null;
            return false;
        }

        public static string GetEntryName(int id) => TryGetEntry(id, out _, out var name) ? name : null;

        public static string GetTypeName(int id) => TryGetEntry(id, out var type, out _) ? type : null;

        // "package:type/name", as Resources.GetResourceName gives it.
        public static string GetResourceName(int id)
        {
            if (!TryGetEntry(id, out var type, out var name))
                return null;
            return (IsFramework(id) ? "android" : PackageName) + ":" + type + "/" + name;
        }

        // The id of type/name (app resources first, then the framework's with package "android"); 0 when none.
        public static int GetIdentifier(string name, string type, string package = null)
        {
            Load();
            if (string.IsNullOrEmpty(name))
                return 0;
            // "package:type/name" or "type/name" forms
            var colon = name.IndexOf(':');
            if (colon >= 0)
            {
                package = name.Substring(0, colon);
                name = name.Substring(colon + 1);
            }
            var slash = name.IndexOf('/');
            if (slash >= 0)
            {
                type = name.Substring(0, slash);
                name = name.Substring(slash + 1);
            }
            if (type == "attr")
                type = "attribute";
            if (package != "android" && byName.TryGetValue(Key(type, name), out var id))
                return id;
            if (package == null || package == "android")
                return byName.TryGetValue(Key(type, "android:" + name), out id) ? id : 0;
            return 0;
        }

        // The id a reference such as "@string/x", "@+id/x", "@android:id/home" or "?attr/x" names; 0 when none.
        public static int GetIdOfReference(string reference)
        {
            if (string.IsNullOrEmpty(reference) || (reference[0] != '@' && reference[0] != '?'))
                return 0;
            var r = reference.Substring(1);
            if (r.StartsWith("+", StringComparison.Ordinal))
                r = r.Substring(1);
            string package = null;
            var colon = r.IndexOf(':');
            if (colon >= 0)
            {
                package = r.Substring(0, colon);
                r = r.Substring(colon + 1);
            }
            var slash = r.IndexOf('/');
            if (slash < 0)
                return 0;
            return GetIdentifier(r.Substring(slash + 1), r.Substring(0, slash), package);
        }

        // The root element of Resources/<folder>/<name>.xml for an id of that folder's type; null when it has none.
        public static XElement LoadXml(int id)
        {
            // Framework ids give null here, whereas the platform loads the framework's own XML for
            // them.
            if (!TryGetEntry(id, out var type, out var name) || IsFramework(id))
                return null;
            return LoadXml(type, name);
        }

        public static XElement LoadXml(string folder, string name)
        {
            // Only the unqualified folder is opened; the platform chooses among qualified folders
            // such as layout-land by the device configuration.
            using (var s = PackageHost.OpenEmbedded("Resources/" + folder + "/" + name + ".xml"))
            {
                if (s == null)
                    return null;
                return XDocument.Load(s).Root;
            }
        }

        // The text of a value resource (<string>, <color>, <dimen>, <bool>, <integer>, <item>) of Resources/values/*.xml; null when none.
        public static string GetValue(string type, string name)
        {
            Load();
            if (!values.TryGetValue(Key(type, name), out var e))
                return null;
            return type == "string" ? UnescapeString(e) : e.Value.Trim();
        }

        public static string GetValue(int id)
        {
            if (!TryGetEntry(id, out var type, out var name))
                return null;
            return GetValue(type, name);
        }

        // A literal as is (string escapes undone), or the value a reference such as @string/x or @color/x names,
        // following references to references.
        public static string ResolveValue(string text)
        {
            for (int depth = 0; depth < 8 && text != null && text.Length > 1 && text[0] == '@' && text != "@null"; depth++)
            {
                var r = text.Substring(1);
                string package = null;
                var colon = r.IndexOf(':');
                if (colon >= 0)
                {
                    package = r.Substring(0, colon);
                    r = r.Substring(colon + 1);
                }
                var slash = r.IndexOf('/');
                if (slash < 0)
                    return text;
                var type = r.Substring(0, slash);
                var name = r.Substring(slash + 1);
                // Only the three colours in FrameworkColors are known for the android package; the
                // platform defines many more.
                if (package == "android" && type == "color" && FrameworkColors.TryGetValue(name, out var fc))
                    return fc;
                var v = GetValue(type, name);
                if (v == null)
                    return text;
                text = v;
            }
            return text;
        }

        // android:text="…" literals: aapt drops the surrounding quotes and undoes \n, \t, \', \", \\ and \uXXXX.
        public static string UnescapeLiteral(string text)
        {
            if (text == null || (text.IndexOf('\\') < 0 && text.IndexOf('"') < 0))
                return text;
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (c == '"')
                    continue;
                if (c == '\\' && i + 1 < text.Length)
                {
                    var n = text[++i];
                    switch (n)
                    {
                        case 'n': sb.Append('\n'); break;
                        case 't': sb.Append('\t'); break;
                        case 'u' when i + 4 < text.Length && int.TryParse(text.Substring(i + 1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var code):
                            sb.Append((char)code);
                            i += 4;
                            break;
                        default: sb.Append(n); break;
                    }
                    continue;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        // #RGB, #ARGB, #RRGGBB or #AARRGGBB as a packed ARGB int.
        public static int ParseColor(string text)
        {
            var v = ResolveValue(text)?.Trim();
            if (string.IsNullOrEmpty(v) || v[0] != '#')
                throw new Resources.NotFoundException("Not a colour: " + text);
            var hex = v.Substring(1);
            if (hex.Length == 3 || hex.Length == 4)
                hex = string.Concat(hex.Select(ch => new string(ch, 2)));
            uint argb = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (hex.Length == 6)
                argb |= 0xFF000000;
            return unchecked((int)argb);
        }

        private static readonly Dictionary<string, string> FrameworkColors = new Dictionary<string, string>
        {
            { "white", "#FFFFFFFF" },
            { "black", "#FF000000" },
            { "transparent", "#00000000" },
        };

        /// <summary>
        /// The package part of resource names comes from the assembly name here, and is "app"
        /// before any assembly is loaded; the platform uses the manifest's package.
        /// </summary>
        private static string PackageName => loadedFor?.GetName().Name ?? "app";

        private static bool IsFramework(int id) => ((uint)id >> 24) == 0x01;

        private static string Key(string type, string name) => type + "/" + name;

        // Resources follow the app assembly the Device set; they are read again when it changes.
        private static void Load()
        {
            var app = PackageHost.AppAssembly;
            lock (Gate)
            {
                if (byId != null && loadedFor == app)
                    return;
                var ids = new Dictionary<int, (string, string)>();
                var names = new Dictionary<string, int>();
                AddFields(typeof(global::Android.Resource), "android:", ids, names);
                resourceClass = FindResourceClass(app);
                if (resourceClass != null)
                    AddFields(resourceClass, "", ids, names);
                values = LoadValues(app);
                byName = names;
                byId = ids;
                loadedFor = app;
            }
        }

        private static Type FindResourceClass(Assembly app)
        {
            if (app == null)
                return null;
            Type[] types;
            try
            {
                types = app.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.FirstOrDefault(t => t.FullName == app.GetName().Name + ".Droid.Resource")
                ?? types.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
        }

        private static void AddFields(Type resource, string prefix, Dictionary<int, (string, string)> ids, Dictionary<string, int> names)
        {
            foreach (var nested in resource.GetNestedTypes())
            {
                var type = nested.Name.ToLowerInvariant();
                // Nested classes whose lowercased names are not in Types, such as Plurals or Font,
                // get no ids here, although the platform resolves those types.
                if (!Types.Contains(type))
                    continue;
                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (f.FieldType != typeof(int))
                        continue;
                    var id = (int)f.GetValue(null);
                    ids[id] = (type, f.Name);
                    names[Key(type, prefix + f.Name)] = id;
                }
            }
        }

        private static Dictionary<string, XElement> LoadValues(Assembly app)
        {
            var result = new Dictionary<string, XElement>();
            if (app == null)
                return result;
            // Only Resources/values/ itself is read; the platform also takes qualified folders
            // such as values-night or values-de when they match the device.
            foreach (var res in app.GetManifestResourceNames().Where(n => n.StartsWith("Resources/values/", StringComparison.Ordinal) && n.EndsWith(".xml", StringComparison.Ordinal)).OrderBy(n => n, StringComparer.Ordinal))
            {
                XElement root;
                using (var s = app.GetManifestResourceStream(res))
                    root = XDocument.Load(s, LoadOptions.PreserveWhitespace).Root;
                if (root == null)
                    continue;
                foreach (var e in root.Elements())
                {
                    var name = (string)e.Attribute("name");
                    if (name == null)
                        continue;
                    var type = e.Name.LocalName == "item" ? (string)e.Attribute("type") : e.Name.LocalName;
                    if (type == "string-array" || type == "integer-array")
                        type = "array";
                    if (type != null)
                        result[Key(type, name)] = e;
                }
            }
            return result;
        }

        // <string> text as aapt keeps it: markup tags dropped (their text kept), outer whitespace trimmed,
        // runs of whitespace folded to one space, and the \-escapes undone.
        private static string UnescapeString(XElement e)
        {
            var raw = string.Concat(e.DescendantNodes().Select(n => n is XText t ? t.Value : null));
            var folded = new StringBuilder();
            bool quoted = false, space = false;
            for (int i = 0; i < raw.Length; i++)
            {
                var c = raw[i];
                if (c == '\\' && i + 1 < raw.Length)
                {
                    folded.Append(c).Append(raw[++i]);
                    space = false;
                    continue;
                }
                if (c == '"')
                {
                    quoted = !quoted;
                    continue;
                }
                if (!quoted && char.IsWhiteSpace(c))
                {
                    if (!space)
                        folded.Append(' ');
                    space = true;
                    continue;
                }
                folded.Append(c);
                space = false;
            }
            return UnescapeLiteral(folded.ToString().Trim());
        }
    }
}
