/*
 * Collects two star ratings from 1 to 5, one for the professional and one for the platform, plus a
 * written review, and submits them together. ViewDidCreated shows the professional, fetching it
 * first when nothing is cached, and wires each star row to its click handler. Each handler
 * repaints its row and records the chosen score in a field. SaveRate checks that both scores and
 * the text are set, then sends the two requests one after the other. When both succeed, it either
 * invites the user to rate the app in the store (if either score is 4 or more) or thanks them and
 * closes the screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Java.Interop;
using PrineTra.Droid.Views;
using System;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Avaliar Profissional e Plataforma", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/AppThemeWithTitle")]
    public class AvaliacaoPlataformaPsicoActivity : BaseActivity
    {
        [FromLayout]
        DoctorView vwDoctor;
        [FromLayout]
        EditText etRate;
        [FromLayout]
        LinearLayout llStars;
        [FromLayout]
        LinearLayout llStarsPlataforma;
        [FromLayout]
        TextView tvMessage;

        /// <summary>
        /// Hold the images of each star row by position. They are filled in ViewDidCreated,
        /// repainted by the click handlers and disposed in OnDestroy.
        /// </summary>
        ImageView[] stars;
        ImageView[] starsPlataforma;
        /// <summary>
        /// Scores from 1 to 5, where 0 means no star was tapped yet. SaveRate refuses to submit
        /// while either one is 0.
        /// </summary>
        int aval = 0;
        int avalPlataforma = 0;

        protected async override void ViewDidCreated()
        {
            base.ViewDidCreated();

            ActionBar.SetDisplayHomeAsUpEnabled(true);
            tvMessage.Text = "Sua opinião é muito importante para nós! Contamos com sua avaliação para te entregar uma experiência melhor sempre.";
            

            // A cached professional is shown directly. Otherwise MyDoctor is awaited behind the
            // loading indicator, and the view is filled from the same Doctor property, not from
            // the call's return value.
            if (PacienteAPI.Instance.Doctor != null)
            {
                vwDoctor.Doctor = PacienteAPI.Instance.Doctor;
            }
            else
            {
                ShowLoading();
                await PacienteAPI.Instance.MyDoctor();
                HideLoading();
                vwDoctor.Doctor = PacienteAPI.Instance.Doctor;
            }           

            // Each child of the row is stored at its position, so the position in the array is
            // what the click handler compares against the tapped star's tag.
            this.stars = new ImageView[5];
            for (int i = 0; i < llStars.ChildCount; i++)
            {
                var star = llStars.GetChildAt(i) as ImageView;
                this.stars[i] = star;
                star.Clickable = true;
                star.Click += new SingleClick(StartClicked).Click;
            }

            this.starsPlataforma = new ImageView[5];
            for (int i = 0; i < llStarsPlataforma.ChildCount; i++)
            {
                var star = llStarsPlataforma.GetChildAt(i) as ImageView;
                this.starsPlataforma[i] = star;
                star.Clickable = true;
                star.Click += new SingleClick(StartClickedPlataforma).Click;
            }
        }

        /// <summary>
        /// The arrays are checked for null because ViewDidCreated creates them only after its
        /// await, so the activity can be destroyed before they exist.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (starsPlataforma != null)
                foreach (var item in starsPlataforma)
                    item.Dispose();
            if (stars != null)
                foreach (var item in stars)
                    item.Dispose();
        }

        /// <summary>
        /// The tapped star's Tag is parsed as its zero-based position. For example, tag "2" paints
        /// stars 0 to 2 pink and stars 3 and 4 grey, and sets aval to 3.
        /// </summary>
        void StartClicked(object sender, EventArgs e)
        {
            var tag = int.Parse(((sender as ImageView).Tag).ToString());
            for (var i = 0; i < 5; i++)
            {
                this.stars[i].SetImageDrawable(i <= tag ? GetDrawable(Resource.Drawable.estrela_rosa) : GetDrawable(Resource.Drawable.estrela_cinza));
            }

            this.aval = tag + 1;
        }

        /// <summary>
        /// Same logic as StartClicked, applied to the platform row and to avalPlataforma.
        /// </summary>
        void StartClickedPlataforma(object sender, EventArgs e)
        {
            var tag = int.Parse(((sender as ImageView).Tag).ToString());
            for (var i = 0; i < 5; i++)
            {
                this.starsPlataforma[i].SetImageDrawable(i <= tag ? GetDrawable(Resource.Drawable.estrela_rosa) : GetDrawable(Resource.Drawable.estrela_cinza));
            }

            this.avalPlataforma = tag + 1;
        }

        /// <summary>
        /// Export lets the layout call this method by name from a button's onClick.
        /// </summary>
        [Export("SaveRate")]
        public async void SaveRate(View view)
        {
            // The checks run in this order, so only the first missing item is reported:
            // professional score, then platform score, then review text.
            if (this.aval == 0)
            {
                this.Alert("Atenção", "Você precisa escolher uma nota do profissional.");
                return;
            }
            if (this.avalPlataforma == 0)
            {
                this.Alert("Atenção", "Você precisa escolher uma nota da platafoma.");
                return;
            }
            if (string.IsNullOrEmpty(etRate.Text))
            {
                this.Alert("Atenção", "Você precisa digitar uma avaliação.");
                return;
            }

            // The two requests run one after the other, and the platform request is sent even if
            // the professional one failed. The same review text goes to both.
            ShowLoading();
            var service = await PacienteAPI.Instance.RatePsicologoWithShare(PacienteAPI.Instance.Doctor.Id, this.aval, "", etRate.Text, true);
            
            var servicePlataforma = await PacienteAPI.Instance.AvaliarPlataforma(avalPlataforma, etRate.Text);
            HideLoading();

            // When the submit fails, the error shown is the professional request's error if that
            // request failed, and the platform request's error otherwise.
            if (service.Success && servicePlataforma.Success)
            {
                // Clears the local flag so the rating request is not raised again from this
                // in-memory profile.
                PacienteAPI.Instance.MyInfo.SolicitarAvalicaoAoLogar = false;
                // Either high score is enough to show the store prompt. For example, aval 3 and
                // avalPlataforma 4 still opens the store invitation.
                if ((this.aval >= 4) || (this.avalPlataforma >= 4))
                {
                    Android.App.AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetTitle("Obrigada");
                    // The dialog cannot be dismissed by tapping outside it, and both buttons
                    // finish the activity.
                    alert.SetCancelable(false);
                    alert.SetMessage("Avaliação enviada com sucesso! Aproveite e avalie a prinetra na PlayStore. Sua boa avaliação pode ajudar mais pessoas.");
                    alert.SetPositiveButton("Avaliar Agora", (sender, e) => 
                    {
                        try
                        {
                            // Opens the store app's listing through the market scheme. The flags
                            // keep the store screen out of this app's back stack.
                            var uri = Android.Net.Uri.Parse($"market://details?id=br.com.prinetra.android");
                            var intent = new Intent(Intent.ActionView, uri);
                            intent.AddFlags(ActivityFlags.NoHistory | ActivityFlags.ClearWhenTaskReset | ActivityFlags.MultipleTask);

                            StartActivity(intent);
                            Finish();
                        }
                        catch (ActivityNotFoundException ex)
                        {
                            Android.Net.Uri uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=br.com.prinetra.android");
                            StartActivity(new Intent(Intent.ActionView, uri));
                            Android.Util.Log.Debug("PrineTra", ex.Message);
                            Finish();
                        }
                    });
                    alert.SetNegativeButton("Não, obrigado.", (sender, e) => 
                    {
                        Finish();
                    });
                    // The dialog is shown on the UI thread, and any exception thrown by Show is
                    // caught and dropped.
                    this.RunOnUiThread(() => { try { alert.Show(); } catch { } });
                    
                }
                else
                    this.Alert("Obrigada", "Avaliação enviada com sucesso", this.Finish);
            }
            else
                this.ProcessError(service.Success ? servicePlataforma.Error : service.Error);
        }
    }
}
