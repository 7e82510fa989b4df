/*
 * Holds one support question and answer, linked to a category by CategoriaId.
 */
using System;
using System.Text.RegularExpressions;


namespace PrineTra
{
    public class SupportItem
    {
        public int Id { get; set; }

        public int CategoriaId { get; set; }

        public int Ordem { get; set; }

        public string Pergunta { get; set; }

        public string Resposta { get; set; }

        public override string ToString()
        {
            // Strips anything shaped like a tag, so "<b>Pagar</b> agora" becomes "Pagar agora". A
            // null Pergunta makes Regex.Replace throw ArgumentNullException.
            return Regex.Replace(this.Pergunta, "<[^>]*>", string.Empty);
        }
    }
}
