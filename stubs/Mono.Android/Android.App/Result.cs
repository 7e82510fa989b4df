// Stand-in for Activity.RESULT_OK / RESULT_CANCELED / RESULT_FIRST_USER.
namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }
}
