/*
 * An abstract activity base carrying one public integer property, aval.
 */
namespace PrineTra
{
    public abstract class VideoChatAvaliacaoScreen : BaseActivity
    {
        public int aval { get; set; }

    }
}
