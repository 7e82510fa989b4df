/*
 * Holds a street address as four settable strings with no logic.
 */
namespace PrineTra
{
    public class Address
    {
        public string Logradouro { get; set; }

        public string CEP { get; set; }

        public string Complemento { get; set; }
        
        public string Cidade { get; set; }
    }
}
