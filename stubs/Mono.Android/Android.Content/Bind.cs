// Stand-in for the Context.BIND_* flags of BindService.
using System;

namespace Android.Content
{
    [Flags]
    public enum Bind
    {
        None = 0,
        AutoCreate = 1,
    }
}
