/*
 * Holds a message id paired with an integer tempo value.
 */
namespace PrineTra.Droid.Fragments
{
    public class CellTime
    {
        public int MessageId { get; set; }
        public int Tempo { get; set; }
    }
}
