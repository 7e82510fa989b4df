/*
 * Builds the menu as a list of title and action pairs: the items of the logged user's role first,
 * then the items every user gets. The adapter shows the titles in that list's order, and a tapped
 * row runs the action at the same index. For a patient, the patient's info is loaded first when
 * missing, because it decides whether the cancel items appear. Two of a professional's items run a
 * lookup first and open a screen only when it finds something.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Core.Droid;
using Core.Droid.Modules.Professions.Screens;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// The main menu, opened from the home header: the account, plan and support screens for a
    /// patient, the settings and reports for a professional, and log out.
    /// </summary>
    [Activity(Label = "Menu", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class MenuActivity : TableActivity
    {
        /// <summary>
        /// Titles and actions live in one list, so the adapter row and the action always share an
        /// index.
        /// </summary>
        private readonly List<KeyValuePair<string, Action>> itens = new List<KeyValuePair<string, Action>>();

        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                // MyInfo is loaded only when missing. If loading fails, the error is shown and the
                // menu is still built with info null, which leaves out both cancel items.
                if (PacienteAPI.Instance.MyInfo == null)
                {
                    ShowLoading();
                    var info = await PacienteAPI.Instance.LoadMyInfo();
                    HideLoading();
                    if (!info.Success)
                        ProcessError(info.Error);
                }
                ItensPaciente();
            }
            else
            {
                ItensProfissional();
            }

            // Common items are added after the role's items in both branches, so they always sit
            // at the end of the list.
            Item("Alterar senha", typeof(PasswordActivity));
            Item("Código de acesso", typeof(NewCodeActivity));
            Item("Desativar código de acesso", typeof(RemoveCodeActivity));
            Item("Testar videochamada", typeof(VideoChamadaTestarVideoActivity));
            Item("Novidades", typeof(NewsListActivity));
            Item("Fale conosco", typeof(WriteSupport));
            Item("Termos de uso", typeof(EULAActivity));
            Item("Política de privacidade", typeof(PrivacyActivity));
            // The only common item that runs an action instead of opening a screen.
            Item("Sair", async () => await SessionManager.Instance.Logout());

            // The titles are copied into an array here, after the last Item call; an item added
            // later would not get a row.
            Adapter = new SimpleCellAdapter<string>(this, itens.Select(i => i.Key).ToArray());
        }

        private void ItensPaciente()
        {
            var info = PacienteAPI.Instance.MyInfo;

            Item("Meu plano", typeof(PacientesMeuPlanoActivity));
            Item("Planos", typeof(PlanSelectorActivity));
            Item("Pagar com cartão de crédito", typeof(PatientsPayWithCredictCardActivity));
            Item("Pagar com boleto", typeof(PatientsPayWithBankSlipActivity));
            Item("Minhas faturas", typeof(PacienteMinhasFaturasActivity));
            // == true makes a null info count as no active recurrence.
            if (info?.RecorrenciaAtiva == true)
                Item("Cancelar renovação automática", () => Cancelamento("Recorrencia", 0));
            if (info?.PlanoAtual != null)
                Item("Cancelar plano", () => Cancelamento("Plano", info.PlanoAtual.Id));
            Item("Trocar de profissional", typeof(ChangeDoctorActivity));
            // Exactly one of these two items appears, depending on whether the patient has a
            // professional.
            if (PacienteAPI.Instance.Doctor != null)
                Item("Avaliar meu profissional", typeof(RateDoctor));
            else
                Item("Aguardando profissional", typeof(WaitingDoctorActivity));
            Item("Área de atendimento", typeof(ProfessionSelectorActivity));
            Item("Atendimento imediato", typeof(AtendimentoImediatoChamandoActivity));
            Item("Dicas de exercícios", typeof(PacienteExerciciosDicasActivity));
            Item("Orientadores dos exercícios", typeof(PacienteExercicioOrientadorActivity));
            Item("Progresso Saúde Emocional", typeof(DaasProgressActivity));
            Item("Meus formulários", typeof(EvaluationListActivity));
            Item("Formulário de avaliação", typeof(MyFormActivity));
            Item("Dependentes", typeof(PacienteListaDependentesActivity));
            Item("Histórico de mensagens", typeof(HistoricActivity));
        }

        private void ItensProfissional()
        {
            Item("Novos pacientes", NovosPacientes);
            Item("Avaliação clínica do atendimento", AvaliacaoClinica);
            Item("Meu perfil", typeof(PerfilActivity));
            Item("Quantidade de pacientes", typeof(PacientesAmountActivity));
            Item("Anotações", typeof(PatientsNotesListActivity));
            Item("Dicas", typeof(HintsActivity));
            Item("Avaliações", typeof(RatesListActivity));
            Item("Demonstrativos", typeof(DemostrativoActibity));
        }

        private void Item(string titulo, Type tela)
        {
            // Opening a screen is wrapped in an action, so both overloads add to the same list and
            // ItemClicked treats them alike.
            Item(titulo, () => StartActivity(tela));
        }

        private void Item(string titulo, Action acao)
        {
            itens.Add(new KeyValuePair<string, Action>(titulo, acao));
        }

        protected override void ItemClicked(int index)
        {
            itens[index].Value();
        }

        /// <summary>
        /// Both cancel items lead to the same reason screen; Tipo and Valor tell it what is being
        /// cancelled.
        /// </summary>
        private void Cancelamento(string tipo, int valor)
        {
            var intent = new Intent(this, typeof(PacienteMotivoCancelamentoActivity));
            intent.PutExtra("Tipo", tipo);
            intent.PutExtra("Valor", valor);
            StartActivity(intent);
        }

        /// <summary>
        /// The clinical evaluation of the last session held, looked for in this month's agenda
        /// and the month before.
        /// </summary>
        private async void AvaliacaoClinica()
        {
            VideoChatInfo sessao = null;
            var mes = DateTime.Today;
            // Runs at most twice: this month, then the month before, and stops as soon as a
            // session is found. On 10 March with nothing held in March it asks for February; if
            // February has none too, sessao stays null and the alert shows.
            for (int i = 0; i < 2 && sessao == null; i++, mes = mes.AddMonths(-1))
            {
                ShowLoading();
                var res = await PsicologoAPI.Instance.LerAgendaVideoChamadaEmAberto(mes.Year, mes.Month);
                HideLoading();
                if (!res.Success)
                {
                    ProcessError(res.Error);
                    // A failed request ends the search at once, without asking for the earlier
                    // month or showing the alert.
                    return;
                }
                // Keeps only confirmed sessions that have already ended; ordered by start,
                // LastOrDefault is the latest of them.
                sessao = res.Data.Where(v => v.Confirmado && v.DataFim < DateTime.Now).OrderBy(v => v.DataInicio).LastOrDefault();
            }

            if (sessao == null)
            {
                Alert("Avaliação clínica", "Nenhum atendimento realizado para avaliar.");
                return;
            }

            var intent = new Intent(this, typeof(ProfissionalAvaliacaoAtendimentoVideoChamadaActivity));
            intent.PutExtra("AgendaAtendimentoId", sessao.Id);
            StartActivity(intent);
        }

        /// <summary>
        /// The patients assigned to the professional who are not yet among the accepted ones.
        /// </summary>
        private async void NovosPacientes()
        {
            ShowLoading();
            // The two lists are requested one after the other, and both must succeed before
            // anything is compared.
            var aceitos = await PsicologoAPI.Instance.GetPatients();
            var todos = await PsicologoAPI.Instance.MeusPacientes();
            HideLoading();
            if (!aceitos.Success || !todos.Success)
            {
                ProcessError(aceitos.Error ?? todos.Error);
                return;
            }

            // A patient is new when no accepted patient has the same Id: all with ids 1, 2 and 3
            // and accepted with id 2 leave 1 and 3.
            var novos = todos.Data.Where(p => aceitos.Data.All(a => a.Id != p.Id)).ToArray();
            if (novos.Length == 0)
            {
                Alert("Novos pacientes", "Nenhum paciente aguardando.");
                return;
            }

            var intent = new Intent(this, typeof(NewPatientActivity));
            // The new patients go to the next screen through SessionManager.SaveData under the
            // PATIENTSLIST extra.
            intent.PutExtra("PATIENTSLIST", SessionManager.Instance.SaveData(novos));
            StartActivity(intent);
        }
    }
}
