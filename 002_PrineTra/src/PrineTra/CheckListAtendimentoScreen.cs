/*
 * Base list screen that fetches a patient's checklist through PsicologoAPI, stores it in Lista and
 * has the subclass redraw through ReloadData. Save posts one item, and the callback of the success
 * alert then reloads the whole list.
 */
using System;
using System.Linq;
using Android.App;
using System.Threading.Tasks;

namespace PrineTra
{
    public abstract class CheckListAtendimentoScreen : TableActivity
    {
        public ChecklistAtendimento[] Lista { get; set; }

        public int PacienteId { get; set; }

        protected async Task LoadData()
        {
            ShowLoading();

            var result = await PsicologoAPI.Instance.GetChecklistAtendimento(PacienteId);
            HideLoading();

            // On failure Lista keeps its previous value and ReloadData is not called.
            if (!result.Success)
            {
                this.ProcessError(result.Error);
                return;
            }

            this.Lista = result.Data.ToArray();
            this.ReloadData();
        }

        protected async Task Save (int item)
        {
            ShowLoading();
            var result = await PsicologoAPI.Instance.InserirChecklistItem(PacienteId, item);
            HideLoading();

            if (!result.Success)
                ProcessError(result.Error);
            else
            {
                Alert("Obrigada", "Alteração salva com sucesso!", async () =>
                {
                    await this.LoadData();
                });
            }
        }

        protected abstract void ReloadData();
    }
}
