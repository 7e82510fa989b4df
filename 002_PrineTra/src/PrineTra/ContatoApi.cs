/*
 * Wraps the contact module's SOAP operations as async calls, each sending one named operation with
 * a positional argument object and passing the reply through ResultOrError. One lazily created
 * instance is shared. It reads its credential and session from the AccountAPI singleton, so the
 * account there must be signed in before these mails are requested.
 */
using Ralnevex.Network;
using PrineTra.Deprecated.Webservice;
using System.Net;
using System.Threading.Tasks;

namespace PrineTra
{
    public class ContatoApi : SoapService
    {
        /// <summary>
        /// Volatile so the unlocked null check in Instance sees a fully built object written by
        /// another thread.
        /// </summary>
        private static volatile ContatoApi _instance;

        public override string Url
        {
            get { return BaseDomain + "/modules/contato/acoes.asmx"; }
        }

        public override string Namespace
        {
            get { return "http://tempuri.org/"; }
        }

        private ContatoApi() { }

        public static ContatoApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncLock)
                    {
                        // The second check inside the lock stops two threads that both passed the
                        // outer check from each creating an instance.
                        if (_instance == null) _instance = new ContatoApi();
                    }
                }
                return _instance;
            }
        }

        public override NetworkCredential Credential
        {
            get { return AccountAPI.Instance.Credential; }
            // Assignments are discarded, and the getter always defers to AccountAPI, so there is
            // no per-service credential.
            set { }
        }

        public override string SessionId
        {
            get { return AccountAPI.Instance.SessionId; }
            // Setting has no effect either; every request uses the session held by AccountAPI.
            set { }
        }

        public async Task<ServiceResult<string>> SendMail(string toName, string toMail, string message)
        {
            var result = await Request("ConvidarPlataforma", new ConvidarPlataformaArgs<string, string>(toMail, message));
            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> EnviarEmailCompleto(string toName, string toMail, string message, string assunto)
        {
            var result = await Request("EnviarEmailCompleto", new EnviarEmailCompletoArgs<string, string, string, string>(toName, toMail, assunto, message));
            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> EnviarEmailPrineTra(string msg, string assunto)
        {
            var result = await Request("EnviarEmailPrineTra", new EnviarEmailPrineTraArgs<string, string>(assunto, msg));
            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> EnviarEmailPrineTraProfissao(string msg, string assunto, int profissaoTipo)
        {
            var result = await Request("EnviarEmailPrineTraProfissao", new EnviarEmailPrineTraProfissaoArgs<string, string, int>(assunto, msg, profissaoTipo));
            return ResultOrError(result);
        }


        private static readonly object _syncLock = new object();
    }
}
