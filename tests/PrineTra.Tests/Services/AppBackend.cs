using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using PrineTra;
using Server;
using Xunit;

namespace PrineTra.Tests.Services
{
    /// <summary>
    /// The server stand-in on a free loopback port and the app's Application started the way the
    /// phone starts it, on a UI thread (OrienteMeApp.OnCreate: settings, file manager, REST and chat
    /// managers), with the BackendUrl setting pointing at the server.
    /// </summary>
    public sealed class AppBackend : IDisposable
    {
        public BackendServer Server { get; }
        public Application App { get; private set; }
        private readonly string dataDir;
        private readonly Android.OS.Looper uiThread;

        public AppBackend()
        {
            Server = BackendServer.Start();
            dataDir = Path.Combine(Path.GetTempPath(), "prinetra-services-" + Guid.NewGuid().ToString("N"));
            PackageHost.AppAssembly = typeof(AccountAPI).Assembly;
            PackageHost.DataDirectory = dataDir;
            PackageHost.MetaDataOverrides["BackendUrl"] = Server.BaseUrl;
            uiThread = Android.OS.Looper.StartMainThread();
            uiThread.Invoke(() => App = ActivityThread.StartApplication());
        }

        /// <summary>
        /// Logs in as the app's login screen does: AccountAPI.Login with a new session id, which the
        /// REST manager then carries. Whoever was logged in is logged off first.
        /// </summary>
        public async Task LogIn(string email, string password)
        {
            await LogOff();
            var sessionId = Guid.NewGuid().ToString();
            var result = await AccountAPI.Instance.Login(email, password, "android", "test", sessionId, "wifi", "1", "test", "", "", "");
            Assert.True(result.Success, result.Error?.Message);
            ((HttpRest)PrineTraRestService.Manager).SessionId = sessionId;
        }

        /// <summary>Ana logs in and calls Carla for immediate care; the call's id.</summary>
        public async Task<int> ImmediateCall()
        {
            await LogIn("ana.paciente@example.com", "Ana#2024");
            var created = await AtendimentoImediatoAPI.Instance.PacienteCriarChamada(201);
            Assert.True(created.Success, created.Error?.Message);
            return int.Parse(created.Data);
        }

        public async Task LogOff()
        {
            var user = AccountAPI.Instance.LoggedUser;
            if (user == null)
                return;
            if (user.IsPacient)
                await PacienteAPI.Instance.LogOff();
            else
                await PsicologoAPI.Instance.LogOff();
            AccountAPI.Instance.Logout();
        }

        public void Dispose()
        {
            PackageHost.MetaDataOverrides.Remove("BackendUrl");
            uiThread.Quit();
            Server.Dispose();
            try
            {
                Directory.Delete(dataDir, true);
            }
            catch (IOException)
            {
            }
        }
    }

    [CollectionDefinition("Service layer")]
    public class ServiceLayerCollection : ICollectionFixture<AppBackend>
    {
    }
}
