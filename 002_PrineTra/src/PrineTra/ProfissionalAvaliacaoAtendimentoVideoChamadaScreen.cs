/*
 * Holds the form values for a professional's evaluation of a video-call session, identified by
 * AgendaAtendimentoId, and loads two lookup lists from GeralAPI. Each loader stores its list in a
 * public field and returns true. On failure it returns false without showing the error, and the
 * field keeps its previous value.
 */
using System;
using System.Collections.Generic;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class ProfissionalAvaliacaoAtendimentoVideoChamadaScreen : BaseActivity
    {
        public int AgendaAtendimentoId { get; set; }

        public string QueixaInicial { get; set; }
        public string Parecer { get; set; }
        public string Intervencao { get; set; }
        public int GrauRisco { get; set; }
        public bool NecessidadeContinuarAtendimento { get; set; }
        public bool NecessidaIntervencaoMedica { get; set; }
        /// <summary>
        /// Nullable, so a session without a specialty leaves it null.
        /// </summary>
        public int? EspecialidadeMedica { get; set; }

        public List<Tema> Temas;
        public List<EspecialidadeMedica> EspecialidadeMedicas;
        /// <summary>
        /// Starts as an empty string rather than null, so it can be read before any selection.
        /// </summary>
        public string EspecialidadeSelecionada = "";

        public ProfissionalAvaliacaoAtendimentoVideoChamadaScreen()
        {
        }

        public async System.Threading.Tasks.Task<bool> LoadEspecialidadeMedicas()
        {
            ShowLoading();
            var res = await GeralAPI.Instance.GetEspecialidadeMedica();
            HideLoading();
            if (res.Success)
            {
                EspecialidadeMedicas = res.Data;
                return true;
            }
            else return false;
        }

        public async System.Threading.Tasks.Task<bool> LoadTemas()
        {
            ShowLoading();
            var res = await GeralAPI.Instance.GetTemas();
            HideLoading();
            if (res.Success)
            {
                Temas = res.Data;
                return true;
            }
            else return false;
        }
    }
}
