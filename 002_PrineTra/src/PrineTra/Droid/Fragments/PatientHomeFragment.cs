/*
 * Builds and runs the patient's home screen. On each resume it reloads the patient's data, then
 * either hands off to a screen that must come first (emergency contact, a pending video-call
 * acceptance, a mandatory questionnaire, a session in progress, a platform rating) or rebuilds the
 * grid of tiles inside vwDados. Resume calls LoadDoctor to fill the doctor card, and whether that
 * card is shown decides how much height CriarTela leaves for the tiles. Tile taps go to click
 * handlers. The messages and video-call handlers first ask ValidarDadosPacienteLogado for a status
 * and branch on it. The messages path also checks runtime permissions, and
 * OnRequestPermissionsResult repeats that tap once all of them are granted, or falls back to
 * CheckPermissionsRationale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.Settings;
using Ralnevex.UI;
using Core.Droid;
using PrineTra.Droid.Activities;
using PrineTra.Droid.Views;
using Xamarin.Essentials;
using Android.Graphics.Drawables;
using Android.Graphics;
using AndroidX.Core.App;
using Android.Content.PM;
using Android.Net;
using AndroidX.Core.Content;
using Newtonsoft.Json;

namespace PrineTra.Droid.Fragments
{
    public class PatientHomeFragment : BaseFragment, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// Container that Resume empties and CriarTela refills, holding one LinearLayout per tile
        /// row.
        /// </summary>
        [FromLayout] private LinearLayout vwDados;
        /// <summary>
        /// Doctor card. LoadDoctor hides it on every call and shows it again only when a doctor is
        /// returned.
        /// </summary>
        [FromLayout] private DoctorView vwDoctor;
        /// <summary>
        /// Start of the next upcoming unrated session. It is reset to null on each Resume before
        /// the video-chat data is read, and CriarTela reads it to choose between showing a date and
        /// showing a credits summary.
        /// </summary>
        DateTime? DataProximaSessao { get; set; }

        /// <summary>
        /// Request code that CheckPermissions passes to RequestPermissions.
        /// OnRequestPermissionsResult handles only results with this code and hands any other code
        /// to the base class.
        /// </summary>
        protected const int REQUEST_ID = 100;
        /// <summary>
        /// Set true in ViewDidCreated and cleared at the end of a Resume that builds the tiles. The
        /// platform-rating screen can therefore open at most during the first such Resume after the
        /// view is created. A Resume that leaves early for another screen keeps it true.
        /// </summary>
        bool solicitarAvaliacao;

        /// <summary>
        /// Makes a left-to-right two-color gradient from two hex strings. The leading '#' is
        /// trimmed and the rest parsed as hex, then OR-ed with -0x1000000 (0xFF000000) to force a
        /// fully opaque alpha, so "#1A2B3C" becomes 0xFF1A2B3C. The corner value is in dp and is
        /// converted to pixels; 0 or less leaves square corners. A string that is not valid hex
        /// makes int.Parse throw.
        /// </summary>
        private Drawable getGradient(string inicial, string final, int corner = 20)
        {
            var firstColor = -0x1000000 | int.Parse(inicial.TrimStart('#'), System.Globalization.NumberStyles.HexNumber);
            var secondColor = -0x1000000 | int.Parse(final.TrimStart('#'), System.Globalization.NumberStyles.HexNumber);

            var gr = new GradientDrawable(GradientDrawable.Orientation.LeftRight, new int[] { firstColor, secondColor });

            if (corner > 0)
                gr.SetCornerRadius(AppStyle.DptoPx(corner));
            return gr;
        }

        /// <summary>
        /// Paints the action bar with the current profession's gradient, without rounded corners.
        /// With no CurrentProfession it returns without touching the bar, and with no action bar
        /// the null-conditional call does nothing.
        /// </summary>
        private void AdjustColor()
        {
            string hex = "#000000";
            string hex2 = "#000000";
            if (WhiteLabelConfiguration.CurrentProfession != null)
            {
                hex = WhiteLabelConfiguration.CurrentProfession.CorInicial;
                hex2 = WhiteLabelConfiguration.CurrentProfession.CorFinal;
            }
            else
                return;

            var layout = getGradient(hex, hex2, 0);
            Activity.ActionBar?.SetBackgroundDrawable(layout);
        }

        /// <summary>
        /// Runs once per view creation, before any Resume of that view. It arms the rating request,
        /// colors the action bar and, when IsSynevan is set, shows a notice alert.
        /// </summary>
        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            solicitarAvaliacao = true;

            AdjustColor();

            if (WhiteLabelConfiguration.IsSynevan)
                Alert("Atenção", "Olá! Este serviço está sendo migrado para um novo app, mais intuitivo, moderno e seguro. Caso você ainda tenha atendimentos agendados, você poderá seguir com eles por aqui até o dia 05/11. Após esta data, os atendimentos precisarão ser agendados pelo novo aplicativo. Caso você não tenha agendamentos pendentes, você já pode fazer seu cadastro no novo app e seguir com novos atendimentos. Procure por “Synevan Digital” na sua loja de aplicativos e realize seu cadastro na nova plataforma. Não se preocupe, seus benefícios não foram alterados. Qualquer dúvida entre em contato com suporte@atendimento.example.");
        }

        /// <summary>
        /// Rebuilds the home screen on every resume, in a fixed order. MyInfo must load first
        /// because every check below and the tiles read it. Each gate that opens another screen
        /// hides the loading indicator and returns, so no tiles are built in that pass, and the
        /// next resume runs all the gates again. When MyInfo fails to load, the error is processed
        /// and the screen stays empty.
        /// </summary>
        protected async override void Resume()
        {
            base.Resume();

            // Clears the tiles from the previous pass, so CriarTela does not add a second set
            // below them.
            vwDados.RemoveAllViews();

            ShowLoading();

            var result = (await PacienteAPI.Instance.LoadMyInfo());
            if (!result.Success)
            {
                ProcessError(result.Error);
                HideLoading();
                return;
            }
            // The background session check reads MyInfo, so it starts once MyInfo is loaded.
            App.StartPedidoService(Activity);
			// Also refreshes the doctor card. The result decides the height reserved above the
			// tiles and whether a pending acceptance is looked for.
			bool possuiProfissional = await LoadDoctor();
            var plano = PacienteAPI.Instance.MyInfo.PlanoAtual;

            // With no current plan, chat is treated as available, so the messages tile is shown.
            bool planoSuportaChat = true;

            if (plano != null)
                planoSuportaChat = PacienteAPI.Instance.MyInfo.PlanoAtualSuportaChat;
            
            // For the psychology profession type, a missing emergency contact keeps the patient
            // off the home screen until it is filled in.
            if (WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Psicologia && !PacienteAPI.Instance.MyInfo.ContatoEmergencialPreenchido)
            {
                HideLoading();
                Context.StartActivity(typeof(PacienteContatoEmergenciaActivity));
                return;
            }

            if (possuiProfissional)
            {
                // The first video session whose acceptance status is pending opens the urgent
                // acceptance screen. That session is passed as JSON in the VideoChatInfo extra.
                if (PacienteAPI.Instance.MyInfo.VideoChatInfo.Any(z => z.StatusAceiteAgendamento == AgendamentoStatusAceite.Pendente))
                {
                    HideLoading();
                    var intent = new Intent(Activity, typeof(VideoChamadaAceitarUrgenteActivity));
                    var vcInfo = PacienteAPI.Instance.MyInfo.VideoChatInfo.First(z => z.StatusAceiteAgendamento == AgendamentoStatusAceite.Pendente);
                    intent.PutExtra("VideoChatInfo", JsonConvert.SerializeObject(vcInfo));
                    Context.StartActivity(intent);
                    return;
                }
            }

            // When ConfiguracaoDass is 1, the patient is sent to NovoDaasActivity. This applies
            // only to PrineTra or when a plan exists.
            if (WhiteLabelConfiguration.IsPrineTra || plano != null)
            {
                if (PacienteAPI.Instance.MyInfo.ConfiguracaoDass == (int)ConfiguracaoDass.Obrigatorio)
                {
                    HideLoading();
                    Context.StartActivity(typeof(NovoDaasActivity));
				    return;
                }
            }

            bool possuiVc = false;

            DataProximaSessao = null;

            // Reloads the video sessions and replaces the cached list in MyInfo. When the call
            // fails, the cached list is kept and DataProximaSessao stays null.
            var resultVC = await PacienteAPI.Instance.LerVideoChatInfo();
            if (resultVC.Success)
            {
                PacienteAPI.Instance.MyInfo.VideoChatInfo = resultVC.Data.ToList();
                // A session running now (started before and ending after the current time) that
                // neither side has rated opens the video chat, unless AccountAPI reports
                // VcCarregada. In that case the else branch is skipped, no next date is looked
                // for, and the tile shows credits.
                if (resultVC.Data.Any(a => a.DataInicio < DateTime.Now && a.DataFim > DateTime.Now && a.NotaDoPaciente == 0 && a.NotaDoTerapeuta == 0))
                {
                    if (!AccountAPI.Instance.VcCarregada)
                    {
                        possuiVc = true;
                        HideLoading();
                        Context.StartActivity(typeof(VideoChatActivity));
                        return;
                    }
                }
                else if (resultVC.Data.Any(a => a.DataInicio > DateTime.Now && a.NotaDoPaciente == 0 && a.NotaDoTerapeuta == 0))
                {
                    // Holds the start of the first upcoming unrated session by start time. When it
                    // stays null, the tile shows credits instead of a date.
                    DataProximaSessao = resultVC.Data.OrderBy(z => z.DataInicio).First(a => a.DataInicio > DateTime.Now && a.NotaDoPaciente == 0 && a.NotaDoTerapeuta == 0).DataInicio;
                }
            }
            // The doctor card uses about 100dp when it is shown, so that much is kept out of the
            // tile height; without the card only 10dp is reserved.
            CriarTela(possuiProfissional?AppStyle.DptoPx(100):AppStyle.DptoPx(10), planoSuportaChat, WhiteLabelConfiguration.IsPrineTra);

            // The rating screen also needs PacienteAPI.Instance.Doctor to be set. Without it, the
            // flag is still cleared further down, so the rating is not asked again while this view
            // lives.
            if(solicitarAvaliacao && !possuiVc && PacienteAPI.Instance.MyInfo.SolicitarAvalicaoAoLogar)
            {
                if(PacienteAPI.Instance.Doctor!=null) 
                {
                    HideLoading();
                    solicitarAvaliacao = false;

                    Context.StartActivity(typeof(AvaliacaoPlataformaPsicoActivity));
                    return;
                }
            }

            // Corporate patients with a welcome text see it on every resume until they dismiss the
            // alert. The callback stores PrimeiroAcessoRealizado, and only whether that key exists
            // is checked. Unlike the gates above, this does not return, so the tile actions below
            // still run.
            if(!possuiVc && !AppSettings.Contains("PrimeiroAcessoRealizado") && PacienteAPI.Instance.MyInfo!=null && PacienteAPI.Instance.MyInfo.Corporativo && !string.IsNullOrEmpty(PacienteAPI.Instance.MyInfo.TextoPrimeiroAcesso))
            {
                HideLoading();
                Alert("Bem-vindo/a!", PacienteAPI.Instance.MyInfo.TextoPrimeiroAcesso, ()=>
                {
                    AppSettings.SetInt32("PrimeiroAcessoRealizado", 1);
                    AppSettings.Save();
                });
            }
            

            HideLoading();

            solicitarAvaliacao = false;

            // The action extra comes from the hosting activity's intent. It is read once the tiles
            // exist and removed, so it opens its screen once and not on every later resume.
            var action = Activity.Intent.GetStringExtra("action");
            Activity.Intent.RemoveExtra("action");

            if (!string.IsNullOrEmpty(action) && action == "OpenChat")
            {
                // A null sender and null args run the same validation and branching as a real tap
                // on the messages tile.
                BtAtendimento_Click(null,null);
            }

            if (!string.IsNullOrEmpty(action) && action == "OpenAgendaVc")
            {
                LlVideoCall_Click(null, null);
            }
        }

        /// <summary>
        /// Lays out the tile rows inside vwDados for the current screen size. alturaInicial is the
        /// pixel height already used above the tiles, and chatDisponivel adds the full-width
        /// messages row. isPrineTra switches between the taller multi-row grid and a shorter one
        /// with a fixed height. Rows are added from top to bottom: sessions (or a spacer), Blog and
        /// Share, video call with the guide or Bem estar, exercises, then messages.
        /// </summary>
        void CriarTela(int alturaInicial, bool chatDisponivel, bool isPrineTra)
        {
            DisplayMetrics metrics = new DisplayMetrics();
            Activity.WindowManager.DefaultDisplay.GetMetrics(metrics);

            var marginMenu = AppStyle.DptoPx(8);

            // Example: a 1080px-wide screen with marginMenu 24 gives width 1032 and width2 = 516 −
            // 12 = 504. Two half tiles with 12px of inner margin each fill 504 + 12 + 12 + 504 =
            // 1032.
            var width = metrics.WidthPixels - (marginMenu * 2);
            var width2 = (width / 2) - (marginMenu / 2);

            // Rows start at 5. A non-PrineTra build drops three of them (video row and two more),
            // and a missing chat drops one more, so numeroLinhas is at least 4 for PrineTra and 1 or
            // 2 otherwise.
            var numeroLinhas = 5;
            // Starts from the screen height and takes away the space above the tiles, one margin
            // and another 36dp.
            var alturaMaxima = metrics.HeightPixels - alturaInicial - marginMenu - AppStyle.DptoPx(36);

            // Always equal to isPrineTra, so the sessions tile appears only in that build.
            var modoVideoChamadaAtivo = true;
            if (!isPrineTra)
                modoVideoChamadaAtivo = false;
            if (!modoVideoChamadaAtivo)
                numeroLinhas--;
            if (!chatDisponivel)
                numeroLinhas--;
            if (!isPrineTra)
                numeroLinhas--;
            if (!isPrineTra)
                numeroLinhas--;

            // True only for profession types outside the six listed. The video-call tile is added
            // either way: this flag only picks its width outside PrineTra and whether the Bem
            // estar tile is added (for the six listed types).
            var exibeVideochamada = WhiteLabelConfiguration.ProfissaoTipo != (int)ProfissoesImplementadas.Psicologia && WhiteLabelConfiguration.ProfissaoTipo != (int)ProfissoesImplementadas.Nutricao && WhiteLabelConfiguration.ProfissaoTipo != (int)ProfissoesImplementadas.Coach && WhiteLabelConfiguration.ProfissaoTipo != (int)ProfissoesImplementadas.Medicina && WhiteLabelConfiguration.ProfissaoTipo != (int)ProfissoesImplementadas.PersonalTraining && WhiteLabelConfiguration.ProfissaoTipo != (int)ProfissoesImplementadas.OrientacaoFisica;

            // Worked example: height 1920, alturaInicial 300, margin 24 and 36dp = 108 give
            // alturaMaxima = 1488. With 5 rows, each tile is 1488 / 5 − 24 = 273px. Outside PrineTra
            // the height is fixed at 110dp instead.
            var menuHeight = alturaMaxima / numeroLinhas - marginMenu;
            if (!isPrineTra)
                menuHeight = AppStyle.DptoPx(110);

            // Left and right halves of a row. The left tile leaves half a margin on its right and
            // the right tile half a margin on its left, so the gap between them is one full
            // margin.
            LinearLayout.LayoutParams paramsHalfWidth = new LinearLayout.LayoutParams(width2, menuHeight);
            paramsHalfWidth.SetMargins(0, 0, marginMenu / 2, 0);

            LinearLayout.LayoutParams paramsHalfWidth2 = new LinearLayout.LayoutParams(width2, menuHeight);
            paramsHalfWidth2.SetMargins(marginMenu / 2, 0, 0, 0);

            // paramsFullWidth is used for each row container, with a left margin and a bottom gap
            // between rows. paramsFullWidth2 is for a single tile that fills its row with no
            // margin.
            LinearLayout.LayoutParams paramsFullWidth = new LinearLayout.LayoutParams(width, menuHeight);
            paramsFullWidth.SetMargins(marginMenu, 0, 0, marginMenu);

            LinearLayout.LayoutParams paramsFullWidth2 = new LinearLayout.LayoutParams(width, menuHeight);
            paramsFullWidth2.SetMargins(0, 0, 0, 0);

            RelativeLayout.LayoutParams paramsControl = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            paramsControl.AddRule(LayoutRules.CenterInParent);
            paramsControl.LeftMargin = 1;

            if (modoVideoChamadaAtivo)
            {
                // Row for the sessions tile, outlined with a Border in the profession's start
                // color. This reads WhiteLabelConfiguration.CurrentProfession directly, so that
                // value must be set.
                LinearLayout acesso100 = new LinearLayout(Activity) 
                {
                    LayoutParameters = paramsFullWidth
                };
                var colorFrom = new Android.Graphics.Color(ColorConverters.FromHex(WhiteLabelConfiguration.CurrentProfession.CorInicial).ToArgb());
                acesso100.SetBackgroundDrawable(new Border(colorFrom,2));

                var htpvw = new HomeButtonInvertidoInteiroView(Activity)
                {
                    LayoutParameters = paramsFullWidth2,
                };

                // Without an upcoming session, the right title shows the credit count in singular
                // or plural form ("1 disponível", "3 disponíveis"), or "agende agora" when there
                // are no credits.
                if (DataProximaSessao == null)
                {
                    htpvw.TituloEsquerda = "Sessões";
                    if (isPrineTra && PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis > 0)
                    {
                        if (PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis > 1)
                            htpvw.TituloDireita = $"{PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis} disponíveis";
                        else
                            htpvw.TituloDireita = $"{PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis} disponível";

                        // The expiry shown is the latest DataExpiracao among the credits that have
                        // one. Of two credits with expiry dates, the later one is shown in
                        // dd/MM/yyyy form.
                        if (PacienteAPI.Instance.MyInfo.Creditos.Any(z => z.DataExpiracao != null))
                            htpvw.TituloDireita += "\r\nválido até " + PacienteAPI.Instance.MyInfo.Creditos.Where(z=> z.DataExpiracao!=null).OrderByDescending(z => z.DataExpiracao).First().DataExpiracao.Value.ToString("dd/MM/yyyy");
                    }
                    else
                        htpvw.TituloDireita = "agende agora";
                }
                else
                {
                    // With an upcoming session, its date and time come first in dd/MM - HH:mm
                    // form. The same credit count and expiry line as above follow on new lines,
                    // and with no credits nothing more is added.
                    htpvw.TituloEsquerda = "Próxima sessão";
                    htpvw.TituloDireita = (DataProximaSessao.Value).ToString("dd/MM - HH:mm");
                    if (isPrineTra && PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis > 0)
                    {
                        if (PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis > 1)
                            htpvw.TituloDireita += $"\r\n{PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis} disponíveis";
                        else 
                            htpvw.TituloDireita += $"\r\n{PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis} disponível";

                        if (PacienteAPI.Instance.MyInfo.Creditos.Any(z => z.DataExpiracao != null))
                            htpvw.TituloDireita += "\r\nválido até " + PacienteAPI.Instance.MyInfo.Creditos.Where(z => z.DataExpiracao != null).OrderByDescending(z => z.DataExpiracao).First().DataExpiracao.Value.ToString("dd/MM/yyyy");
                    }
                }

                // Tapping the sessions tile runs the same handler as the video-call tile.
                htpvw.Click += new SingleClick(LlVideoCall_Click).Click;

                acesso100.AddView(htpvw);
                vwDados.AddView(acesso100);
            }
            else
            {
                // Without the sessions tile, a strip one margin tall keeps the first row of tiles
                // off the top edge.
                LinearLayout.LayoutParams paramsEspaco = new LinearLayout.LayoutParams(width, marginMenu);
                paramsEspaco.SetMargins(0, 0, 0, 0);

                LinearLayout espaco = new LinearLayout(Activity)
                {
                    LayoutParameters = paramsEspaco
                };
                vwDados.AddView(espaco);
            }

            // Blog and Share row, built only when isPrineTra is set.
            if (isPrineTra)
            {
                LinearLayout linha1 = new LinearLayout(Activity)
                {
                    Orientation = Orientation.Horizontal,
                    LayoutParameters = paramsFullWidth
                };

                var htp = new HomeButtonView(Activity)
                {
                    LayoutParameters = paramsHalfWidth,
                    Titulo = "Blog"
                };
                htp.SetImage(Resource.Drawable.blog);
                htp.Click += new SingleClick(CarregarBlog_Click).Click;
                linha1.AddView(htp);

                var ev = new HomeButtonView(Activity)
                {
                    LayoutParameters = paramsHalfWidth2,
                    Titulo = "Compartilhe"
                };
                ev.Click += new SingleClick(LlShared_Click).Click;
                ev.SetImage(Resource.Drawable.share);
                linha1.AddView(ev);

                vwDados.AddView(linha1);
            }

            LinearLayout linha5 = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = paramsFullWidth
            };

            // linha starts as this row and holds the video-call tile. Which tile joins it on the
            // right depends on the build and on exibeVideochamada.
            var linha = linha5;

            // With at most two rows, which only happens outside PrineTra, video calls get a
            // full-width tile.
            if (numeroLinhas <= 2 && exibeVideochamada)
            {
                var htpvw = new HomeButtonInteiroView(Activity)
                {
                    LayoutParameters = paramsFullWidth2,
                    Titulo = "Videochamada"
                };
                htpvw.SetImage(Resource.Drawable.videochamada);
                htpvw.Click += new SingleClick(LlVideoCall_Click).Click;
                linha.AddView(htpvw);
            }
            else
            {
                var vcHome = new HomeButtonView(Activity)
                {
                    LayoutParameters = paramsHalfWidth,
                    Titulo = "Videochamada"
                };
                vcHome.SetImage(Resource.Drawable.videochamada);
                vcHome.Click += new SingleClick(LlVideoCall_Click).Click;
                linha.AddView(vcHome);
            }

            if (isPrineTra)
            {
                // The guide tile's title follows the profession type, but all three titles open
                // the same guide screen.
                var gtp = new HomeButtonView(Activity)
                {
                    LayoutParameters = paramsHalfWidth2,
                };
                if(WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.Nutricao)
                {
                    gtp.Titulo = "Guia Nutricional";
                }
                else if(WhiteLabelConfiguration.ProfissaoTipo == (int)ProfissoesImplementadas.OrientacaoFisica)
                {
                    gtp.Titulo = "Guia Orientação Física";
                }
                else
                {
                    gtp.Titulo = "Guia Terapêutico";
                }
                
                gtp.SetImage(Resource.Drawable.guia_icone);
                gtp.Click += new SingleClick(Guia_Click).Click;
                linha.AddView(gtp);

                vwDados.AddView(linha);

                // Exercises row. Bem estar fills its right half only when exibeVideochamada is
                // false; otherwise the exercises tile stands alone at half width.
                LinearLayout linha6 = new LinearLayout(Activity)
                {
                    Orientation = Orientation.Horizontal,
                    LayoutParameters = paramsFullWidth
                };

                LinearLayout linha2 = linha6;

                var exe = new HomeButtonView(Activity)
                {
                    LayoutParameters = paramsHalfWidth,
                    Titulo = "Exercícios"
                };
                exe.Click += new SingleClick(Exercicios_Click).Click;
                exe.SetImage(Resource.Drawable.exercicios);
                linha2.AddView(exe);

                if (!exibeVideochamada)
                {
                    var mbv = new HomeButtonView(Activity)
                    {
                        LayoutParameters = paramsHalfWidth2,
                        Titulo = "Bem estar"
                    };
                    mbv.Click += new SingleClick(LlFeelings_Click).Click;
                    mbv.SetImage(Resource.Drawable.well_being);
                    linha2.AddView(mbv);
                }

                vwDados.AddView(linha2);
            }
            else
            {
                // Outside PrineTra, "Bem estar" joins the video tile's row, and linha3 is not used.
                if (!exibeVideochamada)
                {
                    LinearLayout linha3 = new LinearLayout(Activity)
                    {
                        Orientation = Orientation.Horizontal,
                        LayoutParameters = paramsFullWidth
                    };

                    var mbv = new HomeButtonView(Activity)
                    {
                        LayoutParameters = paramsHalfWidth2,
                        Titulo = "Bem estar"
                    };
                    mbv.Click += new SingleClick(LlFeelings_Click).Click;
                    mbv.SetImage(Resource.Drawable.well_being);
                    linha.AddView(mbv);
                }
                vwDados.AddView(linha);
            }

            // The messages tile gets its own full-width row at the bottom, only when the plan
            // supports chat or there is no plan.
            if (chatDisponivel)
            {
                LinearLayout linha4 = new LinearLayout(Activity)
                {
                    LayoutParameters = paramsFullWidth
                };


                var bAtendimento = new HomeButtonInteiroView(Activity)
                {
                    LayoutParameters = paramsFullWidth2,
                    Titulo = "Mensagens"
                };
                bAtendimento.Click += new SingleClick(BtAtendimento_Click).Click;
                bAtendimento.SetImage(Resource.Drawable.mensagens);
                linha4.AddView(bAtendimento);
                vwDados.AddView(linha4);
            }
        }

        /// <summary>
        /// Loads the patient's doctor into vwDoctor and reports whether one was found. MyInfo is
        /// loaded first if it is still null. A failed call or empty data leaves the card hidden and
        /// returns false.
        /// </summary>
        private async Task<bool> LoadDoctor()
        {
            vwDoctor.IsPatient = true;
            vwDoctor.Visibility = ViewStates.Gone;
            if (PacienteAPI.Instance.MyInfo == null)
                await PacienteAPI.Instance.LoadMyInfo();
            var res = await PacienteAPI.Instance.MyDoctor();
            if (res.Success && res.Data != null)
            {
                vwDoctor.Doctor = res.Data;
                vwDoctor.Visibility = ViewStates.Visible;
                vwDoctor.Clickable = true;
                // Adds the handler only when the card has none, so repeated resumes do not stack
                // handlers. Tapping the card opens the doctor details screen.
                if (!vwDoctor.HasOnClickListeners)
                    vwDoctor.Click += new SingleClick((object sender, EventArgs e) =>
                    {
                        Activity.StartActivity(typeof(AboutDoctorActivity));
                    }).Click;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Handles the messages tile, and is also called by the OpenChat action and after
        /// permissions are granted. ValidarDadosPacienteLogado with TipoAtendimento.Mensagem
        /// returns a status, and each status opens its own screen or alert. A status not listed
        /// here does nothing.
        /// </summary>
        private async void BtAtendimento_Click(object sender, EventArgs e)
        {
            var validar = await ValidarDadosPacienteLogado(TipoAtendimento.Mensagem, Activity);
            if (validar.Status == StatusValidacaoAtivacao.Liberado)
            {
                // A cleared patient whose plan has no chat is offered the external checkout in a
                // web view, when it is enabled and has a URL. Otherwise an alert only explains
                // that the plan covers video calls.
                if (!PacienteAPI.Instance.MyInfo.PlanoAtualSuportaChat)
                {
                    if (PacienteAPI.Instance.MyInfo.PossibilitaCobrancaExterna && !string.IsNullOrEmpty(PacienteAPI.Instance.MyInfo.UrlCobrancaExterna))
                    {
                        var intent = new Intent(Activity, typeof(WebViewGenerico));
                        intent.PutExtra("Url", PacienteAPI.Instance.MyInfo.UrlCobrancaExterna);
                        intent.PutExtra("Msg", "Parabéns! Sessões compradas com sucesso! Aguarde a compensação para ativar suas sessões.");
                        intent.PutExtra("TagAlertaFecharJanela", "fim");
                        intent.PutExtra("Titulo", "Comprar Sessões");
                        StartActivity(intent);
                        return;
                    }

                    Alert("Atenção", "Seu plano atual é de videochamadas. Para ter o atendimento ilimitado de mensagens, compre um plano de mensagens.");
                    return;
                }

                // The chat opens only when every requested permission is already granted.
                // Otherwise CheckPermissions starts the request, and OnRequestPermissionsResult
                // calls this handler again.
                if (CheckPermissions())
                StartActivity(new Intent(Activity, typeof(ChatActivity)));
            }
            else if (validar.Status == StatusValidacaoAtivacao.ContaPausada)
            {
                // A paused account gets read-only chat with the last doctor, which opens only
                // after the alert is dismissed. The last doctor is fetched inside the callback; a
                // failed call or a missing doctor shows the error and opens nothing.
                if (CheckPermissions())
                    Alert("Atenção", "Sua conta está pausada, você poderá acessar sua conversa apenas como leitura.", async () =>
                    {
                        var result = await PacienteAPI.Instance.LastDoctor();
                        if (!result.Success || result.Data == null)
                        {
                            ProcessError(result.Error);
                            return;
                        }
                        var t = new Intent(Activity, typeof(ChatActivity));
                        t.PutExtra("READONLY", true);
                        t.PutExtra("ProChatUserId", result.Data.IdChatUser);
                        t.PutExtra("ProApelido", result.Data.Nome);
                        StartActivity(t);
                    });
            }
            else if (validar.Status == StatusValidacaoAtivacao.SolicitarConfirmacao)
            {
                var intent = new Intent(Activity, typeof(ConfirmarAtivacaoActivity));
                intent.PutExtra("TipoAtendimento", (int)TipoAtendimento.Mensagem);
                StartActivity(intent);
            }
            else if (validar.Status == StatusValidacaoAtivacao.SolicitarRequisicaoMedica)
            {
                StartActivity(new Intent(Activity, typeof(PacienteRequisicaoMedicaActivity)));
            }
            else if (validar.Status == StatusValidacaoAtivacao.AguardandoInfoMaiorResposavel)
            {
                StartActivity(new Intent(Activity, typeof(PacienteInformacoesMenorActivity)));
            }
            else if (validar.Status == StatusValidacaoAtivacao.RestricaoIdadeDaProfissao)
            {
                Alert("Atenção", validar.Error.Message, null);
            }
            else if (validar.Status == StatusValidacaoAtivacao.SolicitarTokenPlanoSaude)
            {
                StartActivity(new Intent(Activity, typeof(ConfirmarDadosPlanoSaudeActivity)));
            }
        }

        /// <summary>
        /// Returns true when every permission in App.Current.RequestPermissionList is granted; with
        /// an empty list, All yields true. When any permission is missing, the whole list is
        /// requested under REQUEST_ID and false is returned, so the caller goes no further until
        /// the result callback.
        /// </summary>
        protected bool CheckPermissions()
        {
            bool permissionGranted = App.Current.RequestPermissionList
                .Select(permission => ContextCompat.CheckSelfPermission(Activity, permission) == Permission.Granted)
                .All(granted => granted);

            if (!permissionGranted)
            {
                RequestPermissions(App.Current.RequestPermissionList, REQUEST_ID);
            }

            return permissionGranted;
        }

        /// <summary>
        /// Called after a denial. It collects the permissions still missing and looks only at the
        /// first one. If Android says a rationale should be shown, the request is made again.
        /// Otherwise, as after a permanent denial, an alert sends the user to the app's system
        /// settings page and finishes the hosting activity.
        /// </summary>
        protected bool CheckPermissionsRationale()
        {
            bool permissionGranted = App.Current.RequestPermissionList
                .Select(permission => ContextCompat.CheckSelfPermission(Activity, permission) == Permission.Granted)
                .All(granted => granted);
            if (!permissionGranted)
            {
                List<string> lstPermissions = new List<string>();
                foreach (string permission in App.Current.RequestPermissionList)
                {
                    if (!(ContextCompat.CheckSelfPermission(Activity, permission) == Permission.Granted))
                    {
                        lstPermissions.Add(permission);
                    }
                }
                var p = lstPermissions.First();
                if (ActivityCompat.ShouldShowRequestPermissionRationale(Activity, p))
                {
                    CheckPermissions();
                }
                else
                {
                    Alert("Atenção", "Você precisa acessar as configurações do App nos Ajustes para liberar o acesso a camera e microfone durante o uso do aplicativo.", new Action(() =>
                     {
                         StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));
                         Activity.Finish();
                     }));
                }
            }
            return permissionGranted;
        }

        /// <summary>
        /// A denial goes to CheckPermissionsRationale, which may ask again. Each further answer
        /// comes back here until every permission is granted or the user is sent to settings.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode == REQUEST_ID)
            {
                // Granting every permission repeats the messages tap, which now opens the chat
                // (read-only for a paused account). An empty result, as when the request is
                // interrupted, counts as a denial.
                if (grantResults.Length > 0 && grantResults.All(x => x == Permission.Granted))
                {
                    BtAtendimento_Click(null, null);
                    return;
                }
                else
                {
                    CheckPermissionsRationale();
                }
            }
            else
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Handles the video-call and sessions tiles and the OpenAgendaVc action. Here
        /// SolicitarTokenPlanoSaude opens the calendar just like Liberado, while the messages
        /// handler sends it to the health-plan screen. For missing guardian details the alert comes
        /// first and the form opens when it is dismissed. Statuses not listed, such as a paused
        /// account, do nothing.
        /// </summary>
        private async void LlVideoCall_Click(object sender, EventArgs e)
        {
            var validar = await ValidarDadosPacienteLogado(TipoAtendimento.VC, Activity);

            if (validar.Status == StatusValidacaoAtivacao.Liberado || validar.Status == StatusValidacaoAtivacao.SolicitarTokenPlanoSaude)
            {
                StartActivity(new Intent(Context, typeof(PatientsVideoChatCalendarActivity)));
            }
            else if (validar.Status == StatusValidacaoAtivacao.SolicitarRequisicaoMedica)
            {
                StartActivity(new Intent(Activity, typeof(PacienteRequisicaoMedicaActivity)));
            }
            else if (validar.Status == StatusValidacaoAtivacao.AguardandoInfoMaiorResposavel)
            {
                Alert("Atenção", validar.Error.Message, () =>
                {
                    StartActivity(new Intent(Activity, typeof(PacienteInformacoesMenorActivity)));
                });
            }
            else if (validar.Status == StatusValidacaoAtivacao.RestricaoIdadeDaProfissao)
            {
                Alert("Atenção", validar.Error.Message, null);
            }
        }

        /// <summary>
        /// Opens the blog in the generic web view, with a fixed address and the title Blog.
        /// </summary>
        private void CarregarBlog_Click(object sender, EventArgs e)
        {
            var intent = new Intent(Context, typeof(WebViewGenerico));
            intent.PutExtra("Url", "https://portal.example/blog/?origin=android&mobile=1");
            intent.PutExtra("Titulo", "Blog");
            StartActivity(intent);
        }

        /// <summary>
        /// Opens the guide screen for every guide title chosen in CriarTela.
        /// </summary>
        private void Guia_Click(object sender, EventArgs e)
        {
            StartActivity(new Intent(Context, typeof(PacienteGuiaTerapeuticoActivity)));
        }
        private void Exercicios_Click(object sender, EventArgs e)
        {
            StartActivity(new Intent(Context, typeof(PacienteExerciciosAudiosActivity)));
        }

        private void LlShared_Click(object sender, EventArgs e)
        {
            StartActivity(new Intent(Context, typeof(ShareActivity)));
        }

        /// <summary>
        /// Opens the mood progress screen from the Bem estar tile.
        /// </summary>
        private void LlFeelings_Click(object sender, EventArgs e)
        {
            StartActivity(new Intent(Context, typeof(MoodProgressActivity)));
        }

        private void LlComment_Click(object sender, EventArgs e)
        {
            StartActivity(new Intent(Context, typeof(WriteSupport)));
        }
    }
}
