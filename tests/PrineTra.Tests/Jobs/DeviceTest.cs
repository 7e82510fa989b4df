using System;
using System.Collections.Generic;
using System.IO;
using Server;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// A job run the way a person runs it: the server stand-in on a free loopback port and one or more
    /// phones (the Device) with the app, started from the launcher.
    /// </summary>
    public abstract class DeviceTest : IDisposable
    {
        // Accounts of the server stand-in's seed.
        protected const string Ana = "ana.paciente@example.com", AnaPassword = "Ana#2024", AnaCpf = "123.456.789-09";
        protected const string Bruno = "bruno.paciente@example.com", BrunoPassword = "Bruno#2024";
        protected const string Diego = "diego.paciente@example.com", DiegoPassword = "Diego#2024";
        protected const string Carla = "carla.profissional@example.com", CarlaPassword = "Carla#2024";

        protected readonly BackendServer Server;
        private readonly List<PhoneProcess> phones = new List<PhoneProcess>();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "prinetra-device-" + Guid.NewGuid().ToString("N"));

        protected DeviceTest(string seedFile = null)
        {
            Server = BackendServer.Start(0, seedFile);
        }

        /// <summary>A phone on its own data folder; fresh = the folder starts empty (a new install).</summary>
        protected PhoneProcess StartPhone(string name = "phone", bool fresh = true)
        {
            var phone = new PhoneProcess(Path.Combine(folder, name), Server.BaseUrl, fresh);
            phones.Add(phone);
            return phone;
        }

        /// <summary>The phone switched off: the app's process ends, its data folder stays.</summary>
        protected void SwitchOff(PhoneProcess phone)
        {
            phones.Remove(phone);
            phone.Dispose();
        }

        /// <summary>A new install, logged in from the welcome screen with an e-mail and password.</summary>
        protected PhoneProcess LogIn(string email, string password, string name = "phone")
        {
            var phone = StartPhone(name);
            phone.Tap("btLogin");
            phone.Type("etEmail", email);
            phone.Type("etPassword", password);
            phone.Tap("btLogin");
            return phone;
        }

        public void Dispose()
        {
            foreach (var phone in phones)
                phone.Dispose();
            Server.Dispose();
            try
            {
                Directory.Delete(folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
