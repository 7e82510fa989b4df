using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Core.Droid;
using Newtonsoft.Json;
using Ralnevex.Network;
using Ralnevex.UI;

namespace PrineTra
{
    /// <summary>
    /// Base of every screen: loading spinner, alerts, the server's error convention and the checks
    /// a patient passes before messages or video sessions open.
    /// </summary>
    public abstract class BaseActivity : AutoLayoutActivity
    {
        public void ShowLoading()
        {
            LoadingManager.Instange.LoadForActivity(this);
        }

        public void HideLoading()
        {
            LoadingManager.Instange.Dismiss();
        }

        public void Alert(string title)
        {
            Alert(title, null, null);
        }

        public void Alert(string title, string msg)
        {
            Alert(title, msg, null);
        }

        public void Alert(string title, string msg, Action onOk)
        {
            ShowAlert(this, title, msg, onOk);
        }

        public void ProcessError(Exception error)
        {
            ShowError(this, error);
        }

        public Task<ValidarAtivacao> ValidarDadosPacienteLogado(TipoAtendimento tipoAtendimento, Activity activity)
        {
            return ValidarPaciente(tipoAtendimento, activity);
        }

        /// <summary>
        /// The up arrow most screens turn on in their action bar goes back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// JSON, the form objects travel in between screens as intent extras.
        /// </summary>
        public string SerializeData(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// From the file's extension; an unknown one gives "application/octet-stream".
        /// </summary>
        public static string GetMimeType(string fileName)
        {
            switch (Path.GetExtension(fileName ?? "").ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                case ".gif":
                    return "image/gif";
                case ".bmp":
                    return "image/bmp";
                case ".heic":
                    return "image/heic";
                case ".pdf":
                    return "application/pdf";
                case ".mp4":
                    return "video/mp4";
                case ".m4a":
                    return "audio/m4a";
                default:
                    return "application/octet-stream";
            }
        }

        internal static void ShowAlert(Activity activity, string title, string msg, Action onOk)
        {
            activity.RunOnUiThread(() =>
            {
                new AlertDialog.Builder(activity)
                    .SetTitle(title)
                    .SetMessage(msg)
                    .SetCancelable(false)
                    .SetPositiveButton("OK", (sender, e) => onOk?.Invoke())
                    .Show();
            });
        }

        /// <summary>
        /// Shows the text after the server's "ERRO:" (and "Erro:") prefix; "ERRO:Deslogar:" means
        /// the session is over, so OK logs the user out. A null error shows nothing.
        /// </summary>
        internal static void ShowError(Activity activity, Exception error)
        {
            if (error == null)
                return;

            var msg = error.Message ?? "";
            var deslogar = false;
            if (msg.StartsWith("erro:", StringComparison.OrdinalIgnoreCase))
            {
                msg = msg.Substring(5);
                if (msg.StartsWith("deslogar:", StringComparison.OrdinalIgnoreCase))
                {
                    deslogar = true;
                    msg = msg.Substring(9);
                }
                else if (msg.StartsWith("erro:", StringComparison.OrdinalIgnoreCase))
                {
                    msg = msg.Substring(5);
                }
            }

            ShowAlert(activity, "Atenção", msg, deslogar ? async () => await SessionManager.Instance.Logout() : (Action)null);
        }

        /// <summary>
        /// Asks the server which step stands between the patient and this kind of care; for
        /// messages, a free (or paused) account also gets its chat session and keys loaded.
        /// Every status but Liberado carries an error whose message describes it.
        /// </summary>
        internal static async Task<ValidarAtivacao> ValidarPaciente(TipoAtendimento tipoAtendimento, Activity activity)
        {
            LoadingManager.Instange.LoadForActivity(activity);
            try
            {
                if (PacienteAPI.Instance.MyInfo == null)
                {
                    var info = await PacienteAPI.Instance.LoadMyInfo();
                    if (!info.Success)
                        return Falha(activity, StatusValidacaoAtivacao.ProblemaLogar, info.Error);
                }

                var acesso = await PacienteAPI.Instance.ValidarAcessoB2B(tipoAtendimento);
                if (!acesso.Success)
                    return Falha(activity, StatusValidacaoAtivacao.ProblemaGenerico, acesso.Error);

                // A success that is not a status number lets the patient through, as it does for
                // the calendar's own corporate check.
                int.TryParse(acesso.Data, out var codigo);
                var status = (StatusValidacaoAtivacao)codigo;

                if (tipoAtendimento == TipoAtendimento.Mensagem && (status == StatusValidacaoAtivacao.Liberado || status == StatusValidacaoAtivacao.ContaPausada) && ChatAPI.Instance.NeedToReload)
                {
                    var user = AccountAPI.Instance.LoggedUser;
                    ServiceResult<ChatSession> chat = await ChatAPI.Instance.ChatLogin(user.Email, user.Password, WhiteLabelConfiguration.ProfissaoId, WhiteLabelConfiguration.AppName, WhiteLabelConfiguration.EmpresaId);
                    if (!chat.Success)
                        return Falha(activity, StatusValidacaoAtivacao.ProblemaGenerico, chat.Error);

                    try
                    {
                        await ChatSecurity.Instance.Init(ChatAPI.Instance.CurrentSession.UserInfo, user.Password);
                    }
                    catch (Exception error)
                    {
                        return Falha(activity, StatusValidacaoAtivacao.ProblemaGenerico, error);
                    }
                }

                return new ValidarAtivacao
                {
                    Status = status,
                    Error = status == StatusValidacaoAtivacao.Liberado ? null : new Exception(status.GetDescription())
                };
            }
            finally
            {
                LoadingManager.Instange.Dismiss();
            }
        }

        private static ValidarAtivacao Falha(Activity activity, StatusValidacaoAtivacao status, Exception error)
        {
            ShowError(activity, error);
            return new ValidarAtivacao { Status = status, Error = error };
        }
    }
}
