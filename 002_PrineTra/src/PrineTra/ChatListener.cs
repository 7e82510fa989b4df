/*
 * Callback for chat events: a new message, a deleted message, and server confirmation with an id.
 */
namespace PrineTra
{
    public interface ChatListener
    {
        void NewMessage(ChatMessage message);
        void MessageDeleted(ChatMessage message);
        void ServerConfirmed(ChatMessage message, int messageId);
    }
}
