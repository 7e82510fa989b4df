// Stand-in for the platform's attribute set read from a compiled layout (android.content.res.XmlBlock.Parser):
// here the attributes of one element of the layout's XML text. Resource references (@string/x, @id/x…)
// resolve through the app's resource table.
using System.Linq;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Util
{
    public partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        private readonly XAttribute[] attributes;

        public XmlAttributeSet(XElement element)
        {
            Element = element;
            attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
        }

        public XElement Element { get; }

        // A null namespace matches the attribute by its local name in any namespace.
        public string GetAttributeValue(string namespaceURI, string name)
        {
            if (namespaceURI == null)
                return attributes.FirstOrDefault(a => a.Name.LocalName == name)?.Value;
            return attributes.FirstOrDefault(a => a.Name.LocalName == name && a.Name.NamespaceName == namespaceURI)?.Value;
        }

        public bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue)
        {
            var v = ResourceTable.ResolveValue(GetAttributeValue(namespaceURI, attribute));
            return bool.TryParse(v, out var b) ? b : defaultValue;
        }

        public int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue)
        {
            var v = ResourceTable.ResolveValue(GetAttributeValue(namespaceURI, attribute));
            return int.TryParse(v, out var i) ? i : defaultValue;
        }
    }
}
