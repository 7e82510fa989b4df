// Stand-in for the Intent.FLAG_ACTIVITY_* flags.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 0x1,
        GrantWriteUriPermission = 0x2,
        FromBackground = 0x4,
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        MultipleTask = 0x8000000,
        ClearTop = 0x4000000,
        ForwardResult = 0x2000000,
        PreviousIsTop = 0x1000000,
        ExcludeFromRecents = 0x800000,
        BroughtToFront = 0x400000,
        ResetTaskIfNeeded = 0x200000,
        LaunchedFromHistory = 0x100000,
        ClearWhenTaskReset = 0x80000,
        NewDocument = 0x80000,
        NoUserAction = 0x40000,
        ReorderToFront = 0x20000,
        NoAnimation = 0x10000,
        ClearTask = 0x8000,
        TaskOnHome = 0x4000,
    }
}
