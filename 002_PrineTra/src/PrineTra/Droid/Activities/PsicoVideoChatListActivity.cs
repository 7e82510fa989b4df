/*
 * Shows one day's video sessions for the professional, taken from two JSON extras: the day and the
 * session array. Mostrar sorts the sessions by start time and builds the rows from that same
 * sorted array, so a clicked row index points into Sessoes. Clicking a slot that is not confirmed
 * asks whether to delete it; after the server deletes it, the whole month of that day is requested
 * again. ReloadData rebuilds the list from VideoChatInfoList, keeping only that day.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Newtonsoft.Json;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// The professional's sessions of one day (extras DataAtendimento and VideoChatInfo, as JSON);
    /// a slot no patient has booked can be removed.
    /// </summary>
    [Activity(Label = "Sessões do dia", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PsicoVideoChatListActivity : PsicoVideoChatListScreen
    {
        /// <summary>
        /// The day on screen; ReloadData compares only its date part, and its year and month choose
        /// what to reload after a deletion.
        /// </summary>
        private DateTime DataAtendimento;
        /// <summary>
        /// Rows in display order; Mostrar replaces it together with Adapter so row indexes stay
        /// aligned with it.
        /// </summary>
        private VideoChatInfo[] Sessoes;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            DataAtendimento = JsonConvert.DeserializeObject<DateTime>(Intent.GetStringExtra("DataAtendimento"));
            Title = DataAtendimento.ToString("dd/MM/yyyy");
            Mostrar(JsonConvert.DeserializeObject<VideoChatInfo[]>(Intent.GetStringExtra("VideoChatInfo")));
        }

        protected override void ReloadData()
        {
            // Compares calendar days only, so a session at 14:30 matches a DataAtendimento at
            // 00:00 of the same day.
            Mostrar(VideoChatInfoList.Where(v => v.DataInicio.Date == DataAtendimento.Date).ToArray());
        }

        private void Mostrar(VideoChatInfo[] sessoes)
        {
            Sessoes = sessoes.OrderBy(v => v.DataInicio).ToArray();
            // A confirmed session shows its time and the patient's name; a free slot shows only
            // the time.
            Adapter = new SimpleCellAdapter<string>(this, Sessoes.Select(v => v.Confirmado ? v.DataSessao() + " - " + v.Paciente : v.DataSessao()).ToArray());
        }

        protected override void ItemClicked(int index)
        {
            var sessao = Sessoes[index];
            // A slot a patient has booked cannot be removed here, so the click does nothing.
            if (sessao.Confirmado)
                return;

            var alert = new AlertDialog.Builder(this);
            alert.SetTitle("Excluir horário?");
            alert.SetMessage("Deseja excluir o horário " + sessao.HorarioSessao() + " da sua agenda?");
            alert.SetPositiveButton("Sim", async (sender, e) =>
            {
                ShowLoading();
                var res = await PsicologoAPI.Instance.DeletarAgenda(sessao.Id);
                HideLoading();
                // On success the whole month of DataAtendimento is reloaded, not just the day; on
                // failure the error is handled and the list stays as it was.
                if (res.Success)
                    LoadData(DataAtendimento.Year, DataAtendimento.Month);
                else
                    ProcessError(res.Error);
            });
            alert.SetNegativeButton("Não", (sender, e) => { });
            alert.Show();
        }
    }
}
