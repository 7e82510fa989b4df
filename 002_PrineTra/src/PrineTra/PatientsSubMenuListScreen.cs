/*
 * Labels and image names for a patient's submenu, chosen by the professional's TipoProfissao.
 */
using Android.OS;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class PatientsSubMenuListScreen : TableActivity
    {
        /// <summary>
        /// Rebuilt on every read from PsicologoAPI.Instance.Info, which must already be loaded.
        /// Nutricao adds "Risco Nutricional" at the end, and Psicologia puts "DASS 21" before
        /// "Checklist". Any other profession gets the six shared entries.
        /// </summary>
        public string[] lMenus => PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.Nutricao
                    ? new string[] { "Atendimento", "Anamense", "Plano", "Como estou me sentindo", "Checklist", "Anotações", "Risco Nutricional" }
                    : PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.Psicologia
                                ? new string[] { "Atendimento", "Anamense", "Plano", "Como estou me sentindo", "DASS 21", "Checklist", "Anotações" }
                                : new string[] { "Atendimento", "Anamense", "Plano", "Como estou me sentindo", "Checklist", "Anotações" };

        /// <summary>
        /// Same length and order as lMenus for each profession, so index i here is the image for
        /// menu entry i. Both lists must be edited together.
        /// </summary>
        public string[] lImages => PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.Nutricao
                    ? new string[] { "Atendimento", "Anamnese", "Plano", "Good", "Checklist", "Anotacoes", "RiscoNutricional" }
                    : PsicologoAPI.Instance.Info.TipoProfissao == (int)ProfissoesImplementadas.Psicologia
                                ? new string[] { "Atendimento", "Anamnese", "Plano", "Good", "Daas21", "Checklist", "Anotacoes" }
                                : new string[] { "Atendimento", "Anamnese", "Plano", "Good", "Checklist", "Anotacoes" };

        public ProfissionalListaPacientes Patient { get; set; }
    }
}
