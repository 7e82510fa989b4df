/*
 * Drives the patient's home through the device helpers of DeviceTest and checks both the screen
 * text each action returns and the patient and professional records in Store. When a test edits
 * Store before calling Home, it does so because the app reads those records as the screen loads;
 * edits made later are checked only as results. Session times are built from Brasília time, a
 * fixed three hours behind UTC, and then turned into the phone's local time, because the home
 * shows them in the phone's zone.
 */
using System;
using System.Linq;
using Xunit;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// The patient's home (J14), the emergency contact it asks for (J15), her professional (J16, J17,
    /// J18) and the checks before messages and video sessions (J21).
    /// </summary>
    public class PatientHomeTests : DeviceTest
    {
        [Fact]
        public void Home_shows_the_professional_the_next_session_in_phone_time_the_credits_and_the_tiles()
        {
            var ana = Home(Ana, AnaPassword);

            var screen = ana.Screen();

            Assert.StartsWith("== MainActivity", screen);
            Assert.Contains("TextView #tvName \"Dra. Carla\"", screen);
            // Seeded at 10:00 Brasília time three days from now, shown in the phone's own time.
            var sessao = BrasiliaToPhone(3, 10);
            // The expected validity is fifty days from the machine's local date, compared as
            // day/month/year only.
            var validade = DateTime.Now.AddDays(50);
            Assert.Contains($"TextView #txtEsquerda \"Próxima sessão\"", screen);
            // The session, the credit count of 3 and the validity must sit in one TextView,
            // separated by the literal backslash-n pair the screen dump carries.
            Assert.Contains($"TextView #txtDireita \"{sessao:dd/MM - HH:mm}\\n3 disponíveis\\nválido até {validade:dd/MM/yyyy}\"", screen);
            foreach (var tile in new[] { "Blog", "Compartilhe", "Videochamada", "Guia Terapêutico", "Exercícios", "Bem estar", "Mensagens" })
                Assert.Contains("TextView #txtView \"" + tile + "\"", screen);
        }

        [Fact]
        public void Emergency_contact_is_required_first_and_stored_then_a_video_only_plan_without_credits_shows_its_home()
        {
            var bruno = Home(Bruno, BrunoPassword);
            // Until a contact is stored, Bruno's home opens on the emergency-contact form instead
            // of MainActivity.
            Assert.StartsWith("== PacienteContatoEmergenciaActivity", bruno.Screen());

            // The fields are checked in order: with nothing typed, only the name is reported, and
            // the phone message appears once a name is there.
            Assert.Contains("[dialog] \"Atenção\" \"Informe o nome do contato.\"", bruno.Tap("btnProsseguir"));
            bruno.Dialog("OK");
            bruno.Type("txtNomeContato", "Joana Lima");
            Assert.Contains("[dialog] \"Atenção\" \"Informe o telefone do contato.\"", bruno.Tap("btnProsseguir"));
            bruno.Dialog("OK");
            // The phone field takes at most 11 digits.
            Assert.Contains("EditText #txtTelefoneContato \"21999998888\"", bruno.Type("txtTelefoneContato", "2199999888877"));
            // Picking row 2 of spTipo must end up stored as TipoContato 30.
            bruno.Pick("spTipo", 2);
            bruno.Type("txtObs", "Vizinha");
            Assert.Contains("[dialog] \"Parabéns\" \"Seu cadastro de contato emergencial foi realizado com sucesso.\"", bruno.Tap("btnProsseguir"));
            var home = bruno.Dialog("OK");

            var contato = Store.Paciente(BrunoId).ContatoEmergencia;
            Assert.Equal("Joana Lima", contato.Nome);
            Assert.Equal("21999998888", contato.Telefone);
            Assert.Equal(30, contato.TipoContato);
            Assert.Equal("Vizinha", contato.Obs);

            Assert.StartsWith("== MainActivity", home);
            // Without credits, the right-hand text reads "agende agora" instead of a session, and
            // the messages tile is absent.
            Assert.Contains("TextView #txtDireita \"agende agora\"", home);
            Assert.Contains("TextView #txtView \"Videochamada\"", home);
            Assert.DoesNotContain("\"Mensagens\"", home);
        }

        [Fact]
        public void My_professional_shows_her_profile_and_welcome_video()
        {
            var ana = Home(Ana, AnaPassword);

            var about = ana.Tap("vwDoctor");

            Assert.StartsWith("== AboutDoctorActivity · Meu Profissional", about);
            Assert.Contains("TextView #tvDoctor \"Carla Mendes\"", about);
            Assert.Contains("TextView #tvDoctorCRM \"06/123456\"", about);
            Assert.Contains("TextView #tvDoctorGrade \"4,8\"", about);
            Assert.Contains("TextView #tvAboutDoctor \"Psicóloga clínica, terapia cognitivo-comportamental, ansiedade e depressão.\"", about);

            var video = ana.Tap("imgVideo");

            Assert.StartsWith("== VideoBoasVindas · Seja bem vindo(a)", video);
            // The frame URL is built on Server.BaseUrl, so it follows whatever address the test
            // server uses.
            Assert.Contains("frame=" + Server.BaseUrl + "Videos/boas-vindas-carla.mp4", video);
            Assert.DoesNotContain("[crash]", video);
            Assert.StartsWith("== AboutDoctorActivity", ana.Back());
        }

        [Fact]
        public void Back_home_the_doctor_card_opens_her_profile_once()
        {
            var ana = Home(Ana, AnaPassword);
            ana.Tap("vwDoctor");
            ana.Back();

            ana.Tap("vwDoctor");

            // After the profile has been opened and closed once, a second open must leave a single
            // profile above home, so one Back reaches MainActivity.
            Assert.StartsWith("== MainActivity", ana.Back());
        }

        [Fact]
        public void A_professional_without_a_summary_still_shows_her_photo_and_welcome_video()
        {
            // The summary is cleared before Home so that the profile loads with a null Resumo,
            // which shows as an empty TextView.
            Store.Profissional(CarlaId).Resumo = null;
            var ana = Home(Ana, AnaPassword);

            var about = ana.Tap("vwDoctor");

            Assert.Contains("TextView #tvAboutDoctor \"\"", about);
            Assert.StartsWith("== VideoBoasVindas", ana.Tap("imgVideo"));
        }

        [Fact]
        public void Disconnecting_from_the_professional_is_not_offered_outside_the_partner_programme()
        {
            var ana = Home(Ana, AnaPassword);

            Assert.Contains("TextView #tvName \"Dra. Carla\"", ana.Screen());
            // Tap throws InvalidOperationException for a view that is present but hidden, and the
            // message names its id.
            var error = Assert.Throws<InvalidOperationException>(() => ana.Tap("imgUmMatch"));

            Assert.Equal("#imgUmMatch is not visible", error.Message);
            Assert.Equal(CarlaId, Store.Paciente(AnaId).ProfissionalId);
        }

        [Fact]
        public void Changing_professional_asks_for_a_comment_then_leaves_the_patient_waiting_for_a_new_one()
        {
            var ana = Home(Ana, AnaPassword);
            ana.Tap("@projeto_menu");
            var form = ana.Pick("lvData", 7);
            Assert.StartsWith("== ChangeDoctorActivity · Alterar Profissional", form);
            Assert.Contains("TextView #tvName \"Dra. Carla\"", form);

            // Saving with no comment stops at a dialog before anything is sent.
            Assert.Contains("[dialog] \"Informe um comentário\"", ana.Tap("btSave"));
            ana.Dialog("OK");
            ana.Pick("spReason", 2);
            ana.Pick("spGenero", 1);
            ana.Type("etMessage", "Prefiro alguém com horários à noite.");
            Assert.Contains("[dialog] \"Parabéns\" \"Sua solicitação foi efetuada com sucesso.", ana.Tap("btSave"));
            var home = ana.Dialog("OK");

            Assert.StartsWith("== MainActivity", home);
            Assert.DoesNotContain("Dra. Carla", home);
            var ana101 = Store.Paciente(AnaId);
            Assert.Null(ana101.ProfissionalId);
            // The request is the patient's last Logs entry: TrocaProfissional holds the former
            // professional's id, Motivo the typed message, and Gostaria is expected as "11" after
            // the two picks above.
            var pedido = ana101.Logs.Last();
            Assert.Equal(CarlaId, (int)pedido["TrocaProfissional"]);
            Assert.Equal("Prefiro alguém com horários à noite.", (string)pedido["Motivo"]);
            Assert.Equal("11", (string)pedido["Gostaria"]);
            // The patient lands in EduardoId's pending list.
            Assert.Contains(AnaId, Store.Profissional(EduardoId).PacientesPendentes);
        }

        /// <summary>
        /// The expected screen holds a {BaseUrl} placeholder because attribute arguments must be
        /// compile-time constants; it is replaced with Server.BaseUrl before comparing.
        /// </summary>
        [Theory]
        [InlineData(Fabio, FabioPassword, "Videochamada", "== PacienteRequisicaoMedicaActivity")]
        [InlineData(Livia, LiviaPassword, "Mensagens", "== WebViewGenerico · Comprar Sessões\nWebView url={BaseUrl}Cobranca/Sessoes.aspx")]
        public void A_tile_opens_the_step_that_stands_before_messages_or_video(string email, string password, string tile, string step)
        {
            var phone = Home(email, password);

            var screen = phone.Tap("\"" + tile + "\"");

            Assert.StartsWith(step.Replace("{BaseUrl}", Server.BaseUrl), screen);
        }

        [Fact]
        public void A_paused_account_that_never_had_a_professional_is_told_so_at_messages()
        {
            // Both the current and the former professional are cleared before Home, so the account
            // has never had one when the app loads it.
            var fernanda = StoredPatient(Fernanda);
            fernanda.ProfissionalId = null;
            fernanda.UltimoProfissionalId = null;
            var phone = Home(Fernanda, FernandaPassword);
            phone.Tap("\"Mensagens\"");

            // One dialog is dismissed first, and the screen that follows must carry the
            // no-professional notice.
            var screen = phone.Dialog("OK");

            Assert.Contains("[dialog] \"Atenção\" \"Paciente sem Profissional\"", screen);
        }

        [Fact]
        public void A_questionnaire_page_that_goes_on_to_the_video_sessions_opens_them_once()
        {
            var phone = Home(Marina, MarinaPassword);
            // The site has recorded the questionnaire; its page then goes on to the video sessions.
            StoredPatient(Marina).ConfiguracaoDass = 2;
            Assert.StartsWith("== PatientsVideoChatCalendarActivity", phone.Open(Server.BaseUrl + "AvaliacaoReport/video"));

            var home = phone.Back();

            // A single Back returns home, which shows the calendar was opened only once.
            Assert.StartsWith("== MainActivity", home);
            Assert.Contains("TextView #txtView \"Videochamada\"", home);
        }

        /// <summary>The phone's local time of a time of day in Brasília, days from today there.</summary>
        private static DateTime BrasiliaToPhone(int days, int hour)
        {
            // Brasília is taken as UTC minus three hours with no daylight saving, and this is
            // today's date there.
            var hojeBrasilia = DateTime.UtcNow.AddHours(-3).Date;
            // Adds the days and hour plus three as UTC: at 02:00 UTC on the 5th, Brasília's date
            // is the 4th, so days 3 and hour 10 give 13:00 UTC on the 7th.
            var utc = DateTime.SpecifyKind(hojeBrasilia.AddDays(days).AddHours(hour + 3), DateTimeKind.Utc);
            // On a phone at UTC+1, that becomes 14:00 local time on the 7th.
            return TimeZoneInfo.ConvertTimeFromUtc(utc, TimeZoneInfo.Local);
        }
    }
}
