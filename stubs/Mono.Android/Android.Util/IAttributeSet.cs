// Stand-in for android.util.AttributeSet: the XML attributes of a view's element in a layout.
using Android.Runtime;

namespace Android.Util
{
    public partial interface IAttributeSet : IJavaObject
    {
        string GetAttributeValue(string namespaceURI, string name);

        bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue);

        int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue);
    }
}
