/*
 * Shows one video-call slot passed in as JSON and either books it or, when opened with Where set
 * to "MySchedule", cancels it. ViewDidCreated deserializes the slot, the full slot list and the
 * selected index, fills the date, time and tips, and reloads MyInfo so the credit count is
 * current. SaveClick builds a Sim/Não dialog whose Sim handler calls PacienteAPI and adjusts
 * MyInfo.QtdCreditosDisponiveis locally. A booking can go on to offer the next slot as a double
 * session and then weekly recurrence through AlertaSessaoAgendadaComSucesso. Without credits, the
 * user is sent to an external payment page or a plan selector, or told to wait for the plan to
 * renew.
 */
using System;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;

using Ralnevex.UI;
using Ralnevex.Network;

using Newtonsoft.Json;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Video Chat Detalhe", Theme = "@style/AppThemeWithTitle", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
    public class PatientsVideoChatDetailActivity : BaseActivity
    {
        [FromLayout] private TextView txData;
        [FromLayout] private TextView txHorario;
        [FromLayout] private TextView txDisponivel;
        [FromLayout] private TextView txtCreditosDispo;
        [FromLayout] private TextView txTerapeuta;
        [FromLayout] private Button btSave;

        /// <summary>
        /// The slot shown on this screen, deserialized from the "VideoChatInfo" extra.
        /// </summary>
        private VideoChatInfo VcSelecionada;

        /// <summary>
        /// When this is "MySchedule", the button and SaveClick switch to cancel mode; any other
        /// value books the slot.
        /// </summary>
        private string Where;

        /// <summary>
        /// The slot after the selected one, set only while a back-to-back double session is being
        /// checked; AlertaSessaoAgendadaComSucesso reads it for recurrence.
        /// </summary>
        private VideoChatInfo SessaoDupla;

        /// <summary>
        /// All slots supplied by the caller; IndiceSelecionado indexes this array, and the entry at
        /// IndiceSelecionado + 1 is the double-session candidate.
        /// </summary>
        VideoChatInfo[] ListaTodas;

        /// <summary>
        /// Position of VcSelecionada within ListaTodas; it defaults to 0 when the extra is absent.
        /// </summary>
        int IndiceSelecionado;

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();

            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // The caller must supply this JSON extra, because the slot is used right away for the
            // title and labels.
            VcSelecionada = JsonConvert.DeserializeObject<VideoChatInfo>(Intent.GetStringExtra("VideoChatInfo"));

            ListaTodas = JsonConvert.DeserializeObject<VideoChatInfo[]>(Intent.GetStringExtra("ListaTodas"));

            IndiceSelecionado = Intent.GetIntExtra("IndiceSelecionado", 0);

            Where = Intent.GetStringExtra("Where");

            if (Where == "MySchedule")
            {
                btSave.Text = "EXCLUIR";
            }

            // The title and date label use DataFim, the slot's end, formatted as day/month/year.
            Title = string.Format("Detalhes do dia {0:dd/MM/yyyy}", VcSelecionada.DataFim);

            txData.Text = string.Format("Data: {0:dd/MM/yyyy}", VcSelecionada.DataFim);

            txHorario.Text = "Horário: " + VcSelecionada.HorarioSessao();


            txTerapeuta.Text = "Dicas da Videochamada (V.C.)\r\n\r\n";
            txTerapeuta.Text += "1 - Você receberá uma notificação minutos antes do inicio da V.C.\r\n";
            txTerapeuta.Text += "2 - Realize sua V.C. em uma internet de alta velocidade.\r\n";
            txTerapeuta.Text += "3 - Feche outros aplicativos que possam consumir sua internet durante a V.C.\r\n";
            txTerapeuta.Text += "4 - Entre na sala dois minutos antes do inicio.\r\n";
            txTerapeuta.Text += "5 - Caso haja necessidade, você pode testar sua Câmera, Microfone e Conexão no Menu Videochamadas.\r\n";
            txTerapeuta.Text += "6 - Aguarde alguns minutos, às vezes seu profissional está finalizado outro atendimento.\r\n";

            txTerapeuta.SetLines(16);

            #region  Carregamento Créditos de Consultas

            ShowLoading();
            // Reloading MyInfo refreshes the credit count before SaveClick reads it; on failure
            // the error is shown but the screen stays open.
            var request = await PacienteAPI.Instance.LoadMyInfo();
            HideLoading();
            if (!request.Success)
                ProcessError(request.Error);

            #endregion
        }

        [Java.Interop.Export("SaveClick")]
        public void SaveClick(View view)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);

            if (Where == "MySchedule")
            {
                // Cancelling needs at least one day's notice: a slot starting 23 hours from now is
                // refused, while one starting 25 hours from now goes ahead.
                var dataMinimaExclusao = DateTime.Now.AddDays(1);

                if (VcSelecionada.DataInicio < dataMinimaExclusao)
                {
                    Alert("Atenção", "Só é possível desmarcar uma sessão de videochamada com um dia de antecedência. Caso cancele sua consulta hoje, seu crédito será perdido.");
                    return;
                }

                alert.SetTitle("Excluir sessão agendada?");
                // The cancel dialog cannot be dismissed by tapping outside it, so only Sim or Não
                // close it.
                alert.SetCancelable(false);
                alert.SetMessage("Deseja realmente excluir a sessão de " + VcSelecionada.DataHorarioSessao() + "?");

                alert.SetPositiveButton("Sim", async (senderAlert, args) =>
                {
                    ShowLoading();
                    var request = await PacienteAPI.Instance.CancelarVideoChamada(VcSelecionada.Id);
                    HideLoading();
                    if (request.Success)
                    {
                        // The credit is returned locally on success instead of MyInfo being
                        // reloaded.
                        PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis += 1;
                        this.Alert("Obrigada!", "Sua sessão foi excluída com sucesso!", () =>
                        {
                            // Opens MainActivity, then finishes this screen with Result.Ok.
                            this.StartActivity(typeof(MainActivity));
                            this.SetResult(Result.Ok);
                            this.Finish();
                        });
                    }
                    else
                    {
                        ProcessError(request.Error);
                    }
                });
            }
            else
            {
                alert.SetTitle("Agendar sessão de videochamada");
                alert.SetMessage("Confirma a sessão de " + VcSelecionada.DataHorarioSessao() + "?");

                alert.SetPositiveButton("Sim", async (senderAlert, args) =>
                {
                    ShowLoading();

                    // MyInfo is reloaded right before the credit check; if the reload fails, the
                    // error is shown and the check uses whatever MyInfo already held.
                    var request2 = await PacienteAPI.Instance.LoadMyInfo();

                    HideLoading();

                    if (!request2.Success)
                        ProcessError(request2.Error);

                    if (PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis > 0)
                    {
                        var AgendaId = VcSelecionada.Id;

                        ShowLoading();
                        var request = await PacienteAPI.Instance.AgendarVideoChamada(AgendaId);
                        HideLoading();

                        if (request.Success)
                        {
                            // Mirrors the credit spent on the server in the local count.
                            PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis--;

                            var perguntarPorDupla = false;

                            // A double session is offered only when all of these hold: the
                            // profession allows grouped sessions, a next slot exists (an index of
                            // at most Length - 2, for example index 3 in a 5-slot list), at least
                            // one credit is left, and the next slot starts exactly when this one
                            // ends plus the interval.
                            if (WhiteLabelConfiguration.CurrentProfession.PermiteAgruparSessoes)
                            {
                                if (IndiceSelecionado <= ListaTodas.Length - 2)
                                {
                                    if (PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis > 0)
                                    {
                                        SessaoDupla = ListaTodas[IndiceSelecionado + 1];

                                        // For example, a slot ending at 10:50 with a 10-minute
                                        // interval pairs only with a next slot starting at 11:00.
                                        if (SessaoDupla.DataInicio == VcSelecionada.DataFim.AddMinutes(VcSelecionada.TempoIntervaloVideoChamadaEmMinutos))
                                        {
                                            perguntarPorDupla = true;
                                        }
                                    }
                                }
                            }

                            if (perguntarPorDupla)
                            {
                                AlertDialog.Builder alerta = new AlertDialog.Builder(this);

                                alerta.SetTitle("Sua videochamada foi agendada com sucesso.");
                                alerta.SetMessage("Gostaria de marcar duas sessões seguidas para aproveitar o dobro de tempo?");

                                alerta.SetPositiveButton("Sim", async (senderAlert2, args2) =>
                                {
                                    ShowLoading();

                                    var request2 = await PacienteAPI.Instance.AgendarVideoChamada(SessaoDupla.Id);

                                    HideLoading();

                                    if (request2.Success)
                                    {
                                        PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis--;

                                        // Passing true tells the recurrence step that the double
                                        // session was booked, so SessaoDupla can be included.
                                        AlertaSessaoAgendadaComSucesso(true);
                                    }
                                    else
                                    {
                                        ProcessError(request2.Error);
                                    }
                                });

                                alerta.SetNegativeButton("Não", (senderAlert2, args2) =>
                                {
                                    // Declining passes false, so recurrence ignores SessaoDupla
                                    // even though it was set.
                                    AlertaSessaoAgendadaComSucesso(false, " Apenas uma sessão foi agendada.");
                                });

                                Dialog diag = alerta.Create();

                                diag.Show();
                            }
                            else
                            {
                                AlertaSessaoAgendadaComSucesso(false);
                            }
                        }
                        else
                        {
                            ProcessError(request.Error);
                        }
                    }
                    else
                    {
                        // With no credits, buying extras goes to the external billing URL when
                        // that is enabled and set, or otherwise to the plan selector with this
                        // slot's JSON. When neither purchase option is allowed, the user is told
                        // to wait.
                        if (PacienteAPI.Instance.MyInfo.PermiteComprarCreditosExtras)
                        {
                            if (PacienteAPI.Instance.MyInfo.PossibilitaCobrancaExterna && !string.IsNullOrEmpty(PacienteAPI.Instance.MyInfo.UrlCobrancaExterna))
                            {
                                HideLoading();

                                var intent = new Intent(this, typeof(WebViewGenerico));
                                intent.PutExtra("Url", PacienteAPI.Instance.MyInfo.UrlCobrancaExterna);
                                intent.PutExtra("Msg", "Parabéns! Sessões compradas com sucesso! Aguarde a compensação para ativar suas sessões.");
                                // WebViewGenerico closes and shows Msg as a toast when it is asked
                                // to load a URL containing "fim".
                                intent.PutExtra("TagAlertaFecharJanela", "fim");
                                intent.PutExtra("Titulo", "Comprar Sessões");
                                this.StartActivity(intent);
                            }
                            else
                            {
                                HideLoading();

                                var intent = new Intent(this, typeof(PatientsVideoChatPlanSelectorActivity));
                                intent.PutExtra("VideoChatInfo", JsonConvert.SerializeObject(VcSelecionada));
                                this.StartActivity(intent);
                            }
                        }
                        else
                        {
                            Alert("Atenção!", "Você não possui sessões disponíveis. Aguarde a renovação do seu plano para receber mais sessões.");
                        }
                    }
                });
            }

            // Não only hides any loading indicator; the dialog closes itself.
            alert.SetNegativeButton("Não", (senderAlert, args) =>
            {
                this.HideLoading();
            });

            Dialog dialog = alert.Create();
            dialog.Show();
        }

        private void AlertaSessaoAgendadaComSucesso(bool selecionouDupla, string extraMsg = "")
        {
            // Weekly recurrence is offered only when the slot belongs to a weekly series, that is,
            // when its recurrence id is not null.
            if (VcSelecionada.AgendaAtendimentoRecorrenciaSemanalId != null)
            {
                AlertDialog.Builder alerta = new AlertDialog.Builder(this);

                alerta.SetTitle("A consistência é muito importante para sua evolução.");
                alerta.SetMessage("Você deseja agendar todas suas videochamadas no mesmo dia da semana e horário?");

                alerta.SetPositiveButton("Sim", async (senderAlert2, args2) =>
                {
                    // The double session is included only if one was found and the user accepted
                    // it; otherwise the second id sent is 0.
                    var marcarSessaoDupla = SessaoDupla != null;

                    if (selecionouDupla == false)
                        marcarSessaoDupla = false;

                    ShowLoading();

                    var r = await PacienteAPI.Instance.AgendarVideoChamadaRecorrenciaSemanal(VcSelecionada.Id, marcarSessaoDupla, marcarSessaoDupla == true ? SessaoDupla.Id : 0);

                    HideLoading();

                    if (r.Success)
                    {
                        // The server returns the number of sessions booked as text, and that
                        // number is subtracted from the local credits: for example, 8 credits with
                        // 5 booked leaves 3.
                        int q = int.Parse(r.Data);
                        PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis = PacienteAPI.Instance.MyInfo.QtdCreditosDisponiveis - q;
                        this.Alert("Obrigada!", string.Format("Agendamos {0} sessões recorrentes até o fim do seu plano.", q), () =>
                        {
                            // Each successful booking path ends by opening the video test screen
                            // and closing this one with Result.Ok.
                            this.StartActivity(typeof(VideoChamadaTestarVideoActivity));

                            this.Finish();
                            this.SetResult(Result.Ok);
                        });
                    }
                    else
                    {
                        ProcessError(r.Error);
                    }
                });

                alerta.SetNegativeButton("Não", (senderAlert2, args2) =>
                {
                    this.Alert("Obrigada!", "Sua sessão foi agendada com sucesso! Apenas uma sessão foi agendada.", () =>
                    {
                        this.StartActivity(typeof(VideoChamadaTestarVideoActivity));

                        this.Finish();
                        this.SetResult(Result.Ok);
                    });
                });

                Dialog diag = alerta.Create();

                diag.Show();
            }
            else
            {
                this.Alert("Obrigada!", "Sua sessão foi agendada com sucesso! " + extraMsg, () =>
                {
                    this.StartActivity(typeof(VideoChamadaTestarVideoActivity));
                    this.Finish();
                    this.SetResult(Result.Ok);
                });
            }
        }
    }
}
