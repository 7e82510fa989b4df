/*
 * Form record with reverse typing: Data is a DateTime, DataFormato a string.
 */
using System;

namespace PrineTra
{
    public class FormularioOrientacaoFisica
    {
        public int Id { get; set; }
        public DateTime Data { get; set; }
        public Guid Uuid { get; set; }
        public string DataFormato { get; set; }
    }
}
