using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Server;
using Xunit;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// Steps and looks shared by the tests of video sessions and calls: opening a day of the
    /// professional's agenda, what the backend stored and what the video SDK stand-in inside a phone
    /// was handed.
    /// </summary>
    public abstract class SessionsAndCallsTest : DeviceTest
    {
        protected SessionsAndCallsTest(params string[] seeds) : base(seeds)
        {
        }

        protected SessionsAndCallsTest(Action<JObject> changeSeed) : base(changeSeed)
        {
        }

        /// <summary>The seed with one more session of Carla's booked by Ana, that many minutes from now.</summary>
        protected static Action<JObject> AnaSessionIn(int minutes)
        {
            return seed => ((JArray)seed["Sessoes"]).Add(new JObject { ["ProfissionalId"] = CarlaId, ["PacienteId"] = AnaId, ["EmMinutos"] = minutes });
        }

        /// <summary>Bruno has no emergency contact yet: the home sends him to register one first.</summary>
        protected PhoneProcess BrunoHome()
        {
            var phone = Home(Bruno, BrunoPassword);
            phone.Type("txtNomeContato", "Rita Lima");
            phone.Type("txtTelefoneContato", "21955554444");
            phone.Tap("btnProsseguir");
            Assert.StartsWith("== MainActivity", phone.Dialog("OK"));
            return phone;
        }

        /// <summary>
        /// The first day, two days ahead or more (far enough to be booked or cancelled), on which all
        /// of Carla's slots are free and whose number is not also shown, before it, by a day of the
        /// month before in the calendar's first row. Days are Brasília's, the phone's, even before a
        /// phone starts (the machine's zone may be another until then).
        /// </summary>
        protected DateTime FreeDay()
        {
            for (var day = Relogio.HojeBrasilia.AddDays(2); ; day = day.AddDays(1))
            {
                var first = new DateTime(day.Year, day.Month, 1);
                var shownBefore = day.Day > first.AddDays(-1).Day - (int)first.DayOfWeek;
                var slots = SlotsOn(day);
                if (!shownBefore && slots.Length > 1 && slots.All(s => s.PacienteId == null))
                    return day;
            }
        }

        /// <summary>Carla's slots starting on that day (Brasília's, the phone's), in order.</summary>
        private protected Sessao[] SlotsOn(DateTime day)
        {
            lock (Store)
                return Store.Sessoes.Where(s => s.ProfissionalId == CarlaId && Relogio.Brasilia(s.Inicio).Date == day.Date).OrderBy(s => s.Inicio).ToArray();
        }

        /// <summary>From the agenda calendar, the list of the free times of that day (a tap on its number).</summary>
        protected string OpenDay(PhoneProcess phone, DateTime day)
        {
            if (day.Month != DateTime.Today.Month)
                phone.Tap("btNextMonth");
            return phone.Tap("\"" + day.Day + "\"");
        }

        /// <summary>From home, the first free time of that day in the agenda, chosen and confirmed.</summary>
        protected void BookFirstTime(PhoneProcess phone, DateTime day)
        {
            phone.Tap("\"Videochamada\"");
            OpenDay(phone, day);
            phone.Pick("lvData", 0);
            phone.Tap("btSave");
        }

        protected int Credits(int patientId)
        {
            lock (Store)
                return Store.CreditosDisponiveis(Store.Paciente(patientId));
        }

        private protected Sessao[] SessionsOf(int patientId)
        {
            lock (Store)
                return Store.Sessoes.Where(s => s.PacienteId == patientId).OrderBy(s => s.Inicio).ToArray();
        }

        /// <summary>How the app writes a session: "dd/MM/yyyy HH:mm até HH:mm" in the phone's time.</summary>
        private protected static string Written(Sessao s)
        {
            return $"{s.Inicio.ToLocalTime():dd/MM/yyyy HH:mm} até {s.Fim.ToLocalTime():HH:mm}";
        }

        /// <summary>A value the app handed to the video SDK stand-in in that phone ("LastEngine.VideoEnabled").</summary>
        protected static object Sdk(PhoneProcess phone, string path)
        {
            return phone.Read("VideoSdk:VideoSdk.Sdk." + path);
        }

        /// <summary>The engines the app made in that phone, oldest first.</summary>
        protected static object Engine(PhoneProcess phone, int index)
        {
            return ((Array)Sdk(phone, "Engines")).GetValue(index);
        }

        /// <summary>A property path on an object of the phone's process ("View.Parent.Id").</summary>
        protected static object Get(object o, string path)
        {
            foreach (var name in path.Split('.'))
                o = o.GetType().GetProperty(name).GetValue(o);
            return o;
        }

        /// <summary>
        /// The network the video SDK measures in that phone (VideoSdk.Network.Quality). It lives in
        /// the phone's process, so it is set through a type of that process's video SDK.
        /// </summary>
        protected static void SetNetworkQuality(PhoneProcess phone, int quality)
        {
            var sdk = phone.Read("VideoSdk:VideoSdk.Sdk.Engines").GetType().GetElementType().Assembly;
            sdk.GetType("VideoSdk.Network", true).GetProperty("Quality").SetValue(null, quality);
        }

        protected static string Text(string screen, string id)
        {
            var m = Regex.Match(screen, "#" + id + " \"((?:[^\"\\\\]|\\\\.)*)\"");
            Assert.True(m.Success, "no #" + id + " in\n" + screen);
            return m.Groups[1].Value.Replace("\\n", "\n").Replace("\\\"", "\"");
        }
    }

    public class SessionTests : SessionsAndCallsTest
    {
        [Fact]
        public void Booking_a_session_uses_a_credit_and_shows_in_both_agendas()
        {
            var day = FreeDay();
            var slot = SlotsOn(day)[0];
            var credits = Credits(AnaId);
            var ana = Home(Ana, AnaPassword);

            Assert.StartsWith("== PatientsVideoChatCalendarActivity", ana.Tap("\"Videochamada\""));
            var times = OpenDay(ana, day);
            Assert.StartsWith($"== PatientsVideoChatDayListActivity · Disponíveis: {day:dd/MM/yyyy}", times);
            Assert.Contains($"\"* {slot.Inicio.ToLocalTime():HH:mm} até {slot.Fim.ToLocalTime():HH:mm}\"", times);
            ana.Pick("lvData", 0);
            Assert.Contains($"\"Confirma a sessão de {Written(slot)}?\"", ana.Tap("btSave"));
            Assert.Contains("\"Sua videochamada foi agendada com sucesso.\" \"Gostaria de marcar duas sessões seguidas", ana.Dialog("Sim"));
            Assert.Contains("Você deseja agendar todas suas videochamadas no mesmo dia da semana e horário?", ana.Dialog("Não"));
            Assert.Contains("\"Obrigada!\" \"Sua sessão foi agendada com sucesso! Apenas uma sessão foi agendada.\"", ana.Dialog("Não"));
            Assert.StartsWith("== VideoChamadaTestarVideoActivity · Testar Câmera", ana.Dialog("OK"));
            Assert.Equal(true, Sdk(ana, "LastEngine.Previewing"));

            Assert.Equal(AnaId, slot.PacienteId);
            Assert.Equal(credits - 1, Credits(AnaId));
            Assert.Contains($"\n{credits - 1} disponíveis\n", Text(ana.Tap("btSairClick"), "txtDireita"));
            var carla = Home(Carla, CarlaPassword, "carla");
            Assert.Contains($"\"{Written(slot)} - Ana\"", carla.Tap("rlVcs"));
        }

        [Theory]
        [InlineData("Sim", "Não")]
        [InlineData("Não", "Sim")]
        public void A_second_session_in_a_row_and_the_weekly_repeat_are_booked_only_when_chosen(string dupla, string semanal)
        {
            var day = FreeDay();
            var slots = SlotsOn(day);
            var booked = SessionsOf(AnaId).Length;
            var credits = Credits(AnaId);
            var ana = Home(Ana, AnaPassword);
            BookFirstTime(ana, day);
            ana.Dialog("Sim");

            ana.Dialog(dupla);
            var thanks = ana.Dialog(semanal);

            var now = SessionsOf(AnaId);
            Assert.Equal(credits - (now.Length - booked), Credits(AnaId));
            Assert.Equal(AnaId, slots[0].PacienteId);
            Assert.Equal(dupla == "Sim" ? AnaId : (int?)null, slots[1].PacienteId);
            // The weekly repeat books the same time in the following weeks while credits last.
            var repeated = now.Count(s => s.RecorrenciaId == slots[0].RecorrenciaId && s.Inicio > slots[0].Inicio);
            if (semanal == "Sim")
            {
                Assert.True(repeated > 0);
                Assert.Contains($"\"Agendamos {repeated} sessões recorrentes até o fim do seu plano.\"", thanks);
            }
            else
            {
                Assert.Equal(0, repeated);
                Assert.Contains("\"Sua sessão foi agendada com sucesso! Apenas uma sessão foi agendada.\"", thanks);
            }
        }

        [Fact]
        public void Without_credits_the_patient_buys_an_extra_session_by_card_and_books_it()
        {
            var day = FreeDay();
            var slot = SlotsOn(day)[0];
            var bruno = BrunoHome();
            BookFirstTime(bruno, day);

            var packs = bruno.Dialog("Sim");
            Assert.StartsWith("== PatientsVideoChatPlanSelectorActivity · Selecione as Sessões", packs);
            Assert.Contains("#lbTitle \"1 sessão avulsa\"", packs);
            Assert.Contains("#lbTitle \"Pacote 4 sessões\"", packs);
            var pack = bruno.Pick("lvData", 0);
            Assert.Contains("#txtTitulo \"1 sessão avulsa\"", pack);
            Assert.Contains("#txtQtdCreditos \"1 Sessões\"", pack);
            Assert.Contains("#tvPlanoValor \"Plano: 1 sessão avulsa\"", bruno.Tap("btCartao"));
            bruno.Type("etNumeroCartao", "4111111111111111");
            bruno.Type("etTitular", "Bruno Lima");
            bruno.Type("etValidade", "13/30");
            bruno.Type("etCVV", "123");
            Assert.Contains("\"Mês deve ser menor que 12\"", bruno.Tap("btSave"));
            bruno.Dialog("OK");
            bruno.Type("etValidade", "12/30");
            // The billing stand-in declines until the test lets it approve.
            Assert.Contains("\"Pagamento não aprovado pela operadora. Verifique os dados ou tente outra forma de pagamento.\"", bruno.Tap("btSave"));
            bruno.Dialog("OK");
            Assert.Equal(0, Credits(BrunoId));
            Server.ApprovePayments = true;
            Assert.Contains("\"Obrigada\" \"Pagamento com cartão enviado com sucesso.\"", bruno.Tap("btSave"));
            Assert.Equal(1, Credits(BrunoId));

            Assert.StartsWith("== PatientsVideoChatPlanDetailActivity", bruno.Dialog("OK"));
            bruno.Back();
            Assert.StartsWith("== PatientsVideoChatDetailActivity", bruno.Back());
            bruno.Tap("btSave");
            Assert.Contains("A consistência é muito importante para sua evolução.", bruno.Dialog("Sim"));
            Assert.Contains("\"Sua sessão foi agendada com sucesso! Apenas uma sessão foi agendada.\"", bruno.Dialog("Não"));
            Assert.Equal(BrunoId, slot.PacienteId);
            Assert.Equal(0, Credits(BrunoId));
        }

        [Fact]
        public void Extra_sessions_paid_by_bank_slip_bring_the_patient_back_to_the_agenda()
        {
            var day = FreeDay();
            var bruno = BrunoHome();
            BookFirstTime(bruno, day);
            bruno.Dialog("Sim");
            bruno.Pick("lvData", 1);

            var slip = bruno.Tap("btBoleto");
            Assert.Contains("#tvPlanoValor \"Plano: Pacote 4 sessões\"", slip);
            Assert.Contains("#etEndereco \"Rua do Catete\"", slip);
            bruno.Type("etNumero", "");
            Assert.Contains("\"O Campo Numero deve ser preenchido\"", bruno.Tap("btSave"));
            bruno.Dialog("OK");
            bruno.Type("etNumero", "120");
            Server.ApprovePayments = true;
            Assert.Contains("\"Obrigada\" \"Boleto gerado com sucesso. Você receberá um email com as instruções para pagamento.\"", bruno.Tap("btSave"));

            Assert.StartsWith("== PatientsVideoChatCalendarActivity", bruno.Dialog("OK"));
            Assert.Equal(4, Credits(BrunoId));
            lock (Store)
            {
                var charge = Store.Paciente(BrunoId).Cobrancas.Last();
                Assert.Equal(2, (int)charge["FormaPagamentoId"]);
                Assert.Equal(440.00m, (decimal)charge["Valor"]);
            }
        }

        [Fact]
        public void Cancelling_a_session_frees_its_slot_and_gives_the_credit_back()
        {
            var session = SessionsOf(AnaId).Single(s => s.Inicio > DateTime.UtcNow);
            var credits = Credits(AnaId);
            var ana = Home(Ana, AnaPassword);
            ana.Tap("\"Videochamada\"");

            var mine = ana.Tap("btNextStep");
            Assert.StartsWith("== PatientsVideoChatMyScheduleListActivity · Sessões Agendadas", mine);
            Assert.Contains($"#lbTitle \"{Written(session)}\"", mine);
            Assert.Contains("#btSave \"EXCLUIR\"", ana.Pick("lvData", 0));
            Assert.Contains($"\"Excluir sessão agendada?\" \"Deseja realmente excluir a sessão de {Written(session)}?\"", ana.Tap("btSave"));
            Assert.Contains("\"Obrigada!\" \"Sua sessão foi excluída com sucesso!\"", ana.Dialog("Sim"));
            Assert.StartsWith("== MainActivity", ana.Dialog("OK"));

            Assert.Null(session.PacienteId);
            Assert.Equal(credits + 1, Credits(AnaId));
            ana.Tap("\"Videochamada\"");
            Assert.Contains("\"Você não possui sessões agendadas!\"", ana.Tap("btNextStep"));
        }
    }

    /// <summary>Ana's next session is today, in ten hours.</summary>
    public class SessionSoonTests : SessionsAndCallsTest
    {
        public SessionSoonTests() : base(AnaSessionIn(600))
        {
        }

        private Sessao Soon()
        {
            lock (Store)
                return Store.Sessoes.Where(s => s.PacienteId == AnaId && s.Inicio > DateTime.UtcNow).OrderBy(s => s.Inicio).First();
        }

        [Fact]
        public void A_session_less_than_a_day_ahead_cannot_be_cancelled()
        {
            var session = Soon();
            var ana = Home(Ana, AnaPassword);
            ana.Tap("\"Videochamada\"");
            ana.Tap("btNextStep");
            Assert.Contains($"#lbTitle \"{Written(session)}\"", ana.Screen());
            Assert.StartsWith($"== PatientsVideoChatDetailActivity · Detalhes do dia {session.Inicio.ToLocalTime():dd/MM/yyyy}", ana.Pick("lvData", 0));

            var refused = ana.Tap("btSave");

            Assert.Contains("\"Só é possível desmarcar uma sessão de videochamada com um dia de antecedência.", refused);
            Assert.Equal(AnaId, session.PacienteId);
        }
    }

    /// <summary>Bruno's extra sessions are sold on an outside billing page.</summary>
    public class ExternalBillingTests : SessionsAndCallsTest
    {
        public ExternalBillingTests() : base(seed =>
        {
            SeedPatient(seed, Bruno)["PossibilitaCobrancaExterna"] = true;
            SeedPatient(seed, Bruno)["UrlCobrancaExterna"] = "{BaseUrl}Cobranca/Sessoes.aspx";
        })
        {
        }

        [Fact]
        public void Without_credits_the_patient_is_sent_to_the_outside_billing_page()
        {
            var day = FreeDay();
            var bruno = BrunoHome();
            BookFirstTime(bruno, day);

            var page = bruno.Dialog("Sim");

            Assert.StartsWith("== WebViewGenerico · Comprar Sessões", page);
            Assert.Contains($"WebView url={Server.BaseUrl}Cobranca/Sessoes.aspx", page);
            var done = bruno.Open(Server.BaseUrl + "Cobranca/Fim.aspx");
            Assert.Contains("[toast] \"Parabéns! Sessões compradas com sucesso! Aguarde a compensação para ativar suas sessões.\"", done);
        }
    }
}
