// Stand-in for org.json.JSONObject (the app names the namespace; nothing of it is called).
using Android.Runtime;

namespace Org.Json
{
    public partial class JSONObject : Java.Lang.Object
    {
    }
}
