// Stand-in for App Center's entry point: Start records which services run; reports go to the log (stderr).
using System;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        internal static bool Started { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            Started = true;
            Console.Error.WriteLine("[AppCenter] started: " + string.Join(", ", services.Select(s => s.Name)));
        }
    }
}
