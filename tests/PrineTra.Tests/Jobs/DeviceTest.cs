using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Server;
using Xunit;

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
        protected const string Eduardo = "eduardo.profissional@example.com";
        protected const string Fernanda = "fernanda.paciente@example.com", FernandaPassword = "Fernanda#2024";
        protected const string Julia = "julia.paciente@example.com", JuliaPassword = "Julia#2024";
        protected const string Helena = "helena.paciente@example.com", HelenaPassword = "Helena#2024";
        protected const string Gustavo = "gustavo.paciente@example.com", GustavoPassword = "Gustavo#2024";
        protected const string Fabio = "fabio.paciente@example.com", FabioPassword = "Fabio#2024";
        protected const string Igor = "igor.paciente@example.com", IgorPassword = "Igor#2024";
        protected const string Livia = "livia.paciente@example.com", LiviaPassword = "Livia#2024";
        protected const string Marina = "marina.paciente@example.com", MarinaPassword = "Marina#2024";
        protected const string Paulo = "paulo.paciente@example.com", PauloPassword = "Paulo#2024";
        protected const int AnaId = 101, BrunoId = 102, DiegoId = 103, CarlaId = 201, EduardoId = 202;

        protected readonly BackendServer Server;
        private readonly List<PhoneProcess> phones = new List<PhoneProcess>();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "prinetra-device-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The server stand-in on its shipped seed (stubs/Server/seed.json), with the seed files shipped
        /// beside it that are named (as a person adds them with the Device's --seed).
        /// </summary>
        protected DeviceTest(params string[] seeds)
        {
            Server = BackendServer.Start(0, null, seeds);
        }

        /// <summary>The server stand-in on its shipped seed as the test changes it, with those seed files.</summary>
        protected DeviceTest(Action<JObject> changeSeed, params string[] seeds)
        {
            JObject seed;
            using (var s = typeof(BackendServer).Assembly.GetManifestResourceStream("Server.seed.json"))
                seed = LoadSeed(new StreamReader(s));
            changeSeed(seed);
            var file = Path.Combine(Path.GetTempPath(), "prinetra-seed-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(file, seed.ToString(Formatting.None));
            try
            {
                Server = BackendServer.Start(0, file, seeds);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>A patient of the seed, by e-mail.</summary>
        protected static JObject SeedPatient(JObject seed, string email)
        {
            return seed["Pacientes"].Cast<JObject>().Single(p => (string)p["Email"] == email);
        }

        private static JObject LoadSeed(TextReader text)
        {
            using (var r = new JsonTextReader(text) { DateParseHandling = DateParseHandling.None })
                return JObject.Load(r, new JsonLoadSettings { CommentHandling = CommentHandling.Ignore });
        }

        /// <summary>What the server stand-in stored, as the backend keeps it.</summary>
        private protected Store Store => Server.Store;

        private protected Paciente StoredPatient(string email)
        {
            return Store.Pacientes.Single(p => p.Email == email);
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

        /// <summary>A new install, logged in, past the first-access tutorial: the home screen (or what stands before it).</summary>
        protected PhoneProcess Home(string email, string password, string name = "phone")
        {
            var phone = LogIn(email, password, name);
            phone.Tap("btFinalizar");
            return phone;
        }

        /// <summary>Diego's first access: past the tutorial, the terms he must sign and his company's welcome.</summary>
        protected PhoneProcess DiegoHome(string name = "phone")
        {
            var phone = Home(Diego, DiegoPassword, name);
            phone.Check("ckbAceitaContrato");
            phone.Tap("botaoConfirmar");
            phone.Dialog("OK");
            phone.Dialog("OK");
            return phone;
        }

        /// <summary>Picks the row of the list lvData whose title (#lbTitle) shows that text.</summary>
        protected static string PickItem(PhoneProcess phone, string text)
        {
            var screen = phone.Screen();
            var m = Regex.Match(screen, "\\[(\\d+)\\] [^\\n]*\\n\\s*TextView #lbTitle \"" + Regex.Escape(text) + "\"");
            Assert.True(m.Success, "no row \"" + text + "\" in\n" + screen);
            return phone.Pick("lvData", int.Parse(m.Groups[1].Value));
        }

        /// <summary>
        /// The screen once the loading spinner is gone (the chat shows it for half a second after
        /// messages are added, and a person waits for it).
        /// </summary>
        protected static string Idle(PhoneProcess phone)
        {
            var screen = phone.Screen();
            for (int i = 0; i < 20 && screen.Contains("[dialog]\n  ProgressBar"); i++)
                screen = phone.Wait(0.25);
            return screen;
        }

        /// <summary>The screen once it shows the text (a message arriving on the socket, a call connecting).</summary>
        protected static string WaitFor(PhoneProcess phone, string text, double seconds = 5)
        {
            var screen = Idle(phone);
            for (int i = 0; i < seconds * 4 && !screen.Contains(text); i++)
                screen = phone.Wait(0.25);
            Assert.Contains(text, screen);
            return Idle(phone);
        }

        /// <summary>
        /// The HTML of the web view on top of the screen (the screen text gives only its length):
        /// what the app handed to the platform's web view.
        /// </summary>
        protected static string ShownWebHtml(PhoneProcess phone)
        {
            return WebHtml(phone.Read("Mono.Android:Android.App.ActivityThread.TopActivity.ContentView"));
        }

        private static string WebHtml(object view)
        {
            var t = view.GetType();
            if (t.Name == "WebView")
                return (string)t.GetProperty("Html").GetValue(view);
            var count = t.GetProperty("ChildCount")?.GetValue(view) as int? ?? 0;
            for (int i = count - 1; i >= 0; i--)
            {
                var html = WebHtml(t.GetMethod("GetChildAt").Invoke(view, new object[] { i }));
                if (html != null)
                    return html;
            }
            return null;
        }

        /// <summary>A file on the phone's disk, as the file picker or the gallery hands it over (a file: URI).</summary>
        protected string PhoneFile(string name, byte[] content)
        {
            var path = Path.Combine(folder, "files", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, content);
            return new Uri(path).AbsoluteUri;
        }

        protected string PhoneFile(string name, string text)
        {
            return PhoneFile(name, Encoding.UTF8.GetBytes(text));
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
