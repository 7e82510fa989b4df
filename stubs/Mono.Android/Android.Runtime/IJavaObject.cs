// Stand-in for Android.Runtime.IJavaObject: anything with a Java object behind it.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
