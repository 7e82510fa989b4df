namespace PrineTra
{
    /// <summary>
    /// The message a chat message replies to: its id, sender and text or attachment.
    /// </summary>
    public class ChatMessageReply
    {
        public int IdMessage { get; set; }

        public string From { get; set; }

        public int IdUserFrom { get; set; }

        public string Message { get; set; }

        public ChatMessageAttachment Attachment { get; set; }
    }
}
