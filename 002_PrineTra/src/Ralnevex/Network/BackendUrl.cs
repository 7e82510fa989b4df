using System;

namespace Ralnevex.Network
{
    /// <summary>
    /// Points the backend URLs the app names at another server. The setting "BackendUrl" (manifest
    /// meta-data, read through Configuration) gives the scheme, host and port; the path and query of
    /// the URL are kept. Empty or absent leaves every URL as written. A socket URL (ws/wss) keeps
    /// being a socket: http becomes ws and https becomes wss.
    /// </summary>
    public static class BackendUrl
    {
        public static string Apply(string url)
        {
            var setting = Ralnevex.Settings.Configuration.GetEntry("BackendUrl");
            if (string.IsNullOrWhiteSpace(setting) || url == null)
                return url;

            var backend = new Uri(setting);
            int hostStart = url.IndexOf("://", StringComparison.Ordinal);
            if (hostStart < 0)
                return url;
            // The path starts at the first '/', '?' or '#' after the host; a URL with none of them
            // has an empty path.
            int pathStart = url.IndexOfAny(new[] { '/', '?', '#' }, hostStart + 3);
            string path = pathStart < 0 ? "" : url.Substring(pathStart);

            string scheme = backend.Scheme;
            if (url.StartsWith("ws", StringComparison.OrdinalIgnoreCase))
                scheme = scheme == Uri.UriSchemeHttps ? "wss" : "ws";

            return scheme + "://" + backend.Authority + path;
        }
    }
}
