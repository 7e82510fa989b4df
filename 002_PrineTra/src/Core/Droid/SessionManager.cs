/*
 * A process-wide singleton that keeps the Android context used for logout navigation and an
 * in-memory object store. Init must be called before Logout, because Logout starts LoginActivity
 * through the stored context. Logout stops the background service and resets chat, then asks the
 * server to log off. After that it can remove the saved password, clears the cached user, plan,
 * patient and psychologist data, and opens the login screen on a cleared task.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using PrineTra;
using PrineTra.Droid.Activities;

namespace Core.Droid
{
	public class SessionManager
	{
        private static SessionManager _instance = new SessionManager();

		public static SessionManager Instance
		{
			get { return _instance; }
		}

		private Context _context;
		private bool _servicoLigado;
		public bool ServicoLigado
		{
			get { return _servicoLigado; }
			set { _servicoLigado = value; }
		}

        System.Collections.Generic.Dictionary<string, object> _sessiondata;
		SessionManager()
		{
			_sessiondata = new Dictionary<string, object>();
		}

		public static void Init(Context context)
		{
			_instance._context = context;
		}

		public async System.Threading.Tasks.Task Logout(bool apagarSenha = true)
		{
            // The background check reads the logged user, so it stops before the user is cleared.
            App.StopPedidoService();
            ChatAPI.Instance.Reset();
            // Any failure in the server log-off is swallowed, so the local cleanup and the move to
            // the login screen still happen.
            try
            {
				if (AccountAPI.Instance.LoggedUser != null)
				{
					if (AccountAPI.Instance.LoggedUser.IsPacient)
					{
						await PacienteAPI.Instance.LogOff();
					}
					else {
						await PsicologoAPI.Instance.LogOff();
					}
				}

            }
            catch  {
				
            }
            
            // Passing false keeps the stored ACCESSPASS value.
            if (apagarSenha)
			{
				Ralnevex.Settings.AppSettings.Remove("ACCESSPASS");
				Ralnevex.Settings.AppSettings.Save();
				
			}


			// The user is cleared only here, after log-off, because the branch above needs
			// IsPacient.
			AccountAPI.Instance.LoggedUser = null;
			AccountAPI.Instance.CurrentPlan = null;
			PacienteAPI.Instance.Doctor = null;
			PacienteAPI.Instance.MyInfo = null;

			PsicologoAPI.Instance.Info = null;
			PsicologoAPI.Instance.Patients = null;
			PsicologoAPI.Instance.Summary = null;
			
			Android.Content.Intent startMain = new Android.Content.Intent(_context, typeof(LoginActivity));
			startMain.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
			this._context.StartActivity(startMain);
			

		}

		/// <summary>
		/// A missing key and a stored null both return null.
		/// </summary>
		public object GetData(string key)
		{
			if (_sessiondata.ContainsKey(key))
			{
				return _sessiondata[key];
			}else
				return null;
		}

		/// <summary>
		/// A new GUID is generated on every call, so each save adds its own entry. That entry stays
		/// until DeleteData removes it.
		/// </summary>
		public string SaveData(object data)
		{
			string key = Guid.NewGuid().ToString();
			_sessiondata[key] = data;
			return key;
		}

		public void DeleteData(string key)
		{
			if (_sessiondata.ContainsKey(key))
				_sessiondata.Remove(key);
		}
	}
}
