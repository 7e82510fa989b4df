/*
 * Form record whose Data is a string and DataFormato a DateTime.
 */
using System;

namespace PrineTra
{
    public class FormularioNutricao
    {
        public int Id { get; set; }
        public string Data { get; set; }
        public Guid Uuid { get; set; }
        public DateTime DataFormato { get; set; }
    }
}
