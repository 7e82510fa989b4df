/*
 * Base for the login screen. It validates the email or CPF and the password, then authenticates
 * with AccountAPI while sending a device and network report. After success it sets the REST
 * credentials and session id, resets and authenticates the chat, stores the email and password in
 * AppSettings, starts push registration, loads white-label info if missing, and raises LoggedIn.
 * ForgotPassword uses the same email-or-CPF choice to start a password reset.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Extensions;
using Android.Gms.Tasks;
using Ralnevex;
using Ralnevex.Network;
using Ralnevex.Settings;
using Firebase.Iid;
using Newtonsoft.Json;
using PrineTra.Droid;
using Xamarin.Essentials;
using Connectivity = Xamarin.Essentials.Connectivity;

namespace PrineTra
{
	public abstract class LoginScreen : BaseActivity
	{
		/// <summary>
		/// Raised by IsLoggedId only after the whole login sequence, including white-label loading,
		/// has succeeded.
		/// </summary>
		public event EventHandler LoggedIn;
		public abstract string User { get; set; }
		public abstract string Password { get; set; }
        public abstract string CPF { get; set; }

        /// <summary>
        /// Chooses which identifier Login and ForgotPassword require and send: User when true, CPF
        /// when false.
        /// </summary>
        public abstract bool LoginWithEmail { get; set; }

        /// <summary>
        /// Returns false after an alert for the first missing field. Otherwise it calls the
        /// three-argument overload with an empty string for the unused identifier; for example, a
        /// CPF login sends user "" plus the CPF.
        /// </summary>
        protected async Task<bool> Login()
		{
            if (LoginWithEmail && string.IsNullOrWhiteSpace(User))
            {
                Alert("Atenção", "Campo e-mail é obrigatório.");
                return false;
            }
            if (!LoginWithEmail && string.IsNullOrWhiteSpace(CPF))
            {
                Alert("Atenção", "Campo cpf é obrigatório.");
                return false;
            }
            if (string.IsNullOrWhiteSpace(Password))
            {
                Alert("Atenção", "Campo senha é obrigatório");
                return false;
            }
            if (LoginWithEmail)
                return await Login(User, Password, "");
            return await Login("", Password, CPF);
		}

        string[] requestPermission { get; set; }
        /// <summary>
        /// Builds one entry per permission in App.Current.RequestPermissionList, such as "name
        /// -&gt; ok&lt;br/&gt;" when granted and "name -&gt; não&lt;br/&gt;" otherwise. The result
        /// goes into the login report.
        /// </summary>
        protected string CheckPermissions()
        {
            var p = "";
            foreach (var n in App.Current.RequestPermissionList)
            {
                if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, n) == Android.Content.PM.Permission.Granted)
                    p += $"{n} -> ok<br/>";
                else
                    p += $"{n} -> não<br/>";
            }
            return p.ToString();
        }

        protected async Task<bool> Login(string user, string password, string cpf)
		{
            string networkProfile = "";
            string appVersion = "";
            string appOS = "";
            string deviceInfo = "";
            string permissions = "";

            var model = DeviceInfo.Model;
            var manufacturer = DeviceInfo.Manufacturer;
            var devicename = DeviceInfo.Name;
            appOS= DeviceInfo.VersionString;
            var platform = DeviceInfo.Platform;
            var idiom = DeviceInfo.Idiom;
            var devicetype = DeviceInfo.DeviceType;

            var appName = AppInfo.Name;
            var package = AppInfo.PackageName;
            appVersion = AppInfo.VersionString;
            var build = AppInfo.BuildString;

            var current = Connectivity.NetworkAccess;
            foreach (var profile in Connectivity.ConnectionProfiles)
            {
                networkProfile += profile.ToString() + (string.IsNullOrEmpty(networkProfile) ? "" : "<br/>");
            }

            permissions = CheckPermissions();

            deviceInfo = "";
            var timeI = TimeZoneInfo.Local;
            deviceInfo += $"{model}<br/>" +
                $"BUtc: {timeI.BaseUtcOffset}<br/>" +
                $"DN: {timeI.DisplayName}<br/>" +
                $"DST: {timeI.IsDaylightSavingTime(DateTime.Now)}<br/>" +
                $"DSTN: {timeI.DaylightName}<br/>" +
                $"Manufact: {manufacturer}<br/>" +
                $"Dvc: {devicename}<br/>" +
                $"Ver: {appOS}<br/>" +
                $"Plat: {platform}<br/>" +
                $"Idiom: {idiom}<br/>" +
                $"Type: {devicetype}<br/>" +
                $"App: {appName}<br/>" +
                $"Package: {package}<br/>" +
                $"Versao: {appVersion}<br/>" +
                $"Bld: {build}<br/>" +
                $"Network: {current}<br/>" +
                $"Connection: {networkProfile}";

            // A fresh GUID is made for each login attempt. After success the same value becomes
            // the HTTP session id, which ties the REST manager to this login.
            var sessionId = Guid.NewGuid().ToString();
			ShowLoading();
            var res = await AccountAPI.Instance.Login(user, password, "android", build, sessionId, networkProfile, appVersion, appOS, permissions, deviceInfo, cpf);
			if (!res.Success)
			{
				ProcessError(res.Error);
				HideLoading();
				return false;
			}

            // From here on the email returned by the server is used, so a CPF login still
            // authenticates the chat and stores credentials with an email.
            user = res.Data.Email;
			// The cast assumes the REST manager is an HttpRest; if it is not, http is null and the
			// next line throws.
			var http = OrienteMeRestService.Manager as HttpRest;
			http.Credential = new System.Net.NetworkCredential(user, password);
			http.SessionId = sessionId;
			ChatAPI.Instance.Reset();
			await ChatAPI.Instance.Auth(user, password, WhiteLabelConfiguration.ProfissaoId, "OrienteMe");
			// The email and password are persisted under EMAILACESSO and ACCESSPASS.
			// ForgotPassword removes ACCESSPASS after a reset request.
			AppSettings.SetString("EMAILACESSO", user);
			AppSettings.SetString("ACCESSPASS", password);
			AppSettings.Save();
			// RegisterPush is async void and not awaited, so login continues while the token is
			// fetched, and push failures never change the result.
			RegisterPush();
			// White-label info is fetched only when not already loaded. If that fetch fails,
			// LoggedUser is cleared and login returns false, even though the account login itself
			// succeeded.
			if (AppStyle.Instance.WhiteLabel == null)
			{
				var wlRes = await GeralAPI.Instance.GetWhiteLabelInfo();
				if (wlRes.Success)
					AppStyle.Instance.WhiteLabel = wlRes.Data;
				else
				{
					ProcessError(wlRes.Error);
					AccountAPI.Instance.LoggedUser = null;
					HideLoading();
					return false;
				}
			}

			IsLoggedId();
			HideLoading();
			return true;
		}

		protected virtual void IsLoggedId()
		{
			if (LoggedIn != null && this != null)
				LoggedIn(this, EventArgs.Empty);
		}
		/// <summary>
		/// Gets the Firebase instance-id token and registers it with the patient or professional
		/// API, depending on LoggedUser.IsPacient. The token is saved as tokenFB only when the
		/// server accepts it. Any exception is swallowed.
		/// </summary>
		async void RegisterPush()
		{
			try
			{
				var token = (await FirebaseInstanceId.Instance.GetInstanceId().AsAsync<IInstanceIdResult>()).Token;
				
				if (token != null)
				{
					if (AccountAPI.Instance.LoggedUser.IsPacient)
					{
						if ((await PacienteAPI.Instance.SetPushAndroid(token)).Success)
						{
							AppSettings.SetString("tokenFB", token);
							AppSettings.Save();
						}
					}
					else
					{
						if ((await PsicologoAPI.Instance.SetPushAndroid(token)).Success)
						{
							AppSettings.SetString("tokenFB", token);
							AppSettings.Save();
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// Uses the same identifier rules as Login but needs no password. In the CPF case the
        /// result data is the address the email goes to, and it is shown in the message.
        /// </summary>
        protected async void ForgotPassword()
        {
            if (LoginWithEmail && string.IsNullOrWhiteSpace(User))
            {
                Alert("Atenção", "Campo e-mail é obrigatório.");
                return;
            }
            if (!LoginWithEmail && string.IsNullOrWhiteSpace(CPF))
            {
                Alert("Atenção", "Campo CPF é obrigatório.");
                return;
            }

            if (LoginWithEmail)
            {
                ShowLoading();
                var res = await AccountAPI.Instance.ForgotPassword(User);
                HideLoading();
                if (res.Success)
                {
                    AppSettings.Remove("ACCESSPASS");
                    Alert("Atenção", "Você irá receber um e-mail com as instruções para recuperar sua senha. Caso não receba o e-mail dentro de 3 minutos, verifique o seu spam.");
                }
                else ProcessError(res.Error);
                }
            else
            {
                ShowLoading();
                var res = await AccountAPI.Instance.ForgotPasswordCpf(CPF);
                HideLoading();
                if (res.Success)
                {
                    AppSettings.Remove("ACCESSPASS");
                    Alert("Atenção", "Você irá receber um e-mail no endereço " + res.Data + " com as instruções para recuperar sua senha. Caso não receba o e-mail dentro de 3 minutos, verifique o seu spam.");
                }
                else ProcessError(res.Error);
            }
        }
	}
}
