namespace PrineTra
{
    /// <summary>
    /// A professional's payment statement: its date as the server writes it, the amount and the
    /// page with the details.
    /// </summary>
    public class Demonstrativo
    {
        public string Data { get; set; }

        public decimal Valor { get; set; }

        public string Url { get; set; }
    }
}
