/*
 * Lets a patient pick a plan from a row of cards that scrolls sideways, then start buying it.
 * PlansLoaded builds one PlanCardView and one breadcrumb dot per plan. The touch handler snaps the
 * row to a card and stores its index in page. BuyClick reads that index and offers one of three
 * paths: a payroll-deduction contract, a coupon with a full discount, or a payment-method menu.
 * The three payment methods share one coupon check on Promocao and etCupom. A corporate patient
 * with no plan and a single free plan gets that plan applied at once, with no cards shown.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Ralnevex.UI;
using Java.Interop;
using PrineTra.Droid.Views;
using System;
using System.Collections.Generic;
using System.Linq;


namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Planos", WindowSoftInputMode = SoftInput.StateHidden, Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PlanSelectorActivity : PlnaSelectorScreen
    {
        [FromLayout]
        EditText etCupom;
        [FromLayout]
        LinearLayout llBreadCrumb;
        [FromLayout]
        LinearLayout llPlans;
        [FromLayout]
        HorizontalScrollView svCards;

        /// <summary>
        /// Index of the selected card; -1 means none yet. BuyClick and ApplyCupomClick return early
        /// whenever it is outside Plans.
        /// </summary>
        int page = -1;
        /// <summary>
        /// Breadcrumb dots, one per plan and in the same order. PlansLoaded fills this array and
        /// the scroll handler dims the dots.
        /// </summary>
        View[] steps;
        PlanCardView[] cards;

        protected async override void ViewDidCreated()
        {
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            // The scroll and touch handlers are attached only after LoadPlans has finished.
            await LoadPlans();

            svCards.ScrollChange += svQuotesScrolled;
            svCards.Touch += SvQuotes_Touch;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            svCards.ScrollChange -= svQuotesScrolled;
            svCards.Touch -= SvQuotes_Touch;
        }

        [Export("BuyClick")]
        public async void BuyClick(View vw)
        {
            // Guards against a tap before any card is selected, or after the plan list has shrunk
            // below the stored index.
            if (page < 0 || page >= Plans.Length)
            {
                return;
            }

            var plano = Plans[page];

            if (plano.TipoPlano == (int)TipoPlano.DescontoEmFolha)
            {
                var d = PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis;
                // A patient who already has a plan must use up every remaining session before
                // switching to a payroll plan. The message uses the singular or plural form of the
                // word depending on the count d.
                if (d > 0 && PacienteAPI.Instance.MyInfo.PossuiPlano)
                {
                    var diasMsg = string.Format("Você ainda possui {0} {1} no seu plano atual. Para mudar de plano, você deve primeiro utilizar todos os seus créditos", d, d > 1 ? "sessões disponíveis" : "sessão disponível");
                    Alert("Atenção", diasMsg, () =>
                    {
                        StartActivity(typeof(MainActivity));
                        Finish();
                    });
                    return;
                }

                // Plano corporativo, pagamento pelo empregador.
                var alert = new AlertDialog.Builder(this);
                alert.SetTitle("Aceitar contrato desconto em folha de pagamento");
                alert.SetMessage(plano.Contrato);
                alert.SetCancelable(false);
                // Accepting applies the plan straight away, since no payment step is needed. On
                // success the screen is replaced by MainActivity.
                alert.SetPositiveButton("Aceitar", async (sender, e) =>
                {
                    ShowLoading();
                    var res = await PacienteAPI.Instance.AplicarPlanoForcandoAtualizacao(plano.Id);
                    HideLoading();

                    if (res.Success)
                    {
                        Alert("Parabéns", "Parabéns, sua sala está pronta para atendimento.", () =>
                        {
                            StartActivity(typeof(MainActivity));
                            Finish();
                        });
                    }
                    else
                    {
                        ProcessError(res.Error);
                    }
                });

                alert.SetNegativeButton("Agora não", (senderAlert, args) =>
                {
                });

                // The dialog is shown on the UI thread, and any exception thrown by Show is
                // discarded.
                RunOnUiThread(() =>
                {
                    try
                    {
                        alert.Show();
                    }
                    catch
                    {
                    }
                });
            }
            else
            {
                if (Promocao != null)
                {
                    // A promotion covers this plan when its plan list is empty (meaning it fits
                    // every plan) or when the list contains the chosen plan's Id.
                    if (!Promocao.Planos.Any() || Promocao.Planos.Any(x => x.Id == plano.Id))
                    {
                        // A percentage discount of 100 or more needs no payment, so the coupon is
                        // applied directly and the method returns without offering payment
                        // methods.
                        if (Promocao.TipoDesconto == TipoDesconto.Percentage && Promocao.Desconto >= 100)
                        {
                            ShowLoading();
                            var resString = await PacienteAPI.Instance.AplicarCupom100Pcto(Promocao.Id, plano.Id);
                            HideLoading();

                            if (resString.Success)
                            {
                                Alert("Obrigada", "Seu cupom foi aplicado com sucesso e sua sala está disponível.", () =>
                                {
                                    OnBackPressed();
                                });
                            }
                            else
                            {
                                ProcessError(resString.Error);
                            }

                            return;
                        }
                    }
                }

                ShowLoading();
                // Reloads the patient's info so the TokenPagamento checked below is current. If
                // the reload fails, no payment options are offered.
                var load = await PacienteAPI.Instance.LoadMyInfo();
                if (!load.Success)
                {
                    HideLoading();
                    Alert("Erro", "Atenção, erro ao carregar suas informações pessoais!");
                    return;
                }
                HideLoading();

                var opt = new AlertDialog.Builder(this)
                    .SetTitle("Como deseja pagar?\r\nSelecione o método de pagamento!");

                var lstOptions = new List<string> { "Boleto Bancário", "Novo cartão de crédito" };
                // The saved-card option is added only when a payment token exists. It is always
                // third, which matches case 2 in PaymentOptionSelected.
                if (!String.IsNullOrWhiteSpace(PacienteAPI.Instance.MyInfo.TokenPagamento))
                {
                    lstOptions.Add("Cartão de crédito cadastrado");
                }

                opt.SetItems(lstOptions.ToArray(), PaymentOptionSelected);
                opt.Create().Show();
            }
        }

        void PaymentOptionSelected(object sender, DialogClickEventArgs e)
        {
            // Which is the position in lstOptions: 0 is bank slip, 1 is new card, 2 is saved card.
            switch (e.Which)
            {
                case 0:
                    PagarComBoleto();
                    return;

                case 1:
                    PagarComNovoCartao();
                    return;

                case 2:
                    PagarComCartaoRegistrado();
                    return;
            }
        }

        private async void PagarComCartaoRegistrado()
        {
            Plan plano = Plans[page];

            ShowLoading();

            // Drops a promotion that does not cover this plan and clears the typed code, so
            // neither is sent with the payment. When Promocao is null, the text field is cleared
            // as well.
            if (Promocao == null || (Promocao.Planos.Any() && !Promocao.Planos.Any(x => x.Id == plano.Id)))
            {
                Promocao = null;
                etCupom.Text = String.Empty;
            }

            // Sends promotion Id 0 when no promotion applies.
            var res = await PacienteAPI.Instance.PagarCartaoToken(plano.Id, Promocao == null ? 0 : Promocao.Id, etCupom.Text);
            HideLoading();

            // Only a successful call whose Data is "ok" counts as paid. Any other result falls
            // back to the new-card screen.
            if (res.Success && res.Data == "ok")
            {
                ShowLoading();
                await PacienteAPI.Instance.LoadMyInfo();
                HideLoading();

                Alert("Parabéns", "Seu pagamento será realizado no fim do seu plano atual.", () =>
                {
                    OnBackPressed();
                });
            }
            else
            {
                PagarComNovoCartao();
            }
        }

        private void PagarComNovoCartao()
        {
            Plan plano = Plans[page];

            if (Promocao == null || (Promocao.Planos.Any() && !Promocao.Planos.Any(x => x.Id == plano.Id)))
            {
                Promocao = null;
                etCupom.Text = String.Empty;
            }

            // The plan travels to the card payment screen as JSON under "PlanoNormal", together
            // with the promotion Id (0 if none) and the coupon text.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(plano);

            var it = new Intent(this, typeof(PatientsPayWithCredictCardActivity));
            it.PutExtra("PlanoNormal", json);
            it.PutExtra("PromocaoId", Promocao == null ? 0 : Promocao.Id);
            it.PutExtra("CupomUtilizado", etCupom.Text);
            StartActivity(it);
        }

        private void PagarComBoleto()
        {
            Plan plano = Plans[page];


            if (Promocao == null || (Promocao.Planos.Any() && !Promocao.Planos.Any(x => x.Id == plano.Id)))
            {
                Promocao = null;
                etCupom.Text = String.Empty;
            }

            string json = Newtonsoft.Json.JsonConvert.SerializeObject(plano);

            var it = new Intent(this, typeof(PatientsPayWithBankSlipActivity));
            it.PutExtra("PlanoNormal", json);
            it.PutExtra("PromocaoId", Promocao == null ? 0 : Promocao.Id);
            it.PutExtra("CupomUtilizado", etCupom.Text);
            StartActivity(it);
        }

        [Export("ApplyCupomClick")]
        public async void ApplyCupomClick(View vw)
        {
            if (page < 0 || page >= Plans.Length)
            {
                return;
            }

            // Passes the currently selected plan and the typed code to ValidarCupom.
            await ValidarCupom(Plans[page], etCupom.Text);
        }

        void svQuotesScrolled(object o, View.ScrollChangeEventArgs e)
        {
            // Rounds to the nearest card. With Root.Width 1000, ScrollX 1499 gives (1499+500)/1000
            // = 1, and ScrollX 1500 gives 2. The result is a local value used only to highlight
            // the dots; the page field is not changed here.
            int page = (e.ScrollX + (Root.Width / 2)) / Root.Width;

            for (int i = 0; i < steps.Length; i++)
            {
                steps[i].Alpha = i == page ? 1f : 0.4f;
            }
        }

        private void SvQuotes_Touch(object sender, View.TouchEventArgs e)
        {
            // Forwards the event so the scroll view still scrolls. When the finger lifts, the row
            // snaps to the nearest card and that card's index becomes page.
            svCards.OnTouchEvent(e.Event);
            if (e.Event.Action == MotionEventActions.Up)
            {
                page = (svCards.ScrollX + (Root.Width / 2)) / Root.Width;
                svCards.SmoothScrollTo(page * Root.Width, 0);
            }
        }

        protected async override void PlansLoaded()
        {

            var metrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(metrics);

            // A corporate patient without a plan, who is offered exactly one plan priced at zero
            // or less, gets it applied automatically and no cards are built.
            if (!PacienteAPI.Instance.MyInfo.PossuiPlano && PacienteAPI.Instance.MyInfo.Corporativo &&
                Plans.Length == 1 && Plans[0].Valor <= 0)
            {
                ShowLoading();
                var res = await PacienteAPI.Instance.AplicarPlanoForcandoAtualizacao(Plans[0].Id);
                HideLoading();

                if (res.Success)
                {
                    Alert("Parabéns", "Parabéns, sua sala está pronta para atendimento.", () =>
                    {
                        StartActivity(typeof(MainActivity));
                        Finish();
                    });
                }
                else
                {
                    ProcessError(res.Error);
                }
                return;
            }
            else
            {
                cards = new PlanCardView[Plans.Length];
                steps = new View[Plans.Length];

                // Clears previous cards and dots so that a repeated load does not duplicate them.
                llPlans.RemoveAllViews();
                llBreadCrumb.RemoveAllViews();

                var phMargin = AppStyle.DptoPx(10);
                var phMarginSt = AppStyle.DptoPx(3);

                for (int i = 0; i < cards.Length; i++)
                {
                    cards[i] = new PlanCardView(this);
                    cards[i].AddPlan(Plans[i], Promocao);

                    llPlans.AddView(cards[i]);
                    // The card's width plus its left and right margins adds up to the display
                    // width, so each card fills one screen.
                    cards[i].LayoutParameters.Width = metrics.WidthPixels - (phMargin + phMargin);
                    cards[i].LayoutParameters.Height = LinearLayout.LayoutParams.MatchParent;
                    (cards[i].LayoutParameters as LinearLayout.LayoutParams).SetMargins(phMargin, phMargin, phMargin, phMargin);

                    steps[i] = new View(this);
                    llBreadCrumb.AddView(steps[i]);
                    steps[i].LayoutParameters.Width = steps[i].LayoutParameters.Height = AppStyle.DptoPx(5);
                    steps[i].SetBackgroundResource(Resource.Drawable.stepbulletselected);
                    // Starts with the first dot highlighted and the others at 0.4 alpha, the same
                    // values the scroll handler uses.
                    steps[i].Alpha = i == 0 ? 1f : 0.4f;

                    (steps[i].LayoutParameters as LinearLayout.LayoutParams).SetMargins(phMarginSt, phMarginSt, phMarginSt, phMarginSt);
                }

                // Sets page only on the first load, so a later reload keeps the current index.
                if (Plans.Length > 0 && page == -1)
                {
                    page = 0;
                }
            }
        }

        /// <summary>
        /// Left empty, so plan-change and plan-cancel notifications have no effect on this screen.
        /// </summary>
        protected override void PlanChanged()
        {
        }

        protected override void PlanCanceled()
        {
        }
    }
}
