// Stand-in for android.util.AttributeSet: the XML attributes of a view's element in a layout.
using Android.Runtime;

namespace Android.Util
{
    public partial interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }

        string GetAttributeName(int index);

        string GetAttributeValue(int index);

        string GetAttributeValue(string namespaceURI, string name);

        bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue);

        int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue);

        int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue);
    }
}
