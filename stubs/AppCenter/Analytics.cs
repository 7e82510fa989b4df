// Stand-in for App Center Analytics: each event is written to the log (stderr).
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var props = properties == null ? "" : " " + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            System.Console.Error.WriteLine("[AppCenter] event: " + name + props);
        }
    }
}
