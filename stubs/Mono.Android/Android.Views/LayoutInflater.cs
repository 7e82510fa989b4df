// Stand-in for android.view.LayoutInflater: builds views from the app's layout XML
// (Resources/layout/<name>.xml). A tag is a widget's short name (Android.Widget, Android.Views,
// Android.Webkit) or the full name of a class (the app's custom views); <merge>, <include> and
// <fragment> work as on a device. Each view reads its android:* attributes (id, text, hint, visibility,
// tag, checked, enabled, onClick, src, background…) and gets layout params from its parent.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        private static readonly string[] WidgetNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context)
        {
            // Android hands back the inflater service kept for the context, but this stub makes a
            // new inflater on every call.
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var xml = LoadLayout(resource);
            var attrs = new XmlAttributeSet(xml);
            if (xml.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(xml, root);
                return root;
            }
            var view = CreateView(xml, attrs);
            ViewGroup.LayoutParams lp = null;
            if (root != null)
            {
                lp = root.GenerateLayoutParams(attrs);
                if (!attachToRoot)
                    view.LayoutParameters = lp;
            }
            if (view is ViewGroup group)
                InflateChildren(xml, group);
            if (root != null && attachToRoot)
            {
                root.AddView(view, lp);
                return root;
            }
            return view;
        }

        private static XElement LoadLayout(int resource)
        {
            var xml = ResourceTable.LoadXml(resource);
            if (xml == null)
            {
                var name = ResourceTable.GetResourceName(resource);
                throw new Resources.NotFoundException("Resource ID #0x" + resource.ToString("x") + (name != null ? " (" + name + ": no layout file)" : ""));
            }
            return xml;
        }

        private void InflateChildren(XElement parentXml, ViewGroup parent)
        {
            foreach (var child in parentXml.Elements())
            {
                var attrs = new XmlAttributeSet(child);
                switch (child.Name.LocalName)
                {
                    // Android applies <requestFocus> and <tag> to the parent view being filled,
                    // but this stub skips both elements.
                    case "requestFocus":
                    case "tag":
                        continue;
                    case "merge":
                        throw new InflateException("<merge /> must be the root element");
                    case "include":
                        Include(child, attrs, parent);
                        continue;
                    case "fragment":
                        AddFragment(child, attrs, parent);
                        continue;
                }
                var view = CreateView(child, attrs);
                var lp = parent.GenerateLayoutParams(attrs);
                if (view is ViewGroup group)
                    InflateChildren(child, group);
                parent.AddView(view, lp);
            }
        }

        // <include layout="@layout/x"/>: the other layout's views in this place; an id, visibility or
        // layout_* size on the include tag wins over the included root's.
        private void Include(XElement include, IAttributeSet includeAttrs, ViewGroup parent)
        {
            var layout = include.Attribute("layout")?.Value;
            var layoutId = ResourceTable.GetIdOfReference(layout);
            if (layoutId == 0)
                throw new InflateException("You must specify a valid layout reference in <include />: " + layout);
            var xml = LoadLayout(layoutId);
            if (xml.Name.LocalName == "merge")
            {
                InflateChildren(xml, parent);
                return;
            }
            var attrs = new XmlAttributeSet(xml);
            var view = CreateView(xml, attrs);
            // Android uses the include tag's layout params only when the tag gives both
            // layout_width and layout_height, but this stub uses them when either one is present.
            var hasSize = includeAttrs.GetAttributeValue(Dimension.AndroidNs, "layout_width") != null || includeAttrs.GetAttributeValue(Dimension.AndroidNs, "layout_height") != null;
            var lp = parent.GenerateLayoutParams(hasSize ? includeAttrs : attrs);
            if (view is ViewGroup group)
                InflateChildren(xml, group);
            var id = includeAttrs.GetAttributeValue(Dimension.AndroidNs, "id");
            if (id != null)
                view.Id = ResourceTable.GetIdOfReference(id);
            switch (includeAttrs.GetAttributeValue(Dimension.AndroidNs, "visibility"))
            {
                case "visible":
                    view.Visibility = ViewStates.Visible;
                    break;
                case "invisible":
                    view.Visibility = ViewStates.Invisible;
                    break;
                case "gone":
                    view.Visibility = ViewStates.Gone;
                    break;
            }
            parent.AddView(view, lp);
        }

        // <fragment android:name|class="…" android:id android:tag/>: the platform's fragment manager
        // creates the fragment and adds it, and the fragment's view takes the tag's place.
        private void AddFragment(XElement element, IAttributeSet attrs, ViewGroup parent)
        {
            var className = attrs.GetAttributeValue(Dimension.AndroidNs, "name") ?? element.Attribute("class")?.Value
                ?? throw new InflateException("<fragment> needs android:name or class");
            var idText = attrs.GetAttributeValue(Dimension.AndroidNs, "id");
            var id = idText == null ? 0 : ResourceTable.GetIdOfReference(idText);
            var tag = attrs.GetAttributeValue(Dimension.AndroidNs, "tag");
            var view = FragmentManager.InflateFragmentTag(Context, className, id, tag, parent);
            if (view == null)
                throw new InflateException("Fragment " + className + " did not create a view.");
            var lp = parent.GenerateLayoutParams(attrs);
            if (view.Parent is ViewGroup old)
                old.RemoveView(view);
            parent.AddView(view, lp);
        }

        private View CreateView(XElement element, XmlAttributeSet attrs)
        {
            var name = element.Name.LocalName;
            if (name == "view")
                name = element.Attribute("class")?.Value ?? throw new InflateException("<view> needs a class attribute");
            var type = name.Contains('.') ? FindAppType(name) : FindWidgetType(name);
            if (type == null || !typeof(View).IsAssignableFrom(type))
                throw new InflateException("Binary XML file: Error inflating class " + name);
            View view;
            try
            {
                var withAttrs = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Context), typeof(IAttributeSet) }, null);
                if (withAttrs != null)
                    view = (View)withAttrs.Invoke(new object[] { Context, attrs });
                else
                {
                    // Android requires a public constructor taking (Context, IAttributeSet), but
                    // this stub also accepts a non-public one and falls back to a constructor
                    // taking only a Context.
                    var plain = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Context) }, null)
                        ?? throw new InflateException("Binary XML file: Error inflating class " + name + " (no constructor taking a Context)");
                    view = (View)plain.Invoke(new object[] { Context });
                }
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                throw new InflateException("Binary XML file: Error inflating class " + name, e.InnerException);
            }
            // A custom view that did not pass its attributes on still gets its id, text and the rest.
            view.TakeXmlAttributes(attrs);
            return view;
        }

        private static Type FindWidgetType(string name)
        {
            var platform = typeof(View).Assembly;
            foreach (var ns in WidgetNamespaces)
            {
                var t = platform.GetType(ns + name);
                if (t != null)
                    return t;
            }
            return null;
        }

        // A class named in full: the app's own (custom views, fragments), else the platform's.
        private static Type FindAppType(string name)
        {
            var app = PackageHost.AppAssembly;
            var t = app?.GetType(name) ?? typeof(View).Assembly.GetType(name);
            if (t != null)
                return t;
            if (app != null)
            {
                // Android loads a full class name only as written, but this stub also matches the
                // app's types ignoring case, then tries the last segment as a widget's short name,
                // so my.pkg.Button builds Android.Widget.Button.
                t = app.GetTypes().FirstOrDefault(x => string.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase));
                if (t != null)
                    return t;
            }
            return FindWidgetType(name.Substring(name.LastIndexOf('.') + 1));
        }
    }
}
