// Stand-in for the phone that runs the app: it installs the app (its assembly, data folder and the BackendUrl
// meta-data), starts the UI thread, creates the app's Application and its launcher activity, takes a
// person's actions and prints the screen. Every action runs on the UI thread and then waits until the app
// is idle: nothing queued to run, no HTTP request of the app in flight, and quiet for a short while
// (bounded by IdleTimeout).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Device
{
    public sealed class Phone : IDisposable
    {
        private static readonly TimeSpan Quiet = TimeSpan.FromMilliseconds(150);

        private readonly List<string> transient = new List<string>();
        private Server.BackendServer server;
        private HttpActivity http;
        private Looper looper;

        // A phone whose app keeps its storage in dataDirectory (default: .device-data in the current folder,
        // kept between runs) and talks to backendUrl (default: a server stand-in started here).
        public Phone(string dataDirectory = null, string backendUrl = null)
        {
            DataDirectory = Path.GetFullPath(dataDirectory ?? ".device-data");
            BackendUrl = backendUrl;
        }

        // A phone on a new, empty data folder (whatever the folder held is deleted), started.
        public static Phone StartFresh(string dataDirectory, string backendUrl = null)
        {
            if (Directory.Exists(dataDirectory))
                Directory.Delete(dataDirectory, true);
            var phone = new Phone(dataDirectory, backendUrl);
            phone.Start();
            return phone;
        }

        public string DataDirectory { get; }

        public string BackendUrl { get; private set; }

        // Seed files the server stand-in started here adds to its seed (paths, or names of those shipped beside it).
        public string[] Seeds { get; set; }

        // The server stand-in this phone started (null when it was given a backend).
        public Server.BackendServer Server => server;

        public TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(15);

        public Activity TopActivity => ActivityThread.TopActivity;

        public void Start()
        {
            if (looper != null)
                throw new InvalidOperationException("the phone is already on");
            if (BackendUrl == null)
            {
                server = global::Server.BackendServer.Start(0, null, Seeds);
                BackendUrl = server.BaseUrl;
            }
            Directory.CreateDirectory(DataDirectory);
            PackageHost.AppAssembly = Assembly.Load("PrineTra");
            PackageHost.DataDirectory = DataDirectory;
            PackageHost.MetaDataOverrides["BackendUrl"] = BackendUrl;
            VideoSdk.Sdk.Install();
            // The phone's time zone, as on the phones of the app's users: Brasília's (the process's local time).
            Environment.SetEnvironmentVariable("TZ", "America/Sao_Paulo");
            TimeZoneInfo.ClearCachedData();
            http = new HttpActivity();
            looper = Looper.StartMainThread();
            AndroidEnvironment.TakeCrashes();
            Run(() =>
            {
                // The phone's language, as on the phones of the app's users: Portuguese (Brazil).
                CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("pt-BR");
                ActivityThread.StartApplication();
                ActivityThread.StartLauncherActivity();
            });
        }

        // What the screen shows now.
        public string Screen()
        {
            string text = null;
            looper.Invoke(() =>
            {
                Collect();
                text = Render();
            });
            return text;
        }

        public string Tap(string id)
        {
            return Act(() =>
            {
                var view = Find(id);
                return () => ScreenText.Tap(view);
            });
        }

        public string LongTap(string id)
        {
            return Act(() =>
            {
                var view = Find(id);
                return () => ScreenText.LongTap(view);
            });
        }

        // A finger drags across the view to the left (the next page) or to the right (the previous one).
        public string Swipe(string id, string direction)
        {
            if (direction != "left" && direction != "right")
                throw new DeviceException("swipe left or right, not " + direction);
            return Act(() =>
            {
                var view = Find(id);
                return () => ScreenText.Swipe(view, direction == "left");
            });
        }

        // A finger rests on the view for SECONDS while the app runs (hold-to-record), then lifts.
        public string Hold(string id, double seconds)
        {
            BeginAction();
            View view = null;
            long down = 0;
            looper.Invoke(() =>
            {
                view = Find(id);
                down = Environment.TickCount64;
            });
            new Handler(looper).Post(() => view.DispatchTouchEvent(MotionEvent.Obtain(down, down, MotionEventActions.Down, view.Width / 2f, view.Height / 2f, MetaKeyStates.None)));
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(seconds));
            return Act(() => () => view.DispatchTouchEvent(MotionEvent.Obtain(down, Environment.TickCount64, MotionEventActions.Up, view.Width / 2f, view.Height / 2f, MetaKeyStates.None)));
        }

        public string Type(string id, string text)
        {
            return Act(() =>
            {
                var view = Find(id);
                return () => ScreenText.Type(view, text);
            });
        }

        // A checkbox, switch or radio button is tapped, which toggles it.
        public string Check(string id)
        {
            return Act(() =>
            {
                var view = Find(id);
                if (!(view is CompoundButton))
                    throw new DeviceException("#" + id + " is not a checkbox or switch");
                return () => ScreenText.Tap(view);
            });
        }

        public string Pick(string id, int n)
        {
            return Act(() =>
            {
                var view = Find(id);
                return () => ScreenText.Pick(view, n);
            });
        }

        // An item of the open popup menu, else of the activity's options menu, chosen by its title.
        public string Menu(string title)
        {
            return Act(() =>
            {
                var popup = ScreenText.OpenPopup;
                var menu = (MenuBuilder)(popup?.Menu ?? ActivityThread.TopActivity?.OptionsMenu);
                var item = menu?.FindItemByTitle(title) ?? throw new DeviceException("no menu item \"" + title + "\"");
                return () => menu.PerformItemAction(item);
            });
        }

        // The top dialog: a list item by number (or a button by number when it has no list), else a button
        // or list item by its text; a date picker takes a date (yyyy-MM-dd) and presses OK.
        public string Dialog(string choice)
        {
            return Act(() =>
            {
                var dialog = TopDialog() as AlertDialog ?? throw new DeviceException("no dialog with buttons on screen");
                if (int.TryParse(choice, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n))
                {
                    if (dialog.Items != null)
                    {
                        if (n < 0 || n >= dialog.Items.Count)
                            throw new DeviceException("the dialog has no item " + n);
                        return () => dialog.PickItem(n);
                    }
                    if (n < 0 || n >= dialog.ButtonTexts.Count)
                        throw new DeviceException("the dialog has no button " + n);
                    return () => dialog.PressButton(n);
                }
                if (dialog is DatePickerDialog picker && DateTime.TryParseExact(choice, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                {
                    return () =>
                    {
                        picker.UpdateDate(date.Year, date.Month - 1, date.Day);
                        picker.PressButton(0);
                    };
                }
                if (dialog.ButtonTexts.Any(b => string.Equals(b, choice, StringComparison.OrdinalIgnoreCase)))
                    return () => dialog.PressButton(choice);
                var index = dialog.Items?.ToList().FindIndex(i => string.Equals(i, choice, StringComparison.OrdinalIgnoreCase)) ?? -1;
                if (index >= 0)
                    return () => dialog.PickItem(index);
                throw new DeviceException("the dialog has no button or item \"" + choice + "\"");
            });
        }

        // The back key: an open popup closes, else the top dialog is cancelled, else the activity gets it.
        public string Back()
        {
            return Act(() =>
            {
                var popup = ScreenText.OpenPopup;
                if (popup != null)
                    return popup.Dismiss;
                return ActivityThread.Back;
            });
        }

        // The visible WebView navigates to the URL (its WebViewClient decides); with none on screen the URL
        // is opened as a VIEW intent (an app activity whose intent filter takes it, else outside).
        public string Open(string url)
        {
            return Act(() =>
            {
                var web = FindVisible<WebView>(ScreenRoots());
                if (web != null)
                    return () => web.Navigate(url);
                return () =>
                {
                    var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                    intent.AddFlags(ActivityFlags.NewTask);
                    ActivityThread.Application.StartActivity(intent);
                };
            });
        }

        // Answers the outside app (camera, gallery, file picker…) the app is waiting on.
        public string Result(bool ok, string uri = null)
        {
            return Act(() =>
            {
                if (!ActivityThread.OutsideIntents.Any(o => o.WaitsForResult))
                    throw new DeviceException("no outside app is waiting for a result");
                var data = string.IsNullOrEmpty(uri) ? null : Android.Net.Uri.Parse(uri);
                return () => ActivityThread.AnswerOutside(ok, data);
            });
        }

        // A push message with these data keys to the app's messaging service; the keys title and body make
        // its notification part.
        public string Push(IDictionary<string, string> data)
        {
            return Act(() =>
            {
                var intent = new Intent(Firebase.Messaging.FirebaseMessagingService.MessagingEventAction);
                var service = ActivityThread.ResolveService(intent) ?? throw new DeviceException("the app has no messaging service");
                foreach (var kv in data)
                {
                    var key = kv.Key == "title" || kv.Key == "body" ? "gcm.notification." + kv.Key : kv.Key;
                    intent.PutExtra(key, kv.Value);
                }
                intent.SetComponent(new ComponentName(ActivityThread.Application, service));
                return () => ActivityThread.Application.StartService(intent);
            });
        }

        // Time passes on the phone (timers, delayed work, media); then it waits until the app is idle.
        public string Wait(double seconds)
        {
            BeginAction();
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(seconds));
            return Settle();
        }

        public string PeerJoin(int uid)
        {
            BeginAction();
            try
            {
                VideoSdk.Peers.Join(uid);
            }
            catch (InvalidOperationException e)
            {
                throw new DeviceException(e.Message);
            }
            return Settle();
        }

        public string PeerLeave(int uid)
        {
            BeginAction();
            try
            {
                VideoSdk.Peers.Leave(uid);
            }
            catch (InvalidOperationException e)
            {
                throw new DeviceException(e.Message);
            }
            return Settle();
        }

        // The professional, on her console outside the app, answers the ringing immediate call (accepted, her
        // room token posted, in progress) or hangs up.
        public string PeerAnswer() => ProfessionalConsole("Atender");

        public string PeerHangup() => ProfessionalConsole("Desligar");

        private string ProfessionalConsole(string action)
        {
            BeginAction();
            using (var client = new System.Net.Http.HttpClient())
            {
                var url = new Uri(new Uri(BackendUrl), "console/atendimentoimediato/" + action + ".ashx");
                var answer = Newtonsoft.Json.Linq.JObject.Parse(client.PostAsync(url, null).Result.Content.ReadAsStringAsync().Result);
                if (answer["Error"].Type != Newtonsoft.Json.Linq.JTokenType.Null)
                    throw new DeviceException(((string)answer["Error"]).Replace("ERRO:", ""));
            }
            return Settle();
        }

        // The phone is switched off: the app's activities end, its services stop, the UI thread stops, and
        // the server stand-in stops when this phone started it.
        public void Dispose()
        {
            if (looper != null)
            {
                try
                {
                    looper.Invoke(ActivityThread.Shutdown);
                }
                finally
                {
                    looper.Quit();
                    looper = null;
                }
            }
            http?.Dispose();
            http = null;
            PackageHost.MetaDataOverrides.Remove("BackendUrl");
            server?.Dispose();
            server = null;
        }

        private void BeginAction()
        {
            if (looper == null)
                throw new InvalidOperationException("the phone is off");
            looper.Invoke(() =>
            {
                transient.Clear();
                ActivityThread.ClearShownOutside();
                ScreenText.TakeToasts();
            });
        }

        // Runs the work as the UI thread's next work (an exception is the app's crash) and waits until idle.
        private void Run(Action action)
        {
            BeginAction();
            new Handler(looper).Post(action);
            Settle();
        }

        // Finds what the action works on (on the UI thread; a DeviceException when it is not there), then
        // runs the action as the UI thread's next work, where an exception is the app's crash.
        private string Act(Func<Action> resolve)
        {
            BeginAction();
            Action action = null;
            looper.Invoke(() => action = resolve());
            new Handler(looper).Post(action);
            return Settle();
        }

        private string Settle()
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.Elapsed < IdleTimeout)
            {
                if (looper.IsIdle(Quiet) && http.IsQuiet(Quiet))
                    break;
                System.Threading.Thread.Sleep(10);
            }
            return Screen();
        }

        // Toasts and crashes since the action began stay on the screen until the next action.
        private void Collect()
        {
            foreach (var t in ScreenText.TakeToasts())
                transient.Add("[toast] " + Quote(t));
            foreach (var e in AndroidEnvironment.TakeCrashes())
                transient.Add("[crash] " + e.GetType().Name + ": " + e.Message);
        }

        private string Render()
        {
            var sb = new StringBuilder();
            var top = ActivityThread.TopActivity;
            if (top == null)
                sb.Append("== (no activity)\n");
            else
            {
                sb.Append("== ").Append(top.GetType().Name);
                var title = top.Title;
                if (!string.IsNullOrEmpty(title))
                    sb.Append(" · ").Append(title);
                sb.Append('\n');
                sb.Append(ScreenText.Render(top.ContentView));
            }
            foreach (var d in ActivityThread.Dialogs.Where(d => d.OwnerActivity == null || d.OwnerActivity == top))
                RenderDialog(sb, d);
            var popup = ScreenText.RenderPopup();
            if (popup.Length > 0)
                sb.Append(popup).Append('\n');
            if (top?.OptionsMenu is MenuBuilder options && options.Items.Any(i => i.IsVisible))
                sb.Append("[menu] ").Append(string.Join(" | ", options.Items.Where(i => i.IsVisible).Select(i => Quote(i.Title)))).Append('\n');
            foreach (var t in transient)
                sb.Append(t).Append('\n');
            foreach (var n in NotificationManager.Shown)
                sb.Append("[notification] ").Append(Quote(n.Title)).Append(' ').Append(Quote(n.Text)).Append('\n');
            foreach (var o in ActivityThread.OutsideIntents)
                sb.Append("[outside] ").Append(Describe(o.Intent)).Append(o.WaitsForResult ? " (waiting: result OK|CANCEL [URI])" : "").Append('\n');
            return sb.ToString();
        }

        private static void RenderDialog(StringBuilder sb, Dialog d)
        {
            sb.Append("[dialog]");
            if (!string.IsNullOrEmpty(d.Title))
                sb.Append(' ').Append(Quote(d.Title));
            var alert = d as AlertDialog;
            if (!string.IsNullOrEmpty(alert?.Message))
                sb.Append(' ').Append(Quote(alert.Message));
            if (alert?.Items != null)
                sb.Append(" items: ").Append(string.Join(" | ", alert.Items.Select((item, i) => "[" + i + "] " + Quote(item))));
            if (alert != null && alert.ButtonTexts.Count > 0)
                sb.Append(" buttons: ").Append(string.Join(" | ", alert.ButtonTexts));
            sb.Append('\n');
            var view = alert?.View ?? d.ContentView;
            if (view != null)
            {
                foreach (var line in ScreenText.Render(view).Split('\n', StringSplitOptions.RemoveEmptyEntries))
                    sb.Append("  ").Append(line).Append('\n');
            }
        }

        // ACTION (its last part) data type=… and the text or stream it carries; a chooser shows its target.
        private static string Describe(Intent intent)
        {
            if (intent.Action == Intent.ActionChooser && intent.Extras?.Get(Intent.ExtraIntent) is Intent target)
                return "CHOOSER " + Describe(target);
            var action = intent.Action ?? "(no action)";
            var sb = new StringBuilder(action.Substring(action.LastIndexOf('.') + 1));
            if (intent.Data != null)
                sb.Append(' ').Append(intent.Data);
            if (intent.Type != null)
                sb.Append(" type=").Append(intent.Type);
            if (intent.Extras?.Get(Intent.ExtraText) is string text)
                sb.Append(" text=").Append(Quote(text));
            if (intent.Extras?.Get(Android.Provider.MediaStore.ExtraOutput) is Android.Net.Uri output)
                sb.Append(" output=").Append(output);
            return sb.ToString();
        }

        private static string Quote(string s)
        {
            s ??= "";
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
        }

        private Dialog TopDialog()
        {
            var top = ActivityThread.TopActivity;
            return ActivityThread.Dialogs.LastOrDefault(d => d.OwnerActivity == null || d.OwnerActivity == top);
        }

        // What the person sees: the top dialog's view first, then the activity's.
        private IEnumerable<View> ScreenRoots()
        {
            var dialog = TopDialog();
            if (dialog != null)
            {
                var v = (dialog as AlertDialog)?.View ?? dialog.ContentView;
                if (v != null)
                    yield return v;
                yield break;
            }
            var top = ActivityThread.TopActivity;
            if (top?.ContentView != null)
                yield return top.ContentView;
        }

        // The visible view with this resource id name; or, for "TEXT" in double quotes, the view showing that
        // text, or for @name the image showing that drawable, or the nearest view around either that takes
        // clicks (a tile or a button without an id).
        private View Find(string id)
        {
            View shown = null;
            if (id.Length > 1 && id.StartsWith("\"", StringComparison.Ordinal) && id.EndsWith("\"", StringComparison.Ordinal))
            {
                var text = id.Substring(1, id.Length - 2);
                shown = ScreenRoots().SelectMany(Walk).OfType<TextView>().FirstOrDefault(t => t.Text == text && IsShown(t))
                    ?? throw new DeviceException("no text \"" + text + "\" on screen");
            }
            else if (id.Length > 1 && id.StartsWith("@", StringComparison.Ordinal))
            {
                shown = ScreenRoots().SelectMany(Walk).OfType<ImageView>().FirstOrDefault(i => i.Drawable?.ResourceName == id.Substring(1) && IsShown(i))
                    ?? throw new DeviceException("no image " + id + " on screen");
            }
            if (shown != null)
            {
                for (View v = shown; v != null; v = v.Parent as View)
                {
                    if (v.Clickable || v.HasOnClickListeners)
                        return v;
                }
                return Beneath(shown) ?? shown;
            }
            var resId = ResourceTable.GetIdentifier(id, "id");
            if (resId == 0)
                throw new DeviceException("the app has no id " + id);
            View hidden = null;
            foreach (var root in ScreenRoots())
            {
                foreach (var v in Walk(root))
                {
                    if (v.Id != resId)
                        continue;
                    if (IsShown(v))
                        return v;
                    hidden ??= v;
                }
            }
            throw new DeviceException(hidden != null ? "#" + id + " is not visible" : "no #" + id + " on screen");
        }

        // Where children overlap (a RelativeLayout or FrameLayout), a touch that the view and its parents do not
        // take goes on to a sibling drawn beneath it that takes clicks (a calendar day: its number over its icon).
        private static View Beneath(View shown)
        {
            for (View v = shown; v.Parent is ViewGroup g; v = g)
            {
                if (!(g is RelativeLayout || g is FrameLayout))
                    continue;
                View found = null;
                for (int i = 0; i < g.ChildCount && g.GetChildAt(i) != v; i++)
                {
                    var s = g.GetChildAt(i);
                    if (IsShown(s) && (s.Clickable || s.HasOnClickListeners))
                        found = s;
                }
                if (found != null)
                    return found;
            }
            return null;
        }

        private static T FindVisible<T>(IEnumerable<View> roots) where T : View
        {
            return roots.SelectMany(Walk).OfType<T>().FirstOrDefault(v => IsShown(v));
        }

        // Visible itself and every parent up to the root.
        private static bool IsShown(View v)
        {
            for (; v != null; v = v.Parent as View)
            {
                if (v.Visibility != ViewStates.Visible)
                    return false;
            }
            return true;
        }

        private static IEnumerable<View> Walk(View root)
        {
            yield return root;
            if (root is ViewGroup g)
            {
                for (int i = 0; i < g.ChildCount; i++)
                {
                    foreach (var v in Walk(g.GetChildAt(i)))
                        yield return v;
                }
            }
        }
    }
}
