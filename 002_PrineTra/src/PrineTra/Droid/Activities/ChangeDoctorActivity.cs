/*
 * Runs the screen for asking to change the patient's professional. ViewDidCreated fills the reason
 * and gender spinners from the Reasons and Generos lists of the base screen, and shows the current
 * doctor. Save checks the comment, reason and gender, then takes one of two paths. If cbForm is
 * ticked, it builds a registration URL and opens ProfessionInfoUpdateActivity. Otherwise it calls
 * the base ChangeDoctor, and the base later calls DoctorChanged, which restarts MainActivity.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;
using Core.Droid.Modules.Professions.Screens;
using PrineTra.Droid.Views;
using static Android.Widget.AdapterView;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Alterar Profissional", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChangeDoctorActivity : ChangeDoctorScreen
    {
        [FromLayout]
        private EditText etMessage;

        #region UI
        [FromLayout]
        private DoctorView vwDoctor;

        [FromLayout]
        private Spinner spReason;

        [FromLayout]
        private Spinner spGenero;

        [FromLayout]
        CheckBox cbForm;

        [FromLayout]
        Button btSave;

        [FromLayout]
        TextView lbGenero;
        #endregion

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Spinner positions match indexes into Reasons and Generos, and Save relies on that to
            // read the selected Id.
            spReason.Adapter = new ArrayAdapter<ChangeReason>(this, Resource.Layout.TextviewSpinnerItem, Reasons);
            spGenero.Adapter = new ArrayAdapter<ChangeGenero>(this, Resource.Layout.TextviewSpinnerItem, Generos);

            // On Synevan the gender controls are hidden. Save reads the gender spinner only when
            // IsPrineTra, so a hidden spinner is never checked.
            if (WhiteLabelConfiguration.IsSynevan)
            {
                spGenero.Visibility = Android.Views.ViewStates.Gone;
                lbGenero.Visibility = Android.Views.ViewStates.Gone;
            }

            vwDoctor.Doctor = PacienteAPI.Instance.Doctor;

            // The button text tells which path Save will take: "CONTINUAR" leads to the
            // registration page and "TROCAR" changes the doctor directly.
            cbForm.Click += new EventHandler(new SingleClick((sender, e) => { btSave.Text = cbForm.Checked ? "CONTINUAR" : "TROCAR"; }).Click);
        }

        /// <summary>
        /// NewTask plus ClearTask empties the back stack, so Back cannot return to this form once
        /// the change is done.
        /// </summary>
        protected override void DoctorChanged()
        {
            Intent it = new Intent(this, typeof(MainActivity));
            it.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            this.StartActivity(it);
        }

        [Java.Interop.Export]
        public void Save(Android.Views.View view)
        {
            // The checks run in order (comment, reason, gender), and the first one that fails
            // shows its alert and stops.
            if (string.IsNullOrEmpty(etMessage.Text))
            {
                Alert("Informe um comentário");
                return;
            }

            // An Id of -1 marks the placeholder entry, which means no real reason was picked; the
            // gender check below uses the same rule.
            if (Reasons[spReason.SelectedItemPosition].Id == -1)
            {
                Alert("Selecione um motivo");
                return;
            }

            int generoId = 0;
            // Gender is only required for PrineTra; elsewhere the gender spinner can be hidden and
            // generoId stays 0.
            if (WhiteLabelConfiguration.IsPrineTra && Generos[spGenero.SelectedItemPosition].Id == -1)
            {
                Alert("Selecione um gênero");
                return;
            }

            // With the form box ticked, the change runs through the profession registration page
            // instead of ChangeDoctor, carrying the comment, reason and, for PrineTra, gender as
            // query parameters.
            if (cbForm.Checked)
            {
                var comentario = etMessage.Text;
                var motivoId = Reasons[spReason.SelectedItemPosition].Id.ToString();

                var profissao = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.FirstOrDefault(p => p.Id == WhiteLabelConfiguration.ProfissaoId);

                Intent it = new Intent(this, typeof(ProfessionInfoUpdateActivity));

                // The URL carries the current REST session id and HideMenuFooter=1. The parameters
                // added next are appended with '&'.
                string url = profissao.UrlCadastro + "?SessionId=" + ((HttpRest)PrineTraRestService.Manager).SessionId + "&HideMenuFooter=1";

                // Only the free-text comment is escaped; reason and gender are numeric Ids, so
                // they go in as plain text.
                url += $"&comentario={Uri.EscapeDataString(comentario)}";
                url += $"&razao={motivoId}";

                if (WhiteLabelConfiguration.IsPrineTra)
                {
                    url += $"&genero={Generos[spGenero.SelectedItemPosition].Id.ToString()}";
                }

                it.PutExtra("PROFISSAOURL", url);
                it.PutExtra("TipoProfissao", profissao.TipoProfissao);
                it.PutExtra("ProfissaoId", profissao.Id);
                // Returning here means ChangeDoctor is not called on the form path.
                StartActivity(it);
                return;
            }

            if (WhiteLabelConfiguration.IsPrineTra)
            {
                // Off PrineTra, generoId stays 0 when it is passed to ChangeDoctor.
                generoId = int.Parse(Generos[spGenero.SelectedItemPosition].Id.ToString());
            }

            ChangeDoctor(etMessage.Text, Reasons[spReason.SelectedItemPosition].Id.ToString(), generoId, true);
        }
    }
}
