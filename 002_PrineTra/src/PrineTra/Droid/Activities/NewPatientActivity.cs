/*
 * Presents newly assigned patients one at a time from an array handed over through SessionManager,
 * with accept, deny and details actions exported for the layout. NewPatientScreen keeps track of
 * the current Paciente: it calls Reload to show the nickname and PatientListEnded when the list is
 * done, which closes the screen. When accept or deny throws, the error is tracked in App Center,
 * shown to the user, and sent to GeralAPI.LogError with the account email, app version and a
 * timestamp. The back press is ignored.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

using PrineTra.Droid;
using PrineTra;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Novo Paciente", Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class NewPatientActivity : NewPatientScreen
    {
        #region Widgets
        [FromLayout] private TextView tvPatient;
        #endregion

        #region BaseActivity
        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            // The intent carries a SessionManager key, not the array itself; without a key the
            // screen closes at once.
            string patientsListKey = Intent.GetStringExtra("PATIENTSLIST");

            if (patientsListKey != null)
            {
                // The as cast yields null if the stored object is not a PacientePsicologoInfo
                // array.
                Patients = Core.Droid.SessionManager.Instance.GetData(patientsListKey) as PacientePsicologoInfo[];
            }
            else
                this.Finish();
        }

        protected override void PatientListEnded()
        {
            Finish();
        }

        protected override void Reload()
        {
            tvPatient.Text = Paciente.Apelido;
        }
        #endregion

        #region JNI
        /// <summary>
        /// Export exposes the method to Java under its own name, so a view's onClick attribute can
        /// reach it.
        /// </summary>
        [Java.Interop.Export]
        public void DenyClick(Android.Views.View view)
        {
            try
            {
                DenyPatient();
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                Alert("Atenção", "Houve um problema ao negar o paciente. Tente novamente.");

                // This placeholder is used as the account when no user is logged in.
                string emailError = "não logado";

                if (AccountAPI.Instance.LoggedUser != null)
                {
                    emailError = AccountAPI.Instance.LoggedUser.Email;
                }
                // The timestamp, account and version are sent with the exception's stack trace and
                // message to the error log.
                string dataError = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ssZ");
                PackageInfo pi = this.PackageManager.GetPackageInfo(this.PackageName, 0);
                // When no package info is returned, an empty version string is sent.
                string version = pi?.VersionName ?? "";
                GeralAPI.Instance.LogError(emailError, version, ex.StackTrace, ex.Message, dataError);
            }
        }

        [Java.Interop.Export]
        public void AcceptClick(Android.Views.View view)
        {
            try
            {
                AcceptPatient();
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                Alert("Atenção", "Houve um problema ao aceitar o paciente. Tente novamente.");

                string emailError = "não logado";

                if (AccountAPI.Instance.LoggedUser != null)
                {
                    emailError = AccountAPI.Instance.LoggedUser.Email;
                }
                string dataError = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ssZ");
                PackageInfo pi = this.PackageManager.GetPackageInfo(this.PackageName, 0);
                string version = pi?.VersionName ?? "";
                GeralAPI.Instance.LogError(emailError, version, ex.StackTrace, ex.Message, dataError);
            }
        }

        [Java.Interop.Export]
        public void DetailsClick(Android.Views.View view)
        {
            // Details opens PatientExtraInfoActivity with the current patient's id under the
            // "PATIENT" key.
            var intent = new Intent(this, typeof(PatientExtraInfoActivity));
            intent.PutExtra("PATIENT", Paciente.Id);
            this.StartActivity(intent);
        }
        #endregion

        /// <summary>
        /// The empty override swallows the back press.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}
