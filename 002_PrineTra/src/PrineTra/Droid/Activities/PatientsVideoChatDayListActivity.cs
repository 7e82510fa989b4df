/*
 * Lists the open video-chat slots for one day. The date and the slots arrive as JSON strings in
 * the Intent extras. Slots starting within the next 24 hours are dropped, and the remaining ones
 * are shown through a simple cell adapter. Tapping a slot opens the detail screen with that slot,
 * the filtered list and the slot's index.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;
using Newtonsoft.Json;
using PrineTra.Droid.Fragments;
using PrineTra.Droid.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Selecione o horário disponível", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/AppThemeWithTitle")]
    public class PatientsVideoChatDayListActivity : TableActivity
    {
        public VideoChatInfo[] VideoChatInfo { get; set; }
        public DateTime Data { get; set; }

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            // Both extras are read as JSON under these exact keys, as written by the screen that
            // opens this one.
            this.Data = JsonConvert.DeserializeObject<DateTime>(this.Intent.GetStringExtra("DataAtendimento"));
            this.VideoChatInfo = JsonConvert.DeserializeObject<VideoChatInfo[]>(this.Intent.GetStringExtra("VideoChatInfo"));
            List<VideoChatInfo> vc = new List<VideoChatInfo>();
            foreach (var item in VideoChatInfo)
            {
                // Keeps only slots that start more than 24 hours from now. At 10:00 on the 5th, a
                // slot at 11:00 on the 6th is kept, while one at 09:00 on the 6th is dropped, as
                // is one at exactly 10:00.
                if (DateTime.Now.AddDays(1) < item.DataInicio)
                {
                    vc.Add(item);
                }
            }
            
            // The property is replaced with the filtered array, so the adapter rows and the
            // indexes in ItemClicked refer to the same list.
            VideoChatInfo = vc.ToArray();
            this.Title = $"Disponíveis: {this.Data:dd/MM/yyyy}";
                        
            this.Adapter = new SimpleCellAdapter<VideoChatInfo>(this, VideoChatInfo);

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// The index points into the filtered array. ListaTodas and IndiceSelecionado therefore
        /// describe the filtered list, not the list received in the Intent.
        /// </summary>
        protected override void ItemClicked(int index)
        {
            var detail = VideoChatInfo[index];
            var activity = new Intent(this, typeof(PatientsVideoChatDetailActivity));
            activity.PutExtra("VideoChatInfo", JsonConvert.SerializeObject(detail));
            activity.PutExtra("ListaTodas", JsonConvert.SerializeObject(VideoChatInfo));
            activity.PutExtra("IndiceSelecionado", index);
            activity.PutExtra("Where", "ToSchedule");
            StartActivity(activity);
        }
    }
}
