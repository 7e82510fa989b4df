// Stand-in for Firebase instance ids: the install's id and messaging token.
using System.Threading.Tasks;
using Android.Runtime;

namespace Firebase.Iid
{
    public partial class FirebaseInstanceId : Java.Lang.Object
    {
        private FirebaseInstanceId()
        {
        }

        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        public Android.Gms.Tasks.Task GetInstanceId()
        {
            var app = FirebaseApp.Instance;
            var result = app == null
                ? Task.FromException<Java.Lang.Object>(new Java.Lang.IllegalStateException("Default FirebaseApp is not initialized in this process"))
                : Task.FromResult<Java.Lang.Object>(new InstanceIdResult(app.Id, app.Token));
            return Android.Gms.Tasks.Task.FromTask(result);
        }
    }
}
