// Stand-in for android.renderscript.RenderScript; the app and the binding name this namespace in a using directive only.
namespace Android.Renderscripts
{
    public partial class RenderScript : Java.Lang.Object
    {
    }
}
