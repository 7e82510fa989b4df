/*
 * Sends the patient's mood, optionally with a message, to PacienteAPI behind a loading indicator,
 * then shows a thank-you alert on success or passes the API error to ProcessError.
 */
using System.Threading.Tasks;

namespace PrineTra
{
    public abstract class FeelingsScreen : BaseFragment
    {
        /// <summary>
        /// Returns a Task so callers can await completion; the loading indicator is hidden before
        /// either outcome is shown.
        /// </summary>
        protected async Task SaveMyMood(Mood mood)
        {
            this.ShowLoading();

            var response = await PacienteAPI.Instance.Feeling(mood);

            this.HideLoading();

            if (response.Success)
            {
                this.Alert("Obrigada", "Informação foi registrada");
            }
            else
            {
                this.ProcessError(response.Error);
            }
        }

        /// <summary>
        /// Records a mood with its written message, confirming as SaveMyMood does.
        /// </summary>
        protected async Task SaveMyMoodWithMessage(Mood mood, string message)
        {
            this.ShowLoading();

            var response = await PacienteAPI.Instance.Feeling(mood, message);

            this.HideLoading();

            if (response.Success)
            {
                this.Alert("Obrigada", "Informação foi registrada");
            }
            else
            {
                this.ProcessError(response.Error);
            }
        }

    }
}
