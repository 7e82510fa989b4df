/*
 * Data holders for a RequisicaoMedica: patient, specialty and plan ids, requester fields (Crm,
 * CrmUf, CID, CBO, ConselhoProfissional, NomeSolicitante), and collections of attached files and
 * status entries.
 */
using Android.App;
using Ralnevex.UI;
using System;
using System.Collections.Generic;

namespace PrineTra
{
    public class RequisicaoMedica
    {
        public int Id { get; set; }
        public int PacienteId { get; set; }
        public int EspecialidadeId { get; set; }
        public string Crm { get; set; }
        public string CrmUf { get; set; }
        public string CID { get; set; }
        public int PacientePlanoId { get; set; }
        public string CarteiraPlano { get; set; }
        public string CBO { get; set; }
        public string ConselhoProfissional { get; set; }
        public string NomeSolicitante { get; set; }
        public ICollection<RequisicaoMedicaArquivo> Arquivos { get; set; }
        public ICollection<RequisicaoMedicaStatusDados> Status { get; set; }
    }

    public class RequisicaoMedicaArquivo
    {
        /// <summary>
        /// The file kind is a raw int paired with its Url.
        /// </summary>
        public int TipoArquivo { get; set; }
        public string Url { get; set; }
    }

    public class RequisicaoMedicaStatusDados
    {
        /// <summary>
        /// A raw int status with a date and a free-text note, the same shape as DadosMenorStatus.
        /// </summary>
        public int Status { get; set; }
        public DateTime Data { get; set; }
        public string Observacao { get; set; }
    }
}
