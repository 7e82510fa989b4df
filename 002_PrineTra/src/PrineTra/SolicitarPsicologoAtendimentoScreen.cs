/*
 * Data holders for a DadosMenor record. It links PacienteId and Uuid to EmailResponsavel and an
 * optional Emancipado flag, and to collections of dated status entries and named files.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace PrineTra
{
    public class DadosMenor
    {
        public int Id { get; set; }
        public int PacienteId { get; set; }
        public Guid Uuid { get; set; }
        public string EmailResponsavel { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false or not provided.
        /// </summary>
        public bool? Emancipado { get; set; }
        public ICollection<DadosMenorStatus> Status { get; set; }
        public ICollection<DadosMenorArquivo> Arquivos { get; set; }
    }

    public class DadosMenorArquivo
    {
        public string MimeType { get; set; }
        public string Url { get; set; }
        public string Nome { get; set; }
        public DateTime Data { get; set; }

        public override string ToString()
        {
            // In a custom format "/" is the current culture's date separator, so the output may
            // not contain slashes. A null Nome leaves the text starting with " - ".
            return $"{this.Nome} - {this.Data.ToString("dd/MM/yyyy")}";
        }
    }

    public class DadosMenorStatus
    {
        public int Status { get; set; }
        public DateTime Data { get; set; }
        public string Observacao { get; set; }
    }
}
