/*
 * Shows the patient's assigned professional, read from PacienteAPI.Instance.Doctor: name,
 * registration number, grade, a plain-text summary, a photo and an optional welcome video. All
 * widgets are filled once in ViewDidCreated. When no doctor is loaded, the screen only shows an
 * alert and stops. Tapping the video image, which is shown only when a video link exists, opens
 * VideoBoasVindas.
 */
using System;
using System.Text.RegularExpressions;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;

using Ralnevex.Network;
using Ralnevex.UI;

using Core.Droid;
using PrineTra.Droid;
using PrineTra;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Meu Profissional", WindowSoftInputMode = SoftInput.StateHidden, Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class AboutDoctorActivity : BaseActivity
    {
        #region Widgets
        [FromLayout] private ImageView ivDoctor;
        [FromLayout] private TextView tvDoctor;
        [FromLayout] private TextView tvDoctorCRM;
        [FromLayout] private TextView tvDoctorGrade;
        [FromLayout] private TextView tvAboutDoctor;

        private AsyncImageLoader loader;

        [FromLayout] private ImageView imgVideo;
        [FromLayout] private LinearLayout llVideo;
        #endregion

        #region BaseActivity
        protected override void ViewDidCreated()
        {
            // The doctor must already be loaded; without it the alert is shown, no widget is
            // filled and the image loader is never created.
            if (PacienteAPI.Instance.Doctor != null)
                ActionBar.SetDisplayHomeAsUpEnabled(true);
            else
            {
                Alert("Atenção", "Ocorreu um erro ao acessar seu profissional.");
                return;
            }

            loader = new AsyncImageLoader(ivDoctor);

            var doctor = PacienteAPI.Instance.Doctor;

            tvDoctor.Text = doctor.Nome;

            // An empty or null registration number hides the label instead of leaving a blank
            // line.
            if (!string.IsNullOrEmpty(doctor.NumeroCRP))
                tvDoctorCRM.Text = doctor.NumeroCRP;
            else
                tvDoctorCRM.Visibility = ViewStates.Gone;

            // The "##.##" format has only optional digits, so a value of 4.5 shows as "4.5" and
            // 4.567 as "4.57".
            tvDoctorGrade.Text = doctor.Nota.ToString("##.##");

            // Visibility depends only on the white-label flag, whatever text was just set.
            tvDoctorGrade.Visibility = WhiteLabelConfiguration.IsPrineTra ? ViewStates.Visible : ViewStates.Gone;

            // Removes HTML tags from the summary because the TextView shows plain text; a null
            // summary is treated as empty.
            var strippedAbout = Regex.Replace(doctor.Resumo ?? String.Empty, "<[^>]*>", String.Empty);
            tvAboutDoctor.Text = strippedAbout;

            // Setting ImageUrl hands the photo download to the loader bound to ivDoctor.
            loader.ImageUrl = doctor.Foto;

            if (!string.IsNullOrEmpty(PacienteAPI.Instance.Doctor.YouTubeVideo))
            {
                llVideo.Visibility = ViewStates.Visible;
                // The click listener is attached only when a video link exists, and the same check
                // makes llVideo visible.
                var singleClickListener = new SingleClick((e, v) =>
                {
                    this.StartActivity(typeof(VideoBoasVindas));
                });
                imgVideo.Click += singleClickListener.Click;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            imgVideo.Dispose();
        }
        #endregion
    }
}
