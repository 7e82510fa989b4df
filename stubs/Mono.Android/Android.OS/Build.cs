// Stand-in for android.os.Build: what the Device says it is.
namespace Android.OS
{
    public partial class Build : Java.Lang.Object
    {
        public static string Manufacturer => "Device";
        public static string Model => "Device";

        public partial class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
            public static string Release => "13";
        }
    }
}
