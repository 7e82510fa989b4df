/*
 * Base for the mood screen. Two save helpers send the user's mood, with or without a message, and
 * then show a thank-you or the error. LoadMoodProgress fetches one month of daily moods and hands
 * them to the subclass through ProgressLoaded.
 */
using System;
using Ralnevex;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class FeelingProgressScreen : BaseActivity
    {
        protected abstract void ProgressLoaded(DailyMood[] moods);

        public int? PacienteId { get; set; }

        protected async System.Threading.Tasks.Task SaveMyMood(Mood mood)
        {
            ShowLoading();
            var res = await PacienteAPI.Instance.Feeling(mood);
            HideLoading();
            if (res.Success)
                Alert("Obrigada","Comentário salvo.");
            else
                ProcessError(res.Error);
        }

        protected async System.Threading.Tasks.Task SaveMyMoodWithMessage(Mood mood, string message)
        {
            ShowLoading();
            var res = await PacienteAPI.Instance.Feeling(mood, message);
            HideLoading();
            if (res.Success)
                Alert("Obrigada", "Comentário salvo.");
            else
                ProcessError(res.Error);
        }

        protected async void LoadMoodProgress(int year, int month)
        {
            ShowLoading();
            ServiceResult<DailyMood[]> res;
            // With PacienteId set, the screen shows that patient's progress through the
            // professional API; without it, it shows the signed-in patient's own. The professional
            // call takes month before year, while the patient call takes year first.
            if (PacienteId.HasValue)
                res = await PsicologoAPI.Instance.GetPatientProgress(PacienteId.Value, month, year);
            else
                res = await PacienteAPI.Instance.LoadMoodProgress(year, month);

            HideLoading();
            if (res.Success)
            {
                ProgressLoaded(res.Data);
            }
            else
            {
                ProcessError(res.Error);
            }
        }
    }
}
