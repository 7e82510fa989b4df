/*
 * Lets the patient pick a video-call credit plan for a session received as JSON in the
 * "VideoChatInfo" extra. After the plans load, only the Ativo ones are listed. Tapping a plan
 * forwards both the session and the plan to PatientsVideoChatPlanDetailActivity. If no plan is
 * active, an alert explains it and then restarts MainActivity with a cleared task.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Ralnevex.Network;
using Ralnevex.UI;
using Core.Droid;
using Newtonsoft.Json;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Selecione as Sessões", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PatientsVideoChatPlanSelectorActivity : TableActivity
    {
        /// <summary>
        /// Read from the intent before the plans load, and passed on unchanged to the detail
        /// screen.
        /// </summary>
        public VideoChatInfo videoChatInfo { get; set; }
        /// <summary>
        /// Holds only the active plans, in the same order as the list rows.
        /// </summary>
        public PlanoCredito[] planos { get; set; }

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();

            videoChatInfo = JsonConvert.DeserializeObject<VideoChatInfo>(Intent.GetStringExtra("VideoChatInfo"));

            ShowLoading();
            ServiceResult<PlanoCredito[]> result = await PacienteAPI.Instance.GetPlansVideoChamada();

            if (result.Success)
            {
                // The list shows only if at least one plan is Ativo, and only the Ativo
                // plans are listed.
                if (result.Data.ToList().Any(x => x.Ativo))
                {
                    planos = result.Data.Where(x => x.Ativo).ToArray();
                    Adapter = new SimpleCellAdapter<PlanoCredito>(this, planos);
                    ActionBar.SetDisplayHomeAsUpEnabled(true);
                }
                else
                {
                    var text = "Você não possui mais sessões de videochamada. Aguarde a renovação do seu plano para receber novos créditos para atendimentos.";
                    // White label 3 gets its own wording for the no-sessions message; the
                    // follow-up action is the same.
                    if (WhiteLabelConfiguration.WhiteLabelId == 3)
                        text = "Você não possui sessões disponíveis. Suas sessões serão renovadas em até 24h após a realização de sua última sessão agendada.";
                    Alert("Atenção!", text, () => {
                        // NewTask plus ClearTask drops the whole selection flow from the back
                        // stack.
                        Intent it = new Intent(this, typeof(MainActivity));
                        it.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        this.StartActivity(it);
                    });
                }
            }
            else
            {
                ProcessError(result.Error);
            }

            HideLoading();
        }

        protected override void ItemClicked(int index)
        {
            var plano = planos[index];

            Intent it = new Intent(this, typeof(PatientsVideoChatPlanDetailActivity));

            it.PutExtra("VideoChatInfo", JsonConvert.SerializeObject(videoChatInfo));
            it.PutExtra("Plano", JsonConvert.SerializeObject(plano));

            StartActivity(it);
        }
    }
}
