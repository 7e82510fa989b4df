/*
 * An abstract activity base that adds no members of its own.
 */
namespace PrineTra
{
    public abstract class RoomScreen : BaseActivity
    {

    }
}
