// Stand-in for Java.Interop.IJavaPeerable: a managed object that stands for a Java object.
namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniPeerMembers JniPeerMembers { get; }

        JniObjectReference PeerReference { get; }
    }
}
