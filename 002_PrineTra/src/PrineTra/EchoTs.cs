namespace PrineTra
{
    /// <summary>
    /// The server's clock (EchoTs.ashx), as an RFC1123 ("r") string.
    /// </summary>
    public class EchoTs
    {
        public string Data { get; set; }
    }
}
