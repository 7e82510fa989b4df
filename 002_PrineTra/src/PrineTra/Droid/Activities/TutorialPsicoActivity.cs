/*
 * Shows a paged tutorial of horizontally scrolling balloons with step indicators. ViewDidCreated
 * sizes each balloon to the screen width and collects the first qtdImagens step views (5 when
 * IsSynevan, otherwise 7). It also hooks scroll and touch handlers, which OnDestroy unhooks.
 * Releasing a touch snaps to the nearest page, scrolling updates the step dots and the button
 * text, and Fim records first access and opens MainActivity.
 */
using Android.App;
using Ralnevex.Settings;
using Ralnevex.UI;
using Android.Content.PM;
using Android.Views;
using Java.Interop;
using Android.Util;
using Android.Widget;

namespace PrineTra.Droid.Activities
{

    [Activity(Label = "Tutorial", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class TutorialPsicoActivity : BaseActivity
    {
        /// <summary>
        /// llSteps needs at least this many children, because each one is stored in steps and later
        /// given an Alpha.
        /// </summary>
        int qtdImagens = 7;

        View[] steps;

        [FromLayout]
        HorizontalScrollView svBallon;
        [FromLayout]
        LinearLayout llBallons, llSteps;
        [FromLayout]
        Button btFinalizar;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            DisplayMetrics mertrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(mertrics);

            for (int k = 0; k < llBallons.ChildCount; k++)
            {
                // Each balloon is one screen wide, so one page equals one screen width of
                // scrolling.
                llBallons.GetChildAt(k).LayoutParameters.Width = mertrics.WidthPixels;
            }

            if(WhiteLabelConfiguration.IsSynevan)
            {
                qtdImagens = 5;
            }

            steps = new View[qtdImagens];

            for (int i = 0; i < qtdImagens; i++)
            {
                steps[i] = llSteps.GetChildAt(i);
            }

            svBallon.ScrollChange += svQuotesScrolled;
            svBallon.Touch +=SvQuotes_Touch;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            svBallon.ScrollChange -= svQuotesScrolled;
            svBallon.Touch -= SvQuotes_Touch;
        }

        [Export]
        public void Fim(View view)
        {
            // FIRSTACCESS is saved as true before MainActivity starts; this activity itself is not
            // finished here.
            AppSettings.SetBool("FIRSTACCESS", true);
            AppSettings.Save();

            StartActivity(typeof(MainActivity));
        }

        private void SvQuotes_Touch(object sender, View.TouchEventArgs e)
        {
            // The event is passed to the scroll view by hand, so it still scrolls before the snap
            // check runs.
            svBallon.OnTouchEvent(e.Event);
            if (e.Event.Action == MotionEventActions.Up)
            {
                //Finish scroll and snap to the nearest item.
                int current =( svBallon.ScrollX + Root.Width /2)/ Root.Width;
                // Adding half a width rounds to the nearest page. With Root.Width 1080 and ScrollX
                // 1700, (1700 + 540) / 1080 = 2, so it scrolls to 2160.
                svBallon.SmoothScrollTo(current *Root.Width, 0);
            }
        }

        private void svQuotesScrolled(object o, View.ScrollChangeEventArgs e)
        {
            // This uses the same rounding as the touch handler, so the highlighted step matches
            // the page the view snaps to.
            int current = (e.ScrollX + Root.Width / 2) / Root.Width;

            // Pages are 0-based, so the last one is qtdImagens - 1.
            if (current != qtdImagens - 1)
            {
                btFinalizar.Text = "PULAR";
            }
            else
            {
                btFinalizar.Text = "FINALIZAR";
            }
            // The current step is fully opaque and every other step is dimmed to 0.4.
            for (int i = 0; i < qtdImagens; i++)
            {
                if (i == current)
                {
                    steps[i].Alpha = 1;
                }
                else
                {
                    steps[i].Alpha = 0.4f;
                }
            }
        }
    }
}
