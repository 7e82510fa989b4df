/*
 * Pairs an option Codigo with its Resposta, which ToString returns for display.
 */
namespace PrineTra
{
    public class QuestaoOpcao
    {
        public string Codigo { get; set; }

        public string Resposta { get; set; }

        public override string ToString()
        {
            return Resposta;
        }
    }
}
