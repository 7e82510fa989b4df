/*
 * Lets the user rate a finished immediate-care call with one to five stars and a written review,
 * sends the rating through the API that matches the logged-in role, and then closes with a
 * thank-you prompt. Star taps set the base screen's Aval. SaveRate reads Aval to validate and
 * send, and after a successful save AlertaAvalicaoStore uses it again to choose the closing
 * dialog. The declining and low-rating paths end by returning to MainActivity.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Ralnevex;
using Ralnevex.Network;
using Ralnevex.UI;
using System;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Avaliar Atendimento Imediato", Theme = "@style/AppThemeWithTitle",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class AtendimentoImediatoAvaliacaoPacienteActivity : AtendimentoImediatoAvaliacaoPacienteScreen
    {
        [FromLayout]
        EditText etRate;

        [FromLayout]
        LinearLayout llStars;
        ImageView[] stars;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            // Exactly five slots are allocated. Each child of llStars is taken as a star ImageView
            // in layout order, and its clicks go through the SingleClick wrapper.
            stars = new ImageView[5];
            for (int i = 0; i < llStars.ChildCount; i++)
            {
                var v = llStars.GetChildAt(i) as ImageView;
                stars[i] = v;
                v.Clickable = true;
                v.Click += new EventHandler(new Core.Droid.SingleClick(StartClicked).Click);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            foreach (var s in stars)
            {
                s.Click -= StartClicked;
                s.Dispose();
            }
        }

        void StartClicked(object sender, EventArgs e)
        {
            // A star's Tag holds its zero-based index as text. Tapping the third star (Tag "2")
            // fills stars 0 to 2, empties stars 3 and 4, and sets Aval to 3.
            var i = int.Parse((sender as ImageView).Tag.ToString());
            for (int x = 0; x < 5; x++)
            {
                stars[x].SetImageDrawable(x <= i ? GetDrawable(Resource.Drawable.StarFilled) : GetDrawable(Resource.Drawable.StarEmpty));
            }
            Aval = i + 1;
        }

        [Java.Interop.Export("SairHome")]
        public void SairHome(View view)
        {
            // Goes to MainActivity and reports Result.Ok to any caller that started this screen
            // for a result.
            StartActivity(typeof(MainActivity));
            SetResult(Result.Ok);
            Finish();
        }

        [Java.Interop.Export("SaveRate")]
        public async void SaveRate(View view)
        {
            // Aval stays 0 until a star is tapped, so 0 means no rating has been chosen.
            if (Aval == 0)
            {
                Alert("Atenção", "Você precisa escolher uma nota.");
                return;
            }
            var rate = etRate.Text;
            string msg = "";

            // A rating of 1 to 3 needs a written explanation of at least 50 characters, while 4
            // and 5 may be sent without text.
            if (Aval <= 3)
            {
                if (string.IsNullOrEmpty(rate) || rate.Length < 50)
                {
                    Alert("Atenção", "Precisamos que você detalhe mais o problema ocorrido para que possamos melhorar sua experiência na plataforma.");
                    return;
                }
            }

            // The review is cut to its first 500 characters before it is sent.
            if (rate.Length > 500)
                rate = rate.Substring(0, 500);

            // Without a positive ChamadaId extra, the method ends quietly after validation and
            // nothing is sent.
            var ChamadaId = Intent.GetIntExtra("ChamadaId", 0);
            if (ChamadaId > 0)
            {
                ShowLoading();
                ServiceResult<string> result = null;
                // Patients and psychologists submit through different API calls, and the same flag
                // later picks which profile to reload.
                var isPaciente = AccountAPI.Instance.LoggedUser.IsPacient;
                if (isPaciente)
                {
                    result = await AtendimentoImediatoAPI.Instance.PacienteAvaliarChamada(ChamadaId, Aval, rate);
                }
                else
                {
                    result = await PsicologoAPI.Instance.AvaliarChamada(ChamadaId, Aval, rate, msg);
                }
                HideLoading();

                // The user's own profile is reloaded before the closing dialog, so later screens
                // see the updated data.
                if (result.Success)
                {
                    if (isPaciente)
                        await PacienteAPI.Instance.LoadMyInfo();
                    else
                        await PsicologoAPI.Instance.GetInfo();
                    AlertaAvalicaoStore();
                }
                else
                {
                    ProcessError(result.Error);
                }
            }
        }

        public void AlertaAvalicaoStore()
        {
            // A rating of 4 or 5 gets a non-cancelable dialog inviting a Google Play review, and a
            // lower rating gets a plain thank-you that returns to MainActivity.
            if (Aval >= 4)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetTitle("Obrigada");
                alert.SetCancelable(false);
                alert.SetMessage("Avaliação enviada com sucesso! Aproveite e avalie a prinetra na PlayStore. Sua boa avaliação pode ajudar mais pessoas.");
                alert.SetPositiveButton("Avaliar Agora", (sender, e) =>
                {
                    try
                    {
                        // Tries the Play Store app first. If no app handles that scheme, the
                        // resulting ActivityNotFoundException opens the same listing in the
                        // browser instead.
                        Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=br.com.prinetra.android");
                        Intent intent = new Intent(Intent.ActionView, uri);
                        intent.AddFlags(ActivityFlags.NoHistory | ActivityFlags.NewDocument | ActivityFlags.MultipleTask);
                        StartActivity(intent);
                    }
                    catch (ActivityNotFoundException anfe)//play market not available
                    {
                        Android.Net.Uri uri = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=br.com.prinetra.android");
                        StartActivity(new Intent(Intent.ActionView, uri));
                        Android.Util.Log.Debug("PrineTra", anfe.Message);
                    }
                });
                alert.SetNegativeButton("Não, obrigado.", (sender, e) =>
                {
                    StartActivity(typeof(MainActivity));
                    Finish();
                });
                // The dialog is shown on the UI thread, and any exception from Show is swallowed
                // so it cannot crash the screen after a save has already succeeded.
                RunOnUiThread(() =>
                {
                    try
                    {
                        alert.Show();
                    }
                    catch { }
                });
            }
            else
            {
                Alert("Obrigada", "Avaliação enviada com sucesso", () =>
                {
                    StartActivity(typeof(MainActivity));
                    Finish();
                });
            }
        }
    }
}
