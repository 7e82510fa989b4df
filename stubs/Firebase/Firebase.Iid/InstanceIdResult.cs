// Stand-in for the library's implementation of IInstanceIdResult.
namespace Firebase.Iid
{
    internal sealed class InstanceIdResult : Java.Lang.Object, IInstanceIdResult
    {
        public InstanceIdResult(string id, string token)
        {
            Id = id;
            Token = token;
        }

        public string Id { get; }

        public string Token { get; }
    }
}
