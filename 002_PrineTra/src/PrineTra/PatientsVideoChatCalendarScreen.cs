/*
 * LoadCalendarProgress fetches video-chat availability for the given year and month from
 * PacienteAPI and passes it as an array to the subclass's ProgressLoaded. On failure ProcessError
 * is called and ProgressLoaded is not.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;

namespace PrineTra
{
    public abstract class PatientsVideoChatCalendarScreen : BaseActivity
    {   
        public Patient Patient { get; set; }

        protected async Task LoadCalendarProgress (int year, int month)
        {
            ShowLoading ();
            
            var result = await PacienteAPI.Instance.LerVideoChatInfoDisponivelMeuTerapeuta(year, month);

            HideLoading ();

            if (result.Success)
            {
                this.ProgressLoaded(result.Data.ToArray());
            }
            else
            {
                ProcessError (result.Error);
            }
        }

        protected abstract void ProgressLoaded (VideoChatInfo[] vcinfo);
    }
}
