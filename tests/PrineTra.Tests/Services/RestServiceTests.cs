/*
 * Runs the app's REST API singletons against the server fixture that the "Service layer"
 * collection shares, and checks how results come back: data unwrapped from the envelope, server
 * errors as failed results carrying the server's text, a saved upload sent again by its id, and
 * room tokens stored unchanged. The fixture and the API singletons keep their login state from one
 * test to the next, so each test logs in or off first. Tests that open an immediate call hang it
 * up in finally, so no call stays open for later tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PrineTra;
using PrineTra.APIs;
using Xunit;

namespace PrineTra.Tests.Services
{
    /// <summary>
    /// REST through the app's API classes: ApiResult envelopes are unwrapped to their Data, an
    /// envelope's Error becomes ApiException, a plain-text error body becomes an error.
    /// </summary>
    [Collection("Service layer")]
    public class RestServiceTests
    {
        /// <summary>
        /// xUnit creates one instance for the whole collection through ICollectionFixture and
        /// shares it with SoapServiceTests, so the server store also keeps data from earlier tests.
        /// </summary>
        private readonly AppBackend backend;

        public RestServiceTests(AppBackend backend)
        {
            this.backend = backend;
        }

        [Fact]
        public async Task Login_and_the_patient_record_are_unwrapped_from_the_envelope()
        {
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");
            // LogIn only asserts that the login succeeded; this checks that the account AccountAPI
            // kept is a patient's.
            Assert.True(AccountAPI.Instance.LoggedUser.IsPacient);

            var me = await PacienteAPI.Instance.LoadMyInfo();

            Assert.True(me.Success, me.Error?.Message);
            Assert.Equal(AccountAPI.Instance.LoggedUser.UserId, me.Data.Id);
            Assert.Equal("Ana", me.Data.Apelido);
            // The same instance, not just an equal one: LoadMyInfo also keeps the record it
            // returned as PacienteAPI.Instance.MyInfo.
            Assert.Same(me.Data, PacienteAPI.Instance.MyInfo);
        }

        [Fact]
        public async Task A_refused_login_is_an_ApiException_with_the_server_text()
        {
            // Nobody is logged in beforehand, so the last assertion shows that the refused login
            // set no user.
            await backend.LogOff();

            var login = await AccountAPI.Instance.Login("ana.paciente@example.com", "wrong password", "android", "test", Guid.NewGuid().ToString(), "wifi", "1", "test", "", "", "");

            Assert.False(login.Success);
            Assert.IsType<ApiException>(login.Error);
            Assert.StartsWith("ERRO:", login.Error.Message);
            Assert.Null(AccountAPI.Instance.LoggedUser);
        }

        [Fact]
        public async Task A_handler_read_without_envelope_gives_its_body_or_its_error_text()
        {
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");

            var clock = await GeralAPI.Instance.GetDataServidor();
            Assert.True(clock.Success, clock.Error?.Message);
            // ParseExact throws unless the body is an RFC 1123 date, and that throw fails the
            // test; the parsed value itself is not needed.
            DateTime.ParseExact(clock.Data.Data, "r", CultureInfo.InvariantCulture);

            // Ids of -1 name no content, so the server answers with its plain-text error instead
            // of a body.
            var missing = await GeralAPI.Instance.GetConteudo(-1, -1);
            Assert.False(missing.Success);
            Assert.StartsWith("ERRO:", missing.Error.Message);
        }

        [Fact]
        public async Task An_upload_sent_again_by_its_id_posts_the_saved_file()
        {
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");
            var chat = await ChatAPI.Instance.ChatLogin("ana.paciente@example.com", "Ana#2024", WhiteLabelConfiguration.ProfissaoId, WhiteLabelConfiguration.AppName, WhiteLabelConfiguration.EmpresaId);
            Assert.True(chat.Success, chat.Error?.Message);
            var uuid = Guid.NewGuid().ToString();
            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 4, 5 });
            // To no one: the upload is refused and stays saved to be sent again.
            var refused = await AttachmentAPI.Instance.SendAttachment(0, uuid, uuid, "application/pdf", file, new Dictionary<string, string>());
            Assert.False(refused.Success);

            // No file path this time: the file saved under the same uuid by the refused call is
            // what gets posted, now to recipient 1201.
            var sent = await AttachmentAPI.Instance.SendAttachment(1201, uuid, uuid, "application/pdf", new Dictionary<string, string>());

            Assert.True(sent.Success, sent.Error?.Message);
            // The server's store is read under a lock on itself, and the stored bytes must be the
            // five written to the temp file.
            lock (backend.Server.Store)
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, backend.Server.Store.Anexos.Single(a => a.Uuid == uuid).Dados.ToArray());
            File.Delete(file);
        }

        [Fact]
        public async Task The_patients_room_token_is_stored_as_sent()
        {
            var chamadaId = await backend.ImmediateCall();
            try
            {
                // The token holds +, /, & and =, which have meaning in URLs and form bodies;
                // reading it back checks that none was altered on the way.
                await AtendimentoImediatoAPI.Instance.PacienteAtualizarTokenMemoria(chamadaId, "006ab+cd/ef&gh==");

                var call = await AtendimentoImediatoAPI.Instance.LerMemoria(chamadaId);

                Assert.True(call.Success, call.Error?.Message);
                Assert.Equal("006ab+cd/ef&gh==", call.Data.TokenPaciente);
            }
            finally
            {
                // Hang up even when an assertion fails, so the call does not stay open on the
                // shared server.
                await AtendimentoImediatoAPI.Instance.PacienteDesligarChamada(chamadaId);
            }
        }

        [Fact]
        public async Task The_professionals_room_token_is_stored_as_sent()
        {
            var chamadaId = await backend.ImmediateCall();
            // LogIn logs Ana off first, so the token below is sent as Carla, the professional the
            // call went to.
            await backend.LogIn("carla.profissional@example.com", "Carla#2024");
            try
            {
                await AtendimentoImediatoAPI.Instance.ProfissionalAtualizarTokenMemoria(chamadaId, "006ab+cd/ef&gh==");

                var call = await AtendimentoImediatoAPI.Instance.LerMemoria(chamadaId);

                Assert.True(call.Success, call.Error?.Message);
                // The professional's field is checked, not the patient's, which this test never
                // set.
                Assert.Equal("006ab+cd/ef&gh==", call.Data.TokenProfissional);
            }
            finally
            {
                // Carla hangs up through the professional's operation, matching who is logged in.
                await AtendimentoImediatoAPI.Instance.ProfissionalDesligarChamada(chamadaId);
            }
        }
    }
}
