// Stand-in for android.view.MenuInflater: adds the items of the app's menu XML (Resources/menu/<name>.xml)
// to a menu: <item android:id android:title android:icon android:orderInCategory android:visible
// android:enabled android:showAsAction>, also inside <group>.
using Android.Content;
using Android.Content.Res;
using Android.Util;
using System.Xml.Linq;

namespace Android.Views
{
    public partial class MenuInflater : Java.Lang.Object
    {
        public MenuInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public void Inflate(int menuRes, IMenu menu)
        {
            var xml = ResourceTable.LoadXml(menuRes);
            if (xml == null)
                throw new Resources.NotFoundException("Menu resource ID #0x" + menuRes.ToString("x"));
            AddItems(xml, menu, 0);
        }

        private static void AddItems(XElement parent, IMenu menu, int groupId)
        {
            foreach (var e in parent.Elements())
            {
                var attrs = new XmlAttributeSet(e);
                switch (e.Name.LocalName)
                {
                    // Android also applies a group's visible, enabled, checkable and
                    // orderInCategory attributes to its items, but this stub passes on only the
                    // group's id.
                    case "group":
                        AddItems(e, menu, ResourceTable.GetIdOfReference(attrs.GetAttributeValue(Dimension.AndroidNs, "id")));
                        break;
                    // Android also reads a <menu> nested in an item as its submenu, along with
                    // checkable, checked and shortcut attributes, but this stub does neither.
                    case "item":
                        var id = ResourceTable.GetIdOfReference(attrs.GetAttributeValue(Dimension.AndroidNs, "id"));
                        var title = attrs.GetAttributeValue(Dimension.AndroidNs, "title");
                        var order = attrs.GetAttributeIntValue(Dimension.AndroidNs, "orderInCategory", 0);
                        var item = menu.Add(groupId, id, order, title == null ? "" : Android.Widget.TextView.XmlText(title));
                        item.SetVisible(attrs.GetAttributeBooleanValue(Dimension.AndroidNs, "visible", true));
                        item.SetEnabled(attrs.GetAttributeBooleanValue(Dimension.AndroidNs, "enabled", true));
                        var icon = attrs.GetAttributeValue(Dimension.AndroidNs, "icon");
                        if (icon != null)
                            item.Icon = View.XmlDrawable(icon);
                        var show = attrs.GetAttributeValue(Dimension.AndroidNs, "showAsAction") ?? attrs.GetAttributeValue(null, "showAsAction");
                        if (show != null)
                            item.SetShowAsAction(ParseShowAsAction(show));
                        break;
                }
            }
        }

        private static ShowAsAction ParseShowAsAction(string value)
        {
            ShowAsAction result = ShowAsAction.Never;
            foreach (var part in value.Split('|'))
            {
                switch (part.Trim())
                {
                    case "ifRoom": result |= ShowAsAction.IfRoom; break;
                    case "always": result |= ShowAsAction.Always; break;
                    case "withText": result |= ShowAsAction.WithText; break;
                    case "collapseActionView": result |= ShowAsAction.CollapseActionView; break;
                }
            }
            return result;
        }
    }
}
