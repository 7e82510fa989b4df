/*
 * Plain data holder pairing an integer Id with a Nome string.
 */
namespace PrineTra
{
    public class EspecialidadeMedica
    {
        public int Id { get; set; }
        public string Nome { get; set; }
    }
}
