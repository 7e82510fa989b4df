/*
 * Drives the app's SOAP-backed API calls against the same shared server fixture as the REST tests
 * and checks what the operations return. A saved mood shows up in the month query, and results
 * starting with "ERRO:" or "erro:deslogar:" come back as failures with the server's text. A
 * numeric plan id is parsed and matched against the REST patient record, and a call duration is
 * written to the server's store. Each test logs in first, because the API singletons keep whoever
 * the previous test left logged in.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using PrineTra;
using Xunit;

namespace PrineTra.Tests.Services
{
    /// <summary>
    /// SOAP through the app's API classes: arguments go out named after the properties and come
    /// back as the operation's result; "ERRO:" and "erro:deslogar:" results are errors.
    /// </summary>
    [Collection("Service layer")]
    public class SoapServiceTests
    {
        /// <summary>
        /// Shared fixture: xUnit passes the collection's single instance to the constructor.
        /// </summary>
        private readonly AppBackend backend;

        public SoapServiceTests(AppBackend backend)
        {
            this.backend = backend;
        }

        [Fact]
        public async Task A_saved_mood_is_read_back_for_today()
        {
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");
            // The Guid makes the note unique in the store the tests share, and the accents check
            // that non-ASCII text survives the round trip.
            var note = "Dia difícil, ação " + Guid.NewGuid().ToString("N");

            var saved = await PacienteAPI.Instance.Feeling(Mood.Bad, note);
            Assert.True(saved.Success, saved.Error?.Message);

            var clock = await GeralAPI.Instance.GetDataServidor();
            Assert.True(clock.Success, clock.Error?.Message);
            // The server's clock is Brasília wall time already (written with "r"): its month is the mood's.
            var today = DateTime.ParseExact(clock.Data.Data, "r", CultureInfo.InvariantCulture);
            // Asks for the month the server's clock is in, which by the comment above is the month
            // the mood was saved under.
            var month = await PacienteAPI.Instance.LoadMoodProgress(today.Year, today.Month);
            Assert.True(month.Success, month.Error?.Message);
            // Exactly one entry carries this note, because no mood saved by another test can have
            // the same Guid.
            var entry = Assert.Single(month.Data, d => d.Obs == note);
            Assert.Equal(Mood.Bad, entry.Mood);
        }

        [Fact]
        public async Task A_result_starting_with_ERRO_is_an_error_with_the_server_text()
        {
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");

            // Mood.Unknown is refused by the server, so the result is an ERRO: text rather than
            // data.
            var refused = await PacienteAPI.Instance.Feeling(Mood.Unknown, "x");

            Assert.False(refused.Success);
            // A failed result carries no data, only the error.
            Assert.Null(refused.Data);
            Assert.StartsWith("ERRO:", refused.Error.Message);

            // A fresh address that no account uses.
            var unknownMail = await AccountAPI.Instance.ForgotPassword("nobody-" + Guid.NewGuid().ToString("N") + "@example.com");
            Assert.False(unknownMail.Success);
            Assert.StartsWith("ERRO:", unknownMail.Error.Message);
        }

        [Fact]
        public async Task An_unknown_session_comes_back_as_a_logout_error()
        {
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");
            // Replaces the session id with one the server never issued, while the app still holds
            // a logged user.
            AccountAPI.Instance.SessionId = Guid.NewGuid().ToString();

            var plan = await PacienteAPI.Instance.GetPlan();

            Assert.False(plan.Success);
            // Case is ignored in this prefix comparison.
            Assert.StartsWith("erro:deslogar:", plan.Error.Message, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public async Task A_number_result_is_parsed_and_agrees_with_the_rest_record()
        {
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");

            var plan = await PacienteAPI.Instance.GetPlan();
            var me = await PacienteAPI.Instance.LoadMyInfo();

            Assert.True(plan.Success, plan.Error?.Message);
            Assert.True(me.Success, me.Error?.Message);
            Assert.NotNull(me.Data.PlanoAtual);
            // The plan id parsed from the SOAP result must equal the id of the current plan in the
            // REST record.
            Assert.Equal(me.Data.PlanoAtual.Id, plan.Data);
        }

        [Fact]
        public async Task The_professionals_call_duration_is_stored_on_the_accepted_call()
        {
            var chamadaId = await backend.ImmediateCall();
            await backend.LogIn("carla.profissional@example.com", "Carla#2024");
            try
            {
                // Carla accepts the call first, so the duration is checked on a call in the
                // accepted state.
                var accepted = await AtendimentoImediatoAPI.Instance.ProfissionalAceitarChamada(chamadaId);
                Assert.True(accepted.Success, accepted.Error?.Message);

                var duration = await AtendimentoImediatoAPI.Instance.ProfissionalAtualizarDuracao(chamadaId, 90);

                Assert.True(duration.Success, duration.Error?.Message);
                // Read under a lock on the store: the call's record must hold the 90 sent above.
                lock (backend.Server.Store)
                    Assert.Equal(90, backend.Server.Store.Chamadas.Single(c => c.ChamadaId == chamadaId).DuracaoProfissional);
            }
            finally
            {
                // Hung up even on failure, so the accepted call does not linger on the shared
                // server.
                await AtendimentoImediatoAPI.Instance.ProfissionalDesligarChamada(chamadaId);
            }
        }
    }
}
