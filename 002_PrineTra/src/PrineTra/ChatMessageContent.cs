namespace PrineTra
{
    /// <summary>
    /// What a chat message carries once decrypted (its plaintext is this object as JSON): the
    /// text, or an attachment, the message it replies to, and a notice from the server. Deleted
    /// marks a message its sender removed.
    /// </summary>
    public class ChatMessageContent
    {
        public string Message { get; set; }

        public ChatMessageAttachment Attachment { get; set; }

        public ChatMessageReply Reply { get; set; }

        public string Alert { get; set; }

        public bool Deleted { get; set; }

        /// <summary>
        /// The token the message was sent under: the receiver matches a later DEL with it.
        /// </summary>
        public string Token { get; set; }
    }
}
