// Stand-in for android.content.res.Configuration: the Device's screen is a portrait phone.
namespace Android.Content.Res
{
    public partial class Configuration : Java.Lang.Object
    {
        public Android.Content.Res.Orientation Orientation { get; set; } = Android.Content.Res.Orientation.Portrait;
    }
}
