// Stand-in for android.webkit.WebView: records the URL it loads or the HTML it is given and tells its
// WebViewClient of each page's start and finish on the UI thread's next turns. Pages of the app's own
// backend (the BackendUrl the Device sets) are fetched, with the site's cookies, as a browser would;
// nothing else is fetched, nothing is drawn. Navigate is a link followed in the page (the Device's
// `open URL`): the client may take it over.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
    public partial class WebView : AbsoluteLayout
    {
        private const string Blank = "about:blank";

        private readonly List<(string Url, string Html)> history = new List<(string, string)>();
        private WebViewClient client;

        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        // The page shown: a URL, or the HTML handed in (then Url is about:blank or the base URL).
        public string Url { get; private set; }

        public string Html { get; private set; }

        // The HTML the backend answered for the URL (null when it was not fetched or not found).
        public string Page { get; private set; }

        private static readonly HttpClient Browser = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { Timeout = TimeSpan.FromSeconds(10) };

        public WebViewClient WebViewClient => client;

        public void SetWebViewClient(WebViewClient client)
        {
            this.client = client;
        }

        public void LoadUrl(string url)
        {
            Show(url, null, true);
        }

        public void LoadData(string data, string mimeType, string encoding)
        {
            Show(Blank, data ?? "", true);
        }

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Show(baseUrl ?? Blank, data ?? "", true);
        }

        // A link followed in the page: the client may take it over, else the page is loaded here.
        public void Navigate(string url)
        {
            if (client != null && client.ShouldOverrideUrlLoading(this, url))
                return;
            LoadUrl(url);
        }

        public void Reload()
        {
            if (Url != null)
                Show(Url, Html, false);
        }

        public bool CanGoBack() => history.Count > 1;

        public void GoBack()
        {
            if (!CanGoBack())
                return;
            history.RemoveAt(history.Count - 1);
            var previous = history[history.Count - 1];
            Show(previous.Url, previous.Html, false);
        }

        private void Show(string url, string html, bool remember)
        {
            Url = url;
            Html = html;
            Page = html == null ? Fetch(url) : null;
            if (remember)
                history.Add((url, html));
            var c = client;
            if (c == null)
                return;
            RunLater(() =>
            {
                c.OnPageStarted(this, url, null);
                RunLater(() => c.OnPageFinished(this, url));
            });
        }

        private static string Fetch(string url)
        {
            if (!PackageHost.MetaDataOverrides.TryGetValue("BackendUrl", out var backend) || !Uri.TryCreate(url, UriKind.Absolute, out var page)
                || Uri.Compare(page, new Uri(backend), UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) != 0)
                return null;
            try
            {
                using (var answer = Browser.Send(new HttpRequestMessage(HttpMethod.Get, page)))
                using (var text = new StreamReader(answer.Content.ReadAsStream()))
                    return answer.IsSuccessStatusCode ? text.ReadToEnd() : null;
            }
            catch (Exception e) when (e is HttpRequestException || e is OperationCanceledException)
            {
                return null;
            }
        }

        private static void RunLater(Action action)
        {
            var looper = Looper.MainLooper;
            if (looper == null)
                action();
            else
                new Handler(looper).Post(action);
        }
    }
}
