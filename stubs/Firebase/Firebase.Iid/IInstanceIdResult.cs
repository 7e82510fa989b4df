// Stand-in for Firebase's InstanceIdResult interface: the install's id and token.
using Android.Runtime;

namespace Firebase.Iid
{
    public partial interface IInstanceIdResult : IJavaObject
    {
        string Id { get; }

        string Token { get; }
    }
}
