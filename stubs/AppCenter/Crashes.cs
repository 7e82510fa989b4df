// Stand-in for App Center Crashes: each reported error is written to the log (stderr).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var props = properties == null ? "" : " [" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "]";
            Console.Error.WriteLine("[AppCenter] error" + props + ": " + exception);
        }
    }
}
