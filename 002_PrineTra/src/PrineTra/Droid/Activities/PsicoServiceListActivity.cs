/*
 * Lists pending patients for one urgency level taken from the "URGENCY" intent extra.
 * ViewDidCreated picks the matching list from the psychologist summary and then sets Urgency.
 * UrgencyChanged styles the header banner for that level, and ReloadData binds the current
 * Patients list to the adapter.
 */
using Android.App;
using Ralnevex.UI;
using Core.Droid;
using PrineTra.Droid.Views;
using Android.Widget;
using Android.Gms.Tasks;
using Firebase.Iid;
using Android.Graphics;
using Android.OS;
using Org.Json;
using Android.Content.PM;
using Android.Views;
using Android.Net;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "PsicoServiceListActivity", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PsicoServiceListActivity : PsicoServiceListScreen
    {
        ChatClient chatclient;

        #region FromLayout

        [FromLayout]
        LinearLayout llUsers;

        #endregion


        TextView tvTitle { get; set; }
        protected override void ViewDidCreated()
        {
            this.tvTitle = LayoutInflater.Inflate(Resource.Layout.table_header_textview, null) as TextView;
            this.TableHeader = this.tvTitle;
            // A missing extra yields the enum value 0.
            var urg = (ServiceUrgency)this.Intent.GetIntExtra("URGENCY", 0);

            switch (urg)
            {
                case ServiceUrgency.Low:
                    this.Patients = PsicologoAPI.Instance.Summary.UsuariosAte12;
                    break;
                case ServiceUrgency.Medium:
                    this.Patients = PsicologoAPI.Instance.Summary.Usuarios12e24;
                    break;
                case ServiceUrgency.High:
                    this.Patients = PsicologoAPI.Instance.Summary.UsuariosMais24;
                    break;
                case ServiceUrgency.All:
                    this.Patients = PsicologoAPI.Instance.Summary.UsuariosTotal;
                    break;
                // Other values keep whatever Patients already holds.
                default:
                    break;
            }
            // Urgency is set after Patients so the list is already chosen when the urgency change
            // is handled; Low is the starting value, so it raises no change and is handled here.
            this.Urgency = urg;
            if (urg == ServiceUrgency.Low)
                UrgencyChanged();
        }

        protected override void ReloadData()
        {
            // Rebuilds the adapter from the current list rather than updating it in place.
            this.Adapter = new SimpleCellAdapter<PendingPatient>(this, this.Patients);
        }

        /// <summary>
        /// Each level gets its own banner colour, text colour and text; a value outside the four
        /// cases leaves the header unchanged.
        /// </summary>
        protected override void UrgencyChanged()
        {
            switch (this.Urgency)
            {
                case ServiceUrgency.Low:
                    this.tvTitle.Background = this.GetDrawable(Resource.Drawable.round_corner_white);
                    this.tvTitle.Text = "   PACIENTES NÃO RESPONDIDOS EM ATÉ 3 HORAS ÚTEIS   ";
                    this.tvTitle.SetTextColor(Color.White);
                    break;
                case ServiceUrgency.Medium:
                    this.tvTitle.Background = this.GetDrawable(Resource.Drawable.round_corner_yellow);
                    this.tvTitle.Text = "   PACIENTES NÃO RESPONDIDOS ENTRE 3 E 6 HORAS ÚTEIS.   ";
                    this.tvTitle.SetTextColor(Color.Black);
                    break;
                case ServiceUrgency.High:
                    this.tvTitle.Background = this.GetDrawable(Resource.Drawable.round_corner_red);
                    this.tvTitle.Text = "   PACIENTES NÃO RESPONDIDOS EM MAIS DE 6 HORAS ÚTEIS. AVALIAÇÃO IMPACTADA.   ";
                    this.tvTitle.SetTextColor(Color.White);
                    break;
                case ServiceUrgency.All:
                    this.tvTitle.Background = this.GetDrawable(Resource.Drawable.round_corner_blue);
                    this.tvTitle.Text = "   PACIENTES COM MENSAGENS PENDENTES   ";
                    this.tvTitle.SetTextColor(Color.White);
                    break;
            }
        }

        /// <summary>
        /// Index must be within Patients, or the lookup throws.
        /// </summary>
        protected override void ItemClicked(int index)
        {
            var item = this.Patients[index];
        }
    }
}
