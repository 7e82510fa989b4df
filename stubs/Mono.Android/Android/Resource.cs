// Stand-in for the framework's resource ids (android.R) that the app names.
namespace Android
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int Home = 16908332;
        }
    }
}
