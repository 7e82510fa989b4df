// Stands in for the app's backend host: runs the server stand-in alone on 127.0.0.1 until stopped
// (dotnet run --project stubs/Server -- --port 5080 [--seed file.json]).
using System;
using System.Threading;

namespace Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 5080;
            string seed = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                    port = int.Parse(args[++i]);
                else if (args[i] == "--seed" && i + 1 < args.Length)
                    seed = args[++i];
            }
            using (var server = BackendServer.Start(port, seed))
            {
                var fim = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) =>
                {
                    e.Cancel = true;
                    fim.Set();
                };
                AppDomain.CurrentDomain.ProcessExit += (s, e) => fim.Set();
                Console.WriteLine("Backend stand-in listening on " + server.BaseUrl);
                fim.Wait();
            }
            return 0;
        }
    }
}
