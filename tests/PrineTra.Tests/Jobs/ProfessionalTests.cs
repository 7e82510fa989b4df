/*
 * Runs the professional's side on a phone named "carla" while patient actions run on a phone named
 * "ana" against the same server, then checks the screens and the records in Store. Dashboard
 * counters change only after leaving the main screen and returning to it, which is why several
 * tests tap into the patient list and come back. Agenda tests combine the booking and calendar
 * helpers of SessionsAndCallsTest with DayWithoutSlots, which picks a date the calendar can show
 * and tap without clashing with seeded sessions.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// The professional's jobs (J52–J58), run on the Device as Carla, with what the patient Ana does on
    /// a phone of her own reaching the same server.
    /// </summary>
    public class ProfessionalTests : SessionsAndCallsTest
    {
        [Fact]
        public void J52_The_dashboard_shows_patients_sessions_rating_and_a_patients_new_message()
        {
            // The third argument names the phone, so Carla's and Ana's actions happen on separate
            // devices.
            var carla = Home(Carla, CarlaPassword, "carla");

            var screen = carla.Screen();
            // The seeded dashboard shows nine patients, one video session and no pending messages.
            Assert.Contains("TextView #tvPatients \"9\"", screen);
            Assert.Contains("TextView #tvQtdVcs \"1\"", screen);
            // The rating is checked by counting the yellow star images as drawn: five of them.
            Assert.Equal(5, Regex.Matches(screen, "ImageButton @ic_star_yellow").Count);
            Assert.Contains("TextView #tvPendentesAll \"0\"", screen);

            AnaWrites("Oi Dra. Carla, tive uma semana difícil.");
            // Entering the patient list and coming Back reloads the dashboard, which is when both
            // message counters rise to 1.
            carla.Tap("rlPacientes");
            screen = carla.Back();

            Assert.StartsWith("== MainActivity", screen);
            Assert.Contains("TextView #tvPendentesGood \"1\"", screen);
            Assert.Contains("TextView #tvPendentesAll \"1\"", screen);
        }

        [Fact]
        public void J53_A_patients_menu_shows_her_mood_anamnesis_and_chat()
        {
            var ana = Home(Ana, AnaPassword, "ana");
            // Ana records a bad mood and declines the note, so her calendar gets @icon_ruim for
            // today.
            ana.Tap("\"Bem estar\"");
            ana.Tap("llBad");
            ana.Dialog("Não");
            var carla = Home(Carla, CarlaPassword, "carla");

            var screen = carla.Tap("rlPacientes");
            Assert.Contains("TextView #lbTitle \"Ana (101)\"", screen);
            // The last-access subtitle is matched on the machine's local date, while the mood cell
            // below is matched on the Brasília day.
            Assert.Contains("TextView #lbSubTitle \"Último acesso: " + DateTime.Now.ToString("dd/MM/yyyy"), screen);
            Assert.Contains("TextView #lbTitle \"Bruno (102)\"", screen);
            // Several rows share the id lbTitle; the tap opens Ana's, as the submenu title
            // confirms.
            screen = carla.Tap("lbTitle");
            Assert.StartsWith("== PatientsSubMenuListActivity · Ana", screen);

            screen = carla.Tap("\"Como estou me sentindo\"");
            // The bad-mood icon must be followed directly by a TextView holding the Brasília day
            // number.
            Assert.Matches("ImageView @icon_ruim\\s+TextView \"" + DateTime.UtcNow.AddHours(-3).Day + "\"", screen);
            carla.Back();
            screen = carla.Tap("\"Anamense\"");
            Assert.Contains("TextView #tvSubtitle \"Ansiedade no trabalho.\"", screen);
            carla.Back();
            screen = carla.Tap("\"Atendimento\"");
            Assert.StartsWith("== ChatActivity · Ana", screen);
        }

        [Fact]
        public void J53_Notes_and_checklist_of_a_patient_are_kept()
        {
            var carla = Home(Carla, CarlaPassword, "carla");
            carla.Tap("rlPacientes");
            carla.Tap("lbTitle");

            carla.Tap("\"Anotações\"");
            // An empty note is refused by a dialog before anything is sent.
            var screen = carla.Tap("btAddNote");
            Assert.Contains("\"A anotação está vazia.\"", screen);
            carla.Dialog("OK");
            carla.Type("etMessage", "Relatou melhora no sono.");
            carla.Tap("btAddNote");
            carla.Type("etMessage", "Retomar o tema do trabalho.");
            screen = carla.Tap("btAddNote");
            // The newest note is row 0 and dated "Hoje", with the older one still listed after it.
            Assert.Matches("\\[0\\] PrineTra.Droid.Views.NoteCellView\\s+TextView #tvNote \"Retomar o tema do trabalho.\"\\s+TextView #tvDate \"Hoje", screen);
            Assert.Contains("TextView #tvNote \"Relatou melhora no sono.\"", screen);
            // Store keeps the notes in the order written, oldest first, which is the reverse of
            // the screen order.
            Assert.Equal(new[] { "Relatou melhora no sono.", "Retomar o tema do trabalho." }, Store.Paciente(AnaId).Anotacoes.Select(n => n.Texto));

            carla.Back();
            carla.Tap("\"Checklist\"");
            // Ticking the first checklist box asks for confirmation; Sim saves it and a success
            // dialog follows.
            carla.Tap("ibQuadrado");
            screen = carla.Dialog("Sim");
            Assert.Contains("\"Alteração salva com sucesso!\"", screen);
            screen = carla.Dialog("OK");
            Assert.Contains("TextView #lbTitle \"1. Acolhimento\\nReceber o paciente e apresentar o serviço.\\nRealizado em: ", screen);
            // Only checklist item type 1 is stored.
            Assert.Equal(new[] { 1 }, Store.Paciente(AnaId).Checklist.Select(c => c.Tipo));
        }

        [Fact]
        public void J53_A_note_the_server_refuses_stays_in_the_box()
        {
            var carla = Home(Carla, CarlaPassword, "carla");
            carla.Tap("rlPacientes");
            carla.Tap("lbTitle");
            carla.Tap("\"Anotações\"");
            // Ana is no longer Carla's patient when the note is sent.
            Store.Paciente(AnaId).ProfissionalId = null;

            carla.Type("etMessage", "Relatou melhora no sono.");
            var screen = carla.Tap("btAddNote");
            // Because the link was removed after the screen opened, the server refuses the note.
            Assert.Contains("\"Paciente não encontrado.\"", screen);
            screen = carla.Dialog("OK");
            // After the refusal, the typed text is still in etMessage and Store holds no note.
            Assert.Contains("EditText #etMessage \"Relatou melhora no sono.\"", screen);
            Assert.Empty(Store.Paciente(AnaId).Anotacoes);
        }

        [Fact]
        public void J53_A_note_is_saved_on_the_screen_whose_notes_failed_to_load()
        {
            var carla = Home(Carla, CarlaPassword, "carla");
            carla.Tap("rlPacientes");
            carla.Tap("lbTitle");
            // The notes fail to load: for a moment Ana is not Carla's patient.
            Store.Paciente(AnaId).ProfissionalId = null;
            // Opening the notes while unlinked fails to load them and shows the same refusal.
            var screen = carla.Tap("\"Anotações\"");
            Assert.Contains("\"Paciente não encontrado.\"", screen);
            carla.Dialog("OK");
            // The link is restored before writing, so only the load failed.
            Store.Paciente(AnaId).ProfissionalId = CarlaId;

            carla.Type("etMessage", "Relatou melhora no sono.");
            screen = carla.Tap("btAddNote");
            // Saving still works on that screen: it stays on PatientNotesActivity, clears the box
            // and stores one note.
            Assert.StartsWith("== PatientNotesActivity", screen);
            Assert.Contains("EditText #etMessage \"\"", screen);
            Assert.Equal(new[] { "Relatou melhora no sono." }, Store.Paciente(AnaId).Anotacoes.Select(n => n.Texto));
        }

        [Fact]
        public void J54_Pending_patients_are_listed_by_how_long_they_have_waited()
        {
            var carla = Home(Carla, CarlaPassword, "carla");
            // Ana's unanswered message makes her pending; the patient-list round trip then
            // refreshes the dashboard.
            AnaWrites("Podemos conversar amanhã?");
            carla.Tap("rlPacientes");
            carla.Back();

            // The green entry lists patients not answered within three business hours, and Ana is
            // among them.
            var screen = carla.Tap("llChatGreen");
            Assert.Contains("TextView \"   PACIENTES NÃO RESPONDIDOS EM ATÉ 3 HORAS ÚTEIS   \"", screen);
            Assert.Contains("TextView #lbTitle \"Ana\"", screen);
            carla.Back();
            screen = carla.Tap("llChatBlue");
            Assert.Contains("TextView \"   PACIENTES COM MENSAGENS PENDENTES   \"", screen);
            Assert.Contains("TextView #lbTitle \"Ana\"", screen);
            carla.Back();
            // The red entry, whose header warns that the rating is impacted, must not list Ana for
            // a message this fresh.
            screen = carla.Tap("llChatRed");
            Assert.Contains("AVALIAÇÃO IMPACTADA.", screen);
            Assert.DoesNotContain("\"Ana\"", screen);
        }

        [Fact]
        public void J55_The_agenda_shows_a_patients_booking_and_takes_new_availability()
        {
            var ana = Home(Ana, AnaPassword, "ana");
            // A day all of whose times are more than 24 hours away (the only ones the day's list
            // keeps), whatever the hour: not the first day the calendar marks.
            var day = FreeDay();
            // The day's first slot is read before booking so it can be found among Ana's sessions
            // afterwards.
            var slot = SlotsOn(day)[0];
            // BookFirstTime books on the chosen day, and the Sim answer confirms the booking.
            BookFirstTime(ana, day);
            ana.Dialog("Sim");
            // The seed's session in three days and the one just booked.
            var booked = SessionsOf(AnaId).Where(s => s.Inicio > DateTime.UtcNow).ToList();
            Assert.Equal(2, booked.Count);
            // The booked session must equal the slot read first.
            Assert.Contains(slot, booked);
            var carla = Home(Carla, CarlaPassword, "carla");

            // The history has one row per session, each starting with its local start time
            // followed by " até ".
            var screen = carla.Tap("rlVcs");
            Assert.StartsWith("== PsicoVideoChatHistoryActivity", screen);
            foreach (var s in booked)
                Assert.Contains(s.Inicio.ToLocalTime().ToString("dd/MM/yyyy HH:mm") + " até ", screen);
            // Exactly two rows end in " - Ana", one for each future session.
            Assert.Equal(2, Regex.Matches(screen, " - Ana\"").Count);

            carla.Pick("lvData", 0);
            var dia = DayWithoutSlots();
            // OpenDay brings the chosen day's month into view and taps its number, opening that
            // day's form.
            screen = OpenDay(carla, dia);
            Assert.Contains("TextView #txData \"" + dia.ToString("dd/MM/yyyy") + "\"", screen);
            // The pair of start row 10 and end row 9 is refused with the start-before-end message.
            carla.Pick("spHoraIni", 10);
            carla.Pick("spHoraFim", 9);
            screen = carla.Tap("btSaveClick");
            Assert.Contains("\"A hora inicial deve ser menor que a hora final\"", screen);
            carla.Dialog("OK");
            carla.Pick("spHoraFim", 11);
            screen = carla.Tap("btSaveClick");
            Assert.StartsWith("== PsicoVideoChamadaCalendarActivity", screen);

            // The calendar opens again on the current month: the day's month is shown again first.
            screen = OpenDay(carla, dia);
            Assert.StartsWith("== PsicoVideoChatListActivity · " + dia.ToString("dd/MM/yyyy"), screen);
            // The range produced one fifty-minute slot per hour, at 10:00 and at 11:00.
            Assert.Contains("TextView #lbTitle \"10:00 até 10:50\"", screen);
            Assert.Contains("TextView #lbTitle \"11:00 até 11:50\"", screen);
            // Row 1, the 11:00 slot, is removed after Sim, leaving one of Carla's sessions on that
            // local day.
            carla.Pick("lvData", 1);
            screen = carla.Dialog("Sim");
            Assert.DoesNotContain("11:00 até 11:50", screen);
            Assert.Single(Store.Sessoes, s => s.ProfissionalId == CarlaId && s.Inicio.ToLocalTime().Date == dia);
        }

        [Theory]
        [InlineData(1, 1)]
        [InlineData(2, 7)]
        public void J55_Repeated_availability_opens_the_same_hour_until_the_end_date(int recorrencia, int passo)
        {
            var carla = Home(Carla, CarlaPassword, "carla");
            carla.Tap("rlVcs");
            carla.Pick("lvData", 0);
            var dia = DayWithoutSlots();
            OpenDay(carla, dia);
            carla.Pick("spHoraIni", 20);
            carla.Pick("spHoraFim", 20);
            // Each recurrence row is paired with the spacing in days it must produce: row 1 with
            // 1, row 2 with 7.
            carla.Pick("spRecorrencia", recorrencia);
            // The end date is fourteen days after the chosen day and counts as included.
            var fim = dia.AddDays(14);
            carla.Type("txtDataFim", fim.ToString("dd/MM/yyyy"));
            var screen = carla.Tap("btSaveClick");

            Assert.StartsWith("== PsicoVideoChamadaCalendarActivity", screen);
            // Counts distinct local dates with a 20:00 session inside the range that fall on the
            // step.
            var criadas = Store.Sessoes
                .Select(s => s.Inicio.ToLocalTime())
                .Where(i => i.Hour == 20 && i.Date >= dia && i.Date <= fim && (i.Date - dia).Days % passo == 0)
                .Select(i => i.Date).Distinct().Count();
            // That gives 14 / passo + 1 days: 15 for the daily repeat, and 3 for the weekly one
            // (the day, then seven and fourteen days later).
            Assert.Equal(14 / passo + 1, criadas);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void J56_A_new_patient_is_accepted_or_denied(bool aceitar)
        {
            var carla = Home(Carla, CarlaPassword, "carla");
            carla.Tap("@projeto_menu");

            var screen = carla.Tap("\"Novos pacientes\"");
            Assert.Contains("TextView #tvPatient \"Diego\"", screen);
            screen = carla.Tap("btDetailsClick");
            Assert.Contains("TextView #tvSubtitle \"Empresa Exemplo S.A.\"", screen);
            carla.Back();
            // Both cases first look at the request's details and come Back before choosing.
            screen = carla.Tap(aceitar ? "btAcceptClick" : "btDenyClick");

            Assert.StartsWith("== MenuActivity", screen);
            // Accepting links Diego to Carla, while denying leaves him with no professional and
            // puts him on EduardoId's pending list.
            Assert.Equal(aceitar ? CarlaId : (int?)null, Store.Paciente(DiegoId).ProfissionalId);
            Assert.Equal(!aceitar, Store.Profissional(EduardoId).PacientesPendentes.Contains(DiegoId));
            carla.Back();
            screen = carla.Tap("rlPacientes");
            // Diego appears in Carla's patient list only if he was accepted.
            Assert.Equal(aceitar, screen.Contains("TextView #lbTitle \"Diego (103)\""));
            carla.Back();
            carla.Tap("@projeto_menu");
            screen = carla.Tap("\"Novos pacientes\"");
            // Either way, the request is gone from the new-patients screen.
            Assert.Contains("\"Nenhum paciente aguardando.\"", screen);
        }

        [Fact]
        public void J57_The_clinical_evaluation_of_the_last_session_is_sent_with_themes_and_specialty()
        {
            var carla = Home(Carla, CarlaPassword, "carla");
            carla.Tap("@projeto_menu");

            carla.Tap("\"Avaliação clínica do atendimento\"");
            // Saving with no risk grade selected is refused.
            var screen = carla.Tap("btSaveRate");
            Assert.Contains("\"Selecione um grau de risco.\"", screen);
            carla.Dialog("OK");
            // The third star is what the stored evaluation must carry as GrauRisco 3.
            carla.Tap("ivStar3");
            carla.Type("txtQueixaInicial", "Ansiedade no trabalho");
            carla.Type("txtParecer", "Evolução positiva");
            carla.Type("txtIntervencao", "Reestruturação cognitiva");
            carla.Tap("txtSelecionarTemas");
            // Rows 0 and 3 of the themes list must be stored as ListaTemas 1 and 4, and the
            // selector must count two.
            carla.Pick("lvTemas", 0);
            carla.Wait(0.4);
            carla.Pick("lvTemas", 3);
            screen = carla.Tap("btConfirmar");
            Assert.Contains("TextView #txtSelecionarTemas \"Selecionar temas - 2 selecionados\"", screen);
            carla.Check("ckbContinuarAtendimento");
            carla.Check("ckbNecessitaIntervenca");
            // Row 0 of the specialty list shows as Psiquiatria on the checked intervention box and
            // must be stored as EspecialidadeMedicaId 1.
            screen = carla.Pick("lvData", 0);
            Assert.Contains("\"Necessita intervenção médica?\\nEspecialidade: Psiquiatria\" [checked]", screen);
            screen = carla.Tap("btSaveRate");
            Assert.Contains("\"Sua avaliação foi enviada com sucesso.\"", screen);
            screen = carla.Dialog("OK");

            Assert.StartsWith("== MainActivity", screen);
            // The evaluation belongs to the only session of Ana that has already ended, and its
            // text form is searched; the themes pattern allows line breaks between items.
            var avaliacao = Store.Sessoes.Single(s => s.PacienteId == AnaId && s.Fim < DateTime.UtcNow).AvaliacaoClinica.ToString();
            Assert.Contains("\"GrauRisco\": 3", avaliacao);
            Assert.Contains("\"Intervencao\": \"Reestruturação cognitiva\"", avaliacao);
            Assert.Contains("\"EspecialidadeMedicaId\": 1", avaliacao);
            Assert.Matches("\"ListaTemas\": \\[\\s*1,\\s*4\\s*\\]", avaliacao);
        }

        [Fact]
        public void J58_Profile_patient_limit_and_reports_of_the_professional()
        {
            var carla = Home(Carla, CarlaPassword, "carla");
            carla.Tap("@projeto_menu");

            carla.Tap("\"Meu perfil\"");
            // Clearing the phone is refused with a required-field message.
            carla.Type("etPhone", "");
            var screen = carla.Tap("btSaveClick");
            Assert.Contains("\"O campo telefone é obrigátorio\"", screen);
            carla.Dialog("OK");
            carla.Type("etPhone", "11955551234");
            carla.Type("etNumber", "1200");
            screen = carla.Tap("btSaveClick");
            Assert.Contains("\"Alteração salva com sucesso!\"", screen);
            Assert.Equal("11955551234", Store.Profissional(CarlaId).Telefone);
            // The address number is stored as text under Numero in Endereco.
            Assert.Equal("1200", (string)Store.Profissional(CarlaId).Endereco["Numero"]);
            carla.Dialog("OK");
            carla.Back();

            carla.Tap("\"Quantidade de pacientes\"");
            // Picking row 5 of spNumbers saves at once, with no save button, and the limit must
            // become 30.
            screen = carla.Pick("spNumbers", 5);
            Assert.Contains("\"Seu número máximo de pacientes foi alterado com sucesso.\"", screen);
            Assert.Equal(30, Store.Profissional(CarlaId).QtdMaximoPacientes);
            carla.Dialog("OK");
            carla.Back();

            // The menu's reports follow: notes by patient, ratings by date, patient, grade and
            // comment, and statements with their total.
            screen = carla.Tap("\"Anotações\"");
            Assert.Contains("TextView #lbTitle \"Ana (101)\"", screen);
            carla.Back();
            screen = carla.Tap("\"Avaliações\"");
            Assert.Contains("TextView #lbTitle \"15/10/2026 - Ana - Nota 5\\nÓtima escuta, me sinto acolhida.\"", screen);
            carla.Back();
            screen = carla.Tap("\"Demonstrativos\"");
            Assert.Contains("TextView #tvValue \"R$ 2.120,50\"", screen);
            // Row 1 of the statements must open its PDF outside the app, as the [outside] VIEW
            // line shows.
            screen = carla.Pick("lvData", 1);
            Assert.Contains("[outside] VIEW " + Server.BaseUrl + "Arquivos/demonstrativo-2026-11.pdf", screen);
        }

        /// <summary>
        /// Sends text as Ana from the phone named "ana" through the messages tile, then switches
        /// that phone off.
        /// </summary>
        private void AnaWrites(string text)
        {
            var ana = Home(Ana, AnaPassword, "ana");
            ana.Tap("\"Mensagens\"");
            ana.Type("etMessage", text);
            ana.Tap("ibSend");
            SwitchOff(ana);
        }

        // A day from the day after tomorrow with no slots in Carla's agenda (a Saturday, not the one of
        // the seed's session in three days) whose number the calendar writes once (7 to 22); at most
        // in the next month, so OpenDay shows and taps it.
        private static DateTime DayWithoutSlots()
        {
            // Starts at today plus two and moves one day at a time: if today is Monday the 1st, it
            // starts on Wednesday the 3rd, passes Saturday the 6th (below 7) and stops on Saturday
            // the 13th.
            var dia = DateTime.Today.AddDays(2);
            // The loop always ends within a few weeks, because the second and third Saturdays of
            // any month fall between the 8th and the 21st.
            while (dia.DayOfWeek != DayOfWeek.Saturday || dia.Day < 7 || dia.Day > 22 || dia == DateTime.Today.AddDays(3))
                dia = dia.AddDays(1);
            return dia;
        }
    }
}
