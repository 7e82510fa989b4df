// Stands in for the app's backend host: runs the server stand-in alone on 127.0.0.1 until stopped
// (dotnet run --project stubs/Server -- --port 5080 [--seed FILE]…; each --seed adds a seed file, a
// path or the name of one shipped beside seed.json, to the shipped seed).
using System;
using System.Collections.Generic;
using System.Threading;

namespace Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 5080;
            var seeds = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                    port = int.Parse(args[++i]);
                else if (args[i] == "--seed" && i + 1 < args.Length)
                    seeds.Add(args[++i]);
            }
            using (var server = BackendServer.Start(port, null, seeds.ToArray()))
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
