using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Server;

namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// Shared steps of the patient home and chat jobs: the seed with the extra patients of
    /// PatientHomeSeed.json, going past the first screens after a log in, and reading what the
    /// server stand-in stored.
    /// </summary>
    public abstract class PatientHomeSteps : DeviceTest
    {
        protected const string Fernanda = "fernanda.paciente@example.com", FernandaPassword = "Fernanda#2024";
        protected const string Gabriel = "gabriel.paciente@example.com", GabrielPassword = "Gabriel#2024";
        protected const string Helena = "helena.paciente@example.com", HelenaPassword = "Helena#2024";
        protected const string Igor = "igor.paciente@example.com", IgorPassword = "Igor#2024";
        protected const string Julia = "julia.paciente@example.com", JuliaPassword = "Julia#2024";

        private static readonly Lazy<string> seed = new Lazy<string>(WriteSeed);

        protected PatientHomeSteps() : base(seed.Value)
        {
        }

        /// <summary>A patient logged in on a new install, past the first-use tutorial.</summary>
        protected PhoneProcess Patient(string email, string password, string name = "patient")
        {
            var phone = LogIn(email, password, name);
            phone.Tap("btFinalizar");
            return phone;
        }

        /// <summary>
        /// Carla logged in, past her tutorial, in the conversation with one of her patients (a
        /// professional opens a chat from her patient list: the patient's card, then Atendimento).
        /// </summary>
        protected PhoneProcess CarlaInChatWith(string card, bool standBy = false)
        {
            var carla = LogIn(Carla, CarlaPassword, "carla");
            carla.Tap("btFinalizar");
            carla.Tap("rlPacientes");
            carla.Tap("\"" + card + "\"");
            var screen = carla.Tap("\"Atendimento\"");
            if (standBy)
            {
                // A paused patient's chat opens after the professional is told it is paused.
                Xunit.Assert.Contains("[dialog] \"Caro(a) Profissional\" \"O ciclo de mensagens de texto para esse paciente terminou.", screen);
                carla.Dialog("OK");
            }
            Idle(carla);
            return carla;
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

        /// <summary>The phone's local time of a time of day in Brasília, days from today there.</summary>
        protected static DateTime BrasiliaToPhone(int days, int hour)
        {
            var hojeBrasilia = DateTime.UtcNow.AddHours(-3).Date;
            var utc = DateTime.SpecifyKind(hojeBrasilia.AddDays(days).AddHours(hour + 3), DateTimeKind.Utc);
            return TimeZoneInfo.ConvertTimeFromUtc(utc, TimeZoneInfo.Local);
        }

        /// <summary>A record the server stand-in keeps (its store is internal): a patient by id.</summary>
        protected object StoredPatient(int id)
        {
            var store = typeof(BackendServer).GetField("Store", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Server);
            var pacientes = (System.Collections.IEnumerable)Member(store, "Pacientes");
            return pacientes.Cast<object>().First(p => (int)Member(p, "Id") == id);
        }

        protected object StoredProfessional(int id)
        {
            var store = typeof(BackendServer).GetField("Store", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Server);
            var profissionais = (System.Collections.IEnumerable)Member(store, "Profissionais");
            return profissionais.Cast<object>().First(p => (int)Member(p, "Id") == id);
        }

        protected object Stored(string list)
        {
            var store = typeof(BackendServer).GetField("Store", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Server);
            return Member(store, list);
        }

        protected static object Member(object o, string name)
        {
            var t = o.GetType();
            var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (p != null)
                return p.GetValue(o);
            return t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// The server stand-in's own seed with PatientHomeSeed.json added: its patients appended,
        /// its professionals' fields laid over the seeded ones.
        /// </summary>
        private static string WriteSeed()
        {
            JObject baseSeed, extra;
            using (var s = typeof(BackendServer).Assembly.GetManifestResourceStream("Server.seed.json"))
                baseSeed = Load(new StreamReader(s).ReadToEnd());
            var folder = Path.GetDirectoryName(typeof(PatientHomeSteps).Assembly.Location);
            extra = Load(File.ReadAllText(Path.Combine(folder, "Jobs", "PatientHomeSeed.json")));

            foreach (JObject pro in extra["Profissionais"])
            {
                var seeded = baseSeed["Profissionais"].OfType<JObject>().First(p => (int)p["Id"] == (int)pro["Id"]);
                seeded.Merge(pro);
            }
            foreach (JObject pac in extra["Pacientes"])
                ((JArray)baseSeed["Pacientes"]).Add(pac);

            var path = Path.Combine(Path.GetTempPath(), "prinetra-patient-home-seed-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, baseSeed.ToString());
            return path;
        }

        private static JObject Load(string text)
        {
            using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
                return JObject.Load(reader, new JsonLoadSettings { CommentHandling = CommentHandling.Ignore });
        }
    }
}
