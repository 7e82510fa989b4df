// Stand-in for java.util.concurrent.Callable: a task giving a result; bindings only pass it to Java.
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Callable", DoNotGenerateAcw = true)]
    public partial interface ICallable : IJavaObject
    {
    }
}
