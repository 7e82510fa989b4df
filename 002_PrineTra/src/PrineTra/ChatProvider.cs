/*
 * Contract for sending a chat message and deleting one.
 */
namespace PrineTra
{
    public interface ChatProvider
    {
        void SendMessage(ChatMessage message);

        void DeleteMessage(ChatMessage message);
    }
}
