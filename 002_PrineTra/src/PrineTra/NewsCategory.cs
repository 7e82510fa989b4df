/*
 * Groups an array of News items under a category Id, Nome and Tipo.
 */
namespace PrineTra
{
    public class NewsCategory
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        public int Tipo { get; set; }

        public News[] Avisos { get; set; }
    }
}
