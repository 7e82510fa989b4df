/*
 * Data holders for plan information: a wrapper with a lowercase descricao property, and a summary
 * of the current plan with dates, counters and video details.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra
{
    public class DescricaoInformacoesPlanoAtual { public string descricao { get; set; } }
    public class UsuarioInformacoesPlanoAtual
    {
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        /// <summary>
        /// Nullable, unlike DataInicio and DataFim.
        /// </summary>
        public DateTime? DataRenovacao { get; set; }
        public int QuantidadeSessoesAgendadas { get; set; }
        /// <summary>
        /// Computed on each read: it is true only while QuantidadeCreditosDisponíveis is above
        /// zero, so a count of 0 or a negative count disables it.
        /// </summary>
        public bool HabilitarAgendamento => this.QuantidadeCreditosDisponíveis > 0;
        public int QuantidadeCreditosDisponíveis { get; set; }
        public int QuantidadeSessoesRealizadas { get; set; }
        public int QuantidadeDiasAtivacao { get; set; }
        public int QuantidadeCreditosPlano { get; set; }
        public int QuantidadeDiasValidadeCreditos { get; set; }
        public int QuantidadeDiasPausa { get; set; }
        public string DuracaoPlano { get; set; }
        public int TempoVideoChamadaEmMinutos { get; set; }
        public string Nivel { get; set; }
        public bool PossuiVideo { get; set; }
        public string VideoLink { get; set; }
    }
}
