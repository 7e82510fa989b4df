// Stand-in for Android.Runtime.GeneratedEnumAttribute: marks a bound int parameter typed as an enum.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
