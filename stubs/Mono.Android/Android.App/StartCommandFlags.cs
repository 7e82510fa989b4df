// Stand-in for the Service.START_FLAG_* flags passed to OnStartCommand.
using System;

namespace Android.App
{
    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }
}
