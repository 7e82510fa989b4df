// Stand-in for the Xamarin Play services extensions: await a Play services task as a .NET task.
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.Gms.Extensions
{
    public static partial class TasksExtensions
    {
        public static async Task<TResult> AsAsync<TResult>(this Android.Gms.Tasks.Task task) where TResult : class, IJavaObject
        {
            return (TResult)(object)await task.Inner;
        }
    }
}
