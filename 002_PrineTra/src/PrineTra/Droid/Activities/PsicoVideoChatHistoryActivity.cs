/*
 * Lists the professional's video sessions by start time under a fixed first row that opens the
 * agenda calendar.
 */
using System.Linq;
using Android.App;
using Android.Content.PM;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// The professional's booked video sessions still to come; the first row opens the agenda
    /// calendar, where new availability is made.
    /// </summary>
    [Activity(Label = "Minhas Videochamadas", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PsicoVideoChatHistoryActivity : TableActivity
    {
        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            ShowLoading();
            var res = await PsicologoAPI.Instance.LerVideoChatInfo();
            HideLoading();
            // A failed load shows the error but still builds the list, with only the first row.
            if (!res.Success)
                ProcessError(res.Error);

            // The fixed first row shifts every session row by one index.
            var linhas = new[] { "Minha agenda" }
                .Concat((res.Data ?? new VideoChatInfo[0]).OrderBy(v => v.DataInicio).Select(v => v.DataHorarioSessao() + " - " + v.Paciente))
                .ToArray();
            Adapter = new SimpleCellAdapter<string>(this, linhas);
        }

        protected override void ItemClicked(int index)
        {
            // Only the first row acts; tapping a session row does nothing.
            if (index == 0)
                StartActivity(typeof(PsicoVideoChamadaCalendarActivity));
        }
    }
}
