/*
 * Checks that the BackendUrl setting decides where SOAP, REST, chat-login and chat-socket traffic
 * goes. The first test logs in and expects each channel to succeed against the test server. The
 * second test points the setting at a closed loopback port and expects each channel to fail there.
 * It then puts the setting back and checks that requests reach the test server again.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Android.App;
using PrineTra;
using Xunit;

namespace PrineTra.Tests.Services
{
    /// <summary>
    /// The BackendUrl setting sends SOAP, REST (the app's API host and the fixed chat host) and the
    /// chat socket to the server it names, read on every request.
    /// </summary>
    [Collection("Service layer")]
    public class BackendUrlTests
    {
        private readonly AppBackend backend;

        /// <summary>
        /// xunit passes in the AppBackend shared by the "Service layer" collection, so the login
        /// state and the setting changes here affect the other tests in that collection.
        /// </summary>
        public BackendUrlTests(AppBackend backend)
        {
            this.backend = backend;
        }

        [Fact]
        public async Task Every_channel_reaches_the_server_the_setting_names()
        {
            // The API calls below assume a logged-in user, so the login comes first.
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");

            var soap = await PacienteAPI.Instance.GetPlan();
            // The error message is passed in so that a failure reports why that channel failed.
            Assert.True(soap.Success, soap.Error?.Message);
            var rest = await PacienteAPI.Instance.LoadMyInfo();
            Assert.True(rest.Success, rest.Error?.Message);
            var chat = await ChatAPI.Instance.ChatLogin("ana.paciente@example.com", "Ana#2024", WhiteLabelConfiguration.ProfissaoId, WhiteLabelConfiguration.AppName, WhiteLabelConfiguration.EmpresaId);
            Assert.True(chat.Success, chat.Error?.Message);

            // The socket is opened from the session that the chat login returned, so it only runs
            // after ChatLogin has succeeded.
            var client = new ChatClient(chat.Data);
            Assert.True(await client.Connect());
            await client.Disconnect();
        }

        [Fact]
        public async Task Pointing_the_setting_elsewhere_moves_every_request()
        {
            await backend.LogIn("ana.paciente@example.com", "Ana#2024");
            // Binding to port 0 gets a free port from the OS, and stopping the listener leaves
            // that port closed, so any connection to it is refused.
            var nobody = new TcpListener(IPAddress.Loopback, 0);
            nobody.Start();
            var closedPort = ((IPEndPoint)nobody.LocalEndpoint).Port;
            nobody.Stop();

            // The setting is read on each request, so changing it here redirects requests without
            // re-creating PacienteAPI or ChatAPI.
            PackageHost.MetaDataOverrides["BackendUrl"] = "http://127.0.0.1:" + closedPort + "/";
            try
            {
                Assert.False((await PacienteAPI.Instance.GetPlan()).Success);
                Assert.False((await PacienteAPI.Instance.LoadMyInfo()).Success);
                Assert.False((await ChatAPI.Instance.Beat()).Success);
                Assert.False(await new ChatClient(new ChatSession { Conversations = new ChatConversation[0], UserName = "x", Password = "y" }).Connect());
            }
            finally
            {
                // Restoring the setting in finally keeps a failed assertion from leaving later
                // tests in the collection pointed at the dead port.
                PackageHost.MetaDataOverrides["BackendUrl"] = backend.Server.BaseUrl;
            }

            Assert.True((await PacienteAPI.Instance.GetPlan()).Success);
        }
    }
}
