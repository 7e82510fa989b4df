/*
 * Launcher screen. It fetches the white-label configuration if none is loaded yet, then sets up a
 * paged carousel of full-width balloons with step indicators, plus the login and sign-up buttons.
 * When an access email and a password are both stored in AppSettings it opens LoginActivity right
 * away; otherwise it shows the sign-up prompt. Scroll and touch-release events use the same page
 * formula, so the carousel snaps to the page whose indicator is highlighted.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Ralnevex;
using Ralnevex.Settings;
using Ralnevex.UI;
using Core;
using Core.Droid;

namespace PrineTra.Droid.Activities
{
    [Activity(MainLauncher = true, Theme="@style/AppTheme", Icon="@mipmap/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    public class WelcomeActivity : BaseActivity
    {
        /// <summary>
        /// Number of carousel pages and indicator steps; the IsSynevan branch lowers it to 3.
        /// </summary>
        int qtdImagens = 4;

        /// <summary>
        /// Indicator views taken from the first qtdImagens children of llSteps; their alpha marks
        /// the current page.
        /// </summary>
        View[] steps;

        [FromLayout]
        TextView tvSignUp;

        [FromLayout]
        HorizontalScrollView svBallon;

        [FromLayout]
        LinearLayout llBallons;

        [FromLayout]
        LinearLayout llSteps;

        [FromLayout]
        Button btLogin;

        private void ResizeBallons()
        {
            var metrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(metrics);

            for (int i = 0; i < llBallons.ChildCount; i++)
            {
                View ball = llBallons.GetChildAt(i);
                var par = ball.LayoutParameters;
                // Each balloon is made as wide as the screen, so each carousel page takes up one
                // full screen width.
                par.Width = metrics.WidthPixels;
                ball.LayoutParameters = par;
            }
        }

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();

            // Get White Label Configuration
            if(AppStyle.Instance.WhiteLabel == null)
            {
                ShowLoading();
                var retorno = await GeralAPI.Instance.GetWhiteLabelInfo();
                HideLoading();

                // On failure WhiteLabel stays null and startup continues.
                if (retorno.Success)
                {
                    AppStyle.Instance.WhiteLabel = retorno.Data;
                }
            }

			btLogin.Click += new SingleClick(Login).Click;
            tvSignUp.Click += new SingleClick(Signup).Click;

            var email = "";
            var pass = "";

            ResizeBallons();

            if(WhiteLabelConfiguration.IsSynevan)
            {
                // This must run before steps is sized, since both the array length and the
                // indicator count come from qtdImagens.
                qtdImagens = 3;
            }

            // Add Steps for Fill
            steps = new View[qtdImagens];
            for (int i = 0; i < qtdImagens; i++)
            {
                steps[i] = llSteps.GetChildAt(i);
            }

            svBallon.ScrollChange += new EventHandler<View.ScrollChangeEventArgs>(svQuotesScrolled);
            svBallon.Touch += SvQuotes_Touch;

            // Checa se existe usuário e senha para logar automaticamente
            if (AppSettings.Contains("EMAILACESSO"))
            {
                email = AppSettings.GetString("EMAILACESSO");
            }

            if (AppSettings.Contains("ACCESSPASS"))
            {
                pass = AppSettings.GetString("ACCESSPASS");
            }

            if (!string.IsNullOrEmpty(email) && !string.IsNullOrEmpty(pass))
            {
                // Stored credentials send the user straight to login while WelcomeActivity stays
                // open underneath, unlike the Login button, which finishes it.
                StartActivity(typeof(LoginActivity));
            }
            else
            {
                tvSignUp.SetText(Html.FromHtml(GetString(Resource.String.nao_tem_conta)), TextView.BufferType.Spannable);
            }
		}

		private void SvQuotes_Touch(object sender, View.TouchEventArgs e)
		{
            // The scroll view gets the touch first so dragging still scrolls; on release the view
            // snaps to the nearest page.
            svBallon.OnTouchEvent(e.Event);

            if (e.Event.Action == MotionEventActions.Up)
			{
				// Verifica para qual o lado ir
				var page = (svBallon.ScrollX + Root.Width / 2) / Root.Width;

				svBallon.SmoothScrollTo(page * Root.Width, 0);
			}
		}

		void svQuotesScrolled(object o, View.ScrollChangeEventArgs e)
		{
			var page = (e.ScrollX + Root.Width / 2) / Root.Width;

			// The rounded page is clamped to the indicator range, so it always indexes steps.
			if (page >= steps.Length)
				page = steps.Length - 1;

			if (page < 0)
				page = 0;

			for (int i = 0; i < steps.Length; i++)
			{
				steps[i].Alpha = (i == page ? 1 : 0.4f);
			}
		}

        void Login(object sender, EventArgs e)
		{
			StartActivity(typeof(LoginActivity));
			Finish();
		}

        void Signup(object sender, EventArgs e)
		{
			StartActivity(typeof(SignUpActivity));
		}

    }
}
