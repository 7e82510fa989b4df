/*
 * First-run tutorial with two full-screen pages in a horizontal scroll view. On release it snaps
 * to the nearest page, and the step dots and the button text follow the current page. It loads the
 * white-label configuration on start and loads it again in Fim if it is still missing. Finishing
 * saves FIRSTACCESS, then either opens the profession selector when several professions are
 * offered or stores the single profession in AppStyle and WhiteLabelConfiguration and opens
 * MainActivity.
 */
using Android.App;
using Android.Content.Res;
using Android.OS;
using Ralnevex;
using Ralnevex.UI;
using System.Linq;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using Core.Droid.Modules.Professions.Screens;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Tutorial", Theme = "@style/AppTheme",
       ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class TutorialActivity : BaseActivity
    {
        /// <summary>
        /// Page count. The step array and the paging math assume llSteps holds at least this many
        /// indicator views.
        /// </summary>
        int qtdImagens = 2;
        View[] steps;

        [FromLayout]
        HorizontalScrollView svBallon;
        [FromLayout]
        LinearLayout llBallons;
        [FromLayout]
        LinearLayout llSteps;
        [FromLayout]
        Button btFinalizar;
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
        }

        void ResizeBallons()
        {
            // Each balloon is widened to the display width in pixels, so one balloon fills one
            // page of the scroll view.
            var metrics = new Android.Util.DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(metrics);

            for (int i = 0; i < llBallons.ChildCount; i++)
            {
                var child = llBallons.GetChildAt(i);
                ViewGroup.LayoutParams prms = child.LayoutParameters;
                prms.Width = metrics.WidthPixels;
                child.LayoutParameters = prms;
            }
        }

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();

            // On failure the error is shown and the tutorial still opens, and Fim retries the
            // load.
            if (AppStyle.Instance.WhiteLabel == null)
                await CarregarWhiteLabel();

            ResizeBallons();

            steps = new View[qtdImagens];
            for (int i = 0; i < qtdImagens; i++)
            {
                steps[i] = llSteps.GetChildAt(i);
            }

            svBallon.ScrollChange += svQuotesScrolled;
            svBallon.Touch += SvQuotes_Touch;
        }

        async Task<bool> CarregarWhiteLabel()
        {
            ShowLoading();
            var wl = await GeralAPI.Instance.GetWhiteLabelInfo();
            if (wl.Success)
                AppStyle.Instance.WhiteLabel = wl.Data;
            else
            {
                ProcessError(wl.Error);
            }
            HideLoading();
            // Returns whether the load succeeded, so Fim can stop before saving settings.
            return wl.Success;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            svBallon.ScrollChange -= svQuotesScrolled;
            svBallon.Touch -= SvQuotes_Touch;
        }

        bool ValidadeProfession()
        {
            // More than one profession opens the selector and returns false, so Fim does not also
            // open MainActivity. Exactly one is stored directly, and with none nothing is stored
            // and true is returned.
            if (AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.Count > 1)//show profession selector
            {
                StartActivity(typeof(ProfessionSelectorActivity));
                return false;
            }
            else//only one, cannot change, select it
            {
                var myProf = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.FirstOrDefault();
                if (myProf != null)
                {
                    var prof = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.FirstOrDefault(p => p.Id == myProf.Id);
                    if (prof != null)
                        return ProfessionSelected(prof);

                }
            }
            return true;
        }

        private bool ProfessionSelected(Profissao prof)
        {
            var prof2 = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.FirstOrDefault(p => p.Id == prof.Id);
            // The choice is written to both AppStyle and WhiteLabelConfiguration. Single throws if
            // the id is missing from the list or appears more than once.
            AppStyle.Instance.ProfissaoTipo = prof2.TipoProfissao;
            WhiteLabelConfiguration.ProfissaoTipo = prof2.TipoProfissao;
            AppStyle.Instance.ProfissaoId = prof2.Id;
            WhiteLabelConfiguration.ProfissaoId = prof2.Id;
            WhiteLabelConfiguration.CurrentProfession = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.Single(x => x.Id == prof.Id);

            return true;
        }

        [Java.Interop.Export]
        public async void Fim(View view)
        {
            if (AppStyle.Instance.WhiteLabel == null && !await CarregarWhiteLabel())
                return;
            // The flag is saved before any navigation, so the tutorial counts as done even when
            // the user goes on to the profession selector.
            Ralnevex.Settings.AppSettings.SetBool("FIRSTACCESS", true);
            Ralnevex.Settings.AppSettings.Save();
            if (ValidadeProfession())
            {
                StartActivity(typeof(MainActivity));
            }
        }

        private void SvQuotes_Touch(object sender, View.TouchEventArgs e)
        {
            // The event is passed to the scroll view's own handling first so that dragging still
            // scrolls, and the page is snapped only on release.
            svBallon.OnTouchEvent(e.Event);
            if (e.Event.Action == MotionEventActions.Up)
            {
                // Rounds to the nearest page: with a width of 1080, ScrollX 600 gives (600 + 540)
                // / 1080 = 1, so the view scrolls to 1080, while ScrollX 500 gives 0.
                var i = (svBallon.ScrollX + Root.Width / 2) / Root.Width;
                svBallon.SmoothScrollTo(i * Root.Width, 0);
            }
        }

        private void svQuotesScrolled(object o, View.ScrollChangeEventArgs e)
        {
            var i = (e.ScrollX + Root.Width / 2) / Root.Width;
            // The last page shows FINALIZAR and earlier pages show PULAR. The current step dot is
            // fully opaque and the others are at 40% alpha.
            btFinalizar.Text = i == qtdImagens - 1 ? "FINALIZAR" : "PULAR";

            for (int w = 0; w < qtdImagens; w++)
            {
                steps[w].Alpha = w == i ? 1f : 0.4f;
            }
        }
    }
}
