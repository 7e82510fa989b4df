/*
 * Shows the patient's scheduled video-chat sessions. It keeps only the entries marked Liberada and
 * lists each one by its formatted date and time. Tapping an entry opens
 * PatientsVideoChatDetailActivity, passing the chosen session, the whole filtered list as JSON,
 * and a "MySchedule" origin marker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Ralnevex.Network;
using Ralnevex.UI;
using Core.Droid;
using Newtonsoft.Json;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Sessões Agendadas", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PatientsVideoChatMyScheduleListActivity : TableActivity
    {
        /// <summary>
        /// Holds only the released sessions; list positions index straight into it in ItemClicked.
        /// </summary>
        public VideoChatInfo[] videoChatInfo { get; set; }

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();
            ShowLoading();

            var result = await PacienteAPI.Instance.LerVideoChatAgendas();
            if (result.Success)
            {
                // Filtering happens before the length check, so sessions that exist but are not
                // yet released also lead to the "no sessions" alert.
                videoChatInfo = result.Data.Where(w => w.Liberada).ToArray();

                if (videoChatInfo.Length > 0)
                {
                    List<string> stgdata = new List<string>();
                    foreach (var item in videoChatInfo)
                    {
                        stgdata.Add(item.DataHorarioSessao());
                    }
                    Adapter = new SimpleCellAdapter<string>(this, stgdata.ToArray());
                    ActionBar.SetDisplayHomeAsUpEnabled(true);
                }
                else
                {
                    // Closing the alert ends the activity, since there is nothing to list.
                    Alert("Atenção", "Você não possui sessões agendadas!", () => Finish());
                }
            }
            else ProcessError(result.Error);

            HideLoading();
        }

        protected override void ItemClicked(int index)
        {
            var info = videoChatInfo[index];

            Intent it = new Intent(this, typeof(PatientsVideoChatDetailActivity));

            it.PutExtra("VideoChatInfo", JsonConvert.SerializeObject(info));
            // Both the selected session and the full list are sent, each serialized separately as
            // JSON.
            it.PutExtra("ListaTodas", JsonConvert.SerializeObject(videoChatInfo));
            it.PutExtra("Where", "MySchedule");

            StartActivity(it);
        }
    }
}
