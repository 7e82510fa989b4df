/*
 * Checks end-to-end encryption of chat messages between a patient and a professional. OpenChat
 * logs a user into the app and the chat service, then initialises the ChatSecurity singleton with
 * that user's password. Each call re-initialises the singleton, so the order of OpenChat calls
 * decides whose keys are active. One test seals a message as the patient, then switches to the
 * professional and decrypts it. The other test checks that a wrong password makes Init throw.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PrineTra;
using Xunit;

namespace PrineTra.Tests.Services
{
    /// <summary>
    /// A message one user encrypts for a conversation is read by the other, through the keys kept on
    /// the chat server.
    /// </summary>
    [Collection("Service layer")]
    public class ChatSecurityTests
    {
        private readonly AppBackend backend;

        public ChatSecurityTests(AppBackend backend)
        {
            this.backend = backend;
        }

        /// <summary>
        /// The app login, chat login and ChatSecurity.Init must run in this order, because Init
        /// uses the UserInfo that the chat login returns.
        /// </summary>
        private async Task<ChatSession> OpenChat(string email, string password)
        {
            await backend.LogIn(email, password);
            var chat = await ChatAPI.Instance.ChatLogin(email, password, WhiteLabelConfiguration.ProfissaoId, WhiteLabelConfiguration.AppName, WhiteLabelConfiguration.EmpresaId);
            Assert.True(chat.Success, chat.Error?.Message);
            await ChatSecurity.Instance.Init(chat.Data.UserInfo, password);
            return chat.Data;
        }

        [Fact]
        public async Task What_the_patient_encrypts_the_professional_decrypts()
        {
            // These are the IdChatUser values that the tests expect the fixture's conversations to
            // carry.
            const int ana = 1101, carla = 1201;
            // The professional opens the chat once, so she has a key the patient can seal for.
            await OpenChat("carla.profissional@example.com", "Carla#2024");

            var patient = await OpenChat("ana.paciente@example.com", "Ana#2024");
            var sent = new ChatMessageContent
            {
                Message = "Olá, doutora! Hoje estou melhor — obrigada pela atenção. " + Guid.NewGuid(),
                Reply = new ChatMessageReply { IdMessage = 7, From = "Dra. Carla", IdUserFrom = carla, Message = "Como foi a semana?" },
            };
            var toCarla = patient.Conversations.Single(c => c.User.IdChatUser == carla);
            var cipher = await ChatSecurity.Instance.EncryptMessage(JsonConvert.SerializeObject(sent), toCarla);
            // The ciphertext must not leak the plaintext and must be a text form with no spaces.
            Assert.DoesNotContain("Olá", cipher);
            Assert.DoesNotContain(" ", cipher);
            // Passing true decrypts as the sender, so the patient can read back her own message,
            // and the sender is reported as Ana.
            var own = await ChatSecurity.Instance.DecryptMessage(cipher, toCarla, true);
            Assert.Equal(sent.Message, own.Content.Message);
            Assert.Equal(ana, own.IdUserFrom);

            // Opening the chat again as Carla re-initialises the singleton with her keys, so the
            // next decrypt runs as the recipient.
            var professional = await OpenChat("carla.profissional@example.com", "Carla#2024");
            var fromAna = professional.Conversations.Single(c => c.User.IdChatUser == ana);
            var read = await ChatSecurity.Instance.DecryptMessage(cipher, fromAna, false);

            Assert.Equal(sent.Message, read.Content.Message);
            // The nested Reply also survives the JSON serialisation and the encryption round trip.
            Assert.Equal("Como foi a semana?", read.Content.Reply.Message);
            Assert.Equal(ana, read.IdUserFrom);
            Assert.Equal(carla, read.IdUserTo);
        }

        [Fact]
        public async Task A_wrong_password_does_not_open_the_key()
        {
            await OpenChat("ana.paciente@example.com", "Ana#2024");

            // CurrentSession still holds Ana's session from OpenChat. Only the password differs,
            // so the exception comes from the key failing to open.
            await Assert.ThrowsAnyAsync<Exception>(() => ChatSecurity.Instance.Init(ChatAPI.Instance.CurrentSession.UserInfo, "not her password"));
        }
    }
}
