using System.Threading.Tasks;

namespace PrineTra
{
    public abstract class FeelingsScreen : BaseFragment
    {
        /// <summary>
        /// Records a mood and confirms with an alert, or routes the error to ProcessError.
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
        /// The message argument is not sent; only the mood goes to the API.
        /// </summary>
        protected async Task SaveMyMoodWithMessage(Mood mood, string message)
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

    }
}
