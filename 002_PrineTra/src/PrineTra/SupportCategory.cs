/*
 * Holds a support category with an Ordem value; ToString returns Nome.
 */
namespace PrineTra
{
    public class SupportCategory
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        public int Ordem { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }
}
