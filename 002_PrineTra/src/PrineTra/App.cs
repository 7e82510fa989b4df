using Android;
using Android.Content;
using Core.Droid;
using PrineTra.Droid.Services;

namespace PrineTra
{
    /// <summary>
    /// App-wide pieces that are not a screen: the runtime permissions the video call and chat
    /// screens ask for, and the background PedidosService (started and bound here, so it keeps
    /// checking for a session that is due while the user is logged in).
    /// </summary>
    public class App
    {
        public static App Current { get; } = new App();

        /// <summary>
        /// Camera and microphone for video calls and voice notes; storage for chat attachments.
        /// </summary>
        public string[] RequestPermissionList { get; } =
        {
            Manifest.Permission.Camera,
            Manifest.Permission.RecordAudio,
            Manifest.Permission.ModifyAudioSettings,
            Manifest.Permission.ReadExternalStorage,
            Manifest.Permission.WriteExternalStorage,
        };

        private static Context _context;
        private static PedidoServiceConnection _connection;

        /// <summary>
        /// Starts and binds the service once; it runs its checks while ServicoLigado is set. Calling
        /// it again while it is bound does nothing.
        /// </summary>
        public static void StartPedidoService(Context context)
        {
            if (_connection != null)
                return;

            _context = context.ApplicationContext ?? context;
            SessionManager.Instance.ServicoLigado = true;
            var intent = new Intent(_context, typeof(PedidosService));
            _context.StartService(intent);
            _connection = new PedidoServiceConnection(null);
            _context.BindService(intent, _connection, Bind.AutoCreate);
        }

        /// <summary>
        /// Unbinds and stops the service (e.g. while a video call is open). Does nothing when it is
        /// not running.
        /// </summary>
        public static void StopPedidoService()
        {
            if (_connection == null)
                return;

            SessionManager.Instance.ServicoLigado = false;
            _context.UnbindService(_connection);
            _context.StopService(new Intent(_context, typeof(PedidosService)));
            _connection = null;
        }
    }
}
