/*
 * Data holder pairing an Id with its Conteudo text.
 */
namespace PrineTra
{
    public class TermosDeUso
    {
        public int Id { get; set; }
        public string Conteudo { get; set; }
    }
}
