// Stand-in for Android.Runtime.ResourceIdManager: brings the resource ids of referenced Android
// libraries in line with the app's. No library in this build carries resources, so the app's ids
// (made from its Resources/ at build time) are already the only ones and there is nothing to update.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
