/*
 * Keeps the app's login state in one shared SOAP client. Login hands authentication to GeralAPI,
 * then builds LoggedUser and derives its hour offset. For patients it also selects the first
 * available profession. Finally it stores the credential and session id that the Credential and
 * SessionId overrides expose to SoapService. ForgotPassword, ChangePassword and ChangeEmail send
 * SOAP requests, and on success keep the stored credential matched to the new password or email.
 * Logout raises LoggedOut before clearing the user, plan and credential, so handlers still see
 * them set.
 */
using Ralnevex.Network;
using PrineTra;
using PrineTra.Helpers;
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace PrineTra
{
    public class AccountAPI : SoapService
    {
        private static readonly object _syncLock = new object();
        private static volatile AccountAPI _instance;
        private NetworkCredential _credential;
        private string _sessionId;
        public bool SolicitarPlanoSaude { get; set; } = true;

        private AccountAPI()
        {
        }

        public static AccountAPI Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                // The first check skips the lock once the volatile field is published, and the
                // second check inside the lock stops two racing first reads from building two
                // instances.
                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new AccountAPI();
                    }
                }

                return _instance;
            }
        }

        public override string Url => $"{BaseDomain}/modules/paciente/acoes.asmx";
        public override string Namespace => "http://tempuri.org/";

        public User LoggedUser { get; set; }
        public Plan CurrentPlan { get; set; }
        public bool VcCarregada { get; set; }
        public bool VcEmAndamento { get; set; }

        public event EventHandler LoggedOut;

        public async Task<ServiceResult<LoginInfo>> Login(string email, string senha, string plataform, string version, string sessionId, string tipoConexao, string versao, string versaoOs, string permissoes, string outrasInfo, string cpf)
        {
            var result = await GeralAPI.Instance.Login(email, senha, plataform, version, sessionId, tipoConexao, versao, versaoOs, permissoes, outrasInfo, cpf);

            if (result.Success)
            {
                // The "r" pattern is the RFC 1123 format, so ParseExact throws FormatException if
                // HoraDeBrasilia arrives in any other layout.
                var hour = DateTime.ParseExact(result.Data.HoraDeBrasilia, "r", CultureInfo.InvariantCulture);
                var utc = Geral.GetDate();
                // Example: server hour 09:00 and GetDate 12:00 give diff -3.0, h -3, and
                // TimeZoneHourDif 3. Math.Round rounds halves to even, so -2.5 becomes -2 while
                // -2.6 becomes -3.
                var diff = (hour - utc).TotalHours;
                var h = (int)Math.Round(diff);
                // The server's address replaces the typed one, so the credential built below uses
                // that form.
                email = result.Data.Email;

                LoggedUser = new User { UserId = result.Data.Id, Email = result.Data.Email, Password = senha, TimeZoneHourDif = h * -1, Professions = result.Data.Profissoes, Uuid = result.Data.Uuid, PrecisoAceitarTermos = result.Data.PrecisoAceitarTermos };
                LoggedUser.IsPacient = result.Data.Role == "Paciente";

                if (LoggedUser.IsPacient)
                {
                    // Only professions with Disponivel set count. If none qualifies, the method
                    // returns before the credential and session id are stored, but LoggedUser is
                    // already assigned.
                    var plans = LoggedUser.Professions.ToList().Where(w => w.Disponivel);
                    if (!plans.Any())
                    {
                        result.Error = new Exception("erro:deslogar:Plano com problema de configuração. Contate o suporte imediatamente.");
                        return result;
                    }

                    // The first available profession becomes the active one in both
                    // WhiteLabelConfiguration and AppStyle. ChatAPI.GetProfissionalDisponivel
                    // later sends these values.
                    var p = plans.First();
                    WhiteLabelConfiguration.ProfissaoTipo = p.Tipo;
                    WhiteLabelConfiguration.ProfissaoId = p.Id;
                    AppStyle.Instance.ProfissaoId = p.Id;
                    AppStyle.Instance.ProfissaoTipo = p.Tipo;
                }

                _credential = new NetworkCredential(email, senha);
                _sessionId = sessionId;
            }

            return result;
        }

        public async Task<ServiceResult<string>> ForgotPassword(string email)
        {
            var result = await Request("ForgotPass", new { email, app = WhiteLabelConfiguration.AppName, idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> ForgotPasswordCpf(string cpf)
        {
            var result = await Request("ForgotPassCpf", new { cpf, app = WhiteLabelConfiguration.AppName, idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> ChangePassword(string oldPass, string newPass)
        {
            var result = await Request("AlterarSenha", new { email = LoggedUser.Email, oldPass, newPass, app = WhiteLabelConfiguration.AppName, idioma = WhiteLabelConfiguration.Idioma });

            // On success the cached password and the credential are both replaced, so the
            // Credential override returns the new pair for later requests.
            if (result.Success)
            {
                LoggedUser.Password = newPass;
                _credential = new NetworkCredential(LoggedUser.Email, newPass);
            }

            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> ChangeEmail(string email)
        {
            var result = await Request("AlterarEmail", new { id = LoggedUser?.UserId, newEmail = email, app = WhiteLabelConfiguration.AppName, idioma = WhiteLabelConfiguration.Idioma });
            var formResult = ResultOrError(result);

            if (formResult.Success)
            {
                // Keeps the current password and swaps only the user name. This reads _credential,
                // which Login sets.
                _credential = new NetworkCredential(email, _credential.Password);
                if (LoggedUser != null)
                {
                    LoggedUser.Email = email;
                }
            }

            return formResult;
        }

        public void Logout()
        {
            // Handlers run synchronously before any field is cleared. _sessionId is left as it
            // was.
            LoggedOut?.Invoke(this, EventArgs.Empty);
            LoggedUser = null;
            CurrentPlan = null;
            _credential = null;
        }

        public override NetworkCredential Credential { get => _credential; set => _credential = value; }
        public override string SessionId { get => _sessionId; set => _sessionId = value; }
    }
}
