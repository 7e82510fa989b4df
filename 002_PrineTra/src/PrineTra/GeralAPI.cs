/*
 * Exposes the backend's general module through one shared instance that speaks two transports.
 * Role lookup, error logging and session checks go out as SOAP operations using AccountAPI's
 * credential and session. Address, login, content, server time, white-label data and catalog lists
 * are delegated to a nested REST client. Both halves attach tenant values from
 * WhiteLabelConfiguration, such as app name, white-label id, language, profession and company ids.
 * The REST half builds query strings from those values and deserializes the JSON reply into the
 * requested type.
 */
using Ralnevex.Network;
using Newtonsoft.Json.Linq;
using PrineTra.Deprecated.Webservice;
using PrineTra.Helpers;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace PrineTra
{
    public class GeralAPI : SoapService
    {
        private static volatile GeralAPI _instance;
        /// <summary>
        /// REST client for the handler endpoints, created once with the singleton so every REST
        /// call goes through the same object.
        /// </summary>
        private GeralRest rest = new GeralRest();

        private GeralAPI() { }

        public static GeralAPI Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncLock)
                    {
                        // Double-checked locking: the outer test skips the lock once the instance
                        // is built, and the inner one keeps a racing second thread from replacing
                        // it.
                        if (_instance == null) _instance = new GeralAPI();
                    }
                }
                return _instance;
            }
        }

        public override string Url
        {
            get { return BaseDomain + "/modules/geral/acoes.asmx"; }
        }

        public override string Namespace
        {
            get { return "http://tempuri.org/"; }
        }

        public override NetworkCredential Credential
        {
            get { return AccountAPI.Instance.Credential; }
            // Setting has no effect; reads always come from AccountAPI, so signing in there is
            // what authenticates these SOAP calls.
            set { }
        }

        public override string SessionId
        {
            get { return AccountAPI.Instance.SessionId; }
            set { }
        }

        public async Task<ServiceResult<string>> GetRole(string email)
        {
            // The configured app name travels as the second argument, and the args type is
            // positional, so the email must stay first.
            var result = await Request("GetRole", new GetRoleArgs<string, string>(email, WhiteLabelConfiguration.AppName));
            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> LogError(string email, string versao, string stack, string message, string datetime)
        {
            var result = await Request("LogError", new LogErrorArgs<string, string, string, string, string>(email, versao, stack, message, datetime));
            return ResultOrError(result);
        }

        public async Task<ServiceResult<Endereco>> GetEndereco(string cep)
        {
            return await rest.GetEndereco(cep);
        }

        public async Task<ServiceResult<string>> IsMySessionValid()
        {
            // Only the white-label id and language are sent as arguments; no session value appears
            // in these args.
            var result = await Request("IsMySessionValid", new IsMySessionValidArgs<int, int>(WhiteLabelConfiguration.WhiteLabelId, WhiteLabelConfiguration.Idioma));
            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> IsMySessionValidComTipo(bool isPaciente)
        {
            // Same check as IsMySessionValid, with the patient flag placed first in the args.
            var result = await Request("IsMySessionValidComTipo", new IsMySessionValidComTipoArgs<bool, int, int>(isPaciente, WhiteLabelConfiguration.WhiteLabelId, WhiteLabelConfiguration.Idioma));
            return ResultOrError(result);
        }

        public async Task<ServiceResult<LoginInfo>> Login(string email, string senha, string plataform, string version, string sessionId, string tipoConexao, string versao, string versaoOs, string permissoes, string outrasInfo, string cpf)
        {
            return await rest.Login(email, senha, plataform, version, sessionId, tipoConexao, versao, versaoOs, permissoes, outrasInfo, cpf);
        }

        public async Task<ServiceResult<Document>> GetConteudo(int id, int tipoConteudoId)
        {
            return await rest.GetConteudo(id, tipoConteudoId);
        }

        public async Task<ServiceResult<EchoTs>> GetDataServidor()
        {
            return await rest.GetDataServidor();
        }

        public async Task<ServiceResult<WhiteLabelInfo>> GetWhiteLabelInfo()
        {
            return await rest.WhiteLabelInfo();
        }

        public async Task<ServiceResult<List<Exercice>>> GetExercicios()
        {
            return await rest.Exercicios();
        }

        public async Task<ServiceResult<List<Tema>>> GetTemas()
        {
            return await rest.Temas();
        }

        public async Task<ServiceResult<List<EspecialidadeMedica>>> GetEspecialidadeMedica()
        {
            return await rest.EspecialidadesMedicas();
        }

        class GeralRest : PrineTraRestService
        {
            /// <summary>
            /// Module prefix for the handler paths built below, which are relative file names such
            /// as EchoTs.ashx.
            /// </summary>
            protected override string ApiPath { get; } = "Modules/Geral/";

            public async Task<ServiceResult<Endereco>> GetEnderecoNotWorking(string cep)
            {
                var path = "GetEndereco.ashx?cep=" + cep;
                return await Get<Endereco>(path);
            }

            public async Task<ServiceResult<Endereco>> GetEndereco(string cep)
            {
                var path = "GetEndereco.ashx?cep=" + cep;
                return await Get<Endereco>(path, arg => arg.ToObject<Endereco>());
            }

            public async Task<ServiceResult<LoginInfo>> Login(string user, string password, string plataform, string version, string sessionId, string tipoConexao, string versao, string versaoOs, string permissoes, string outrasInfo, string cpf)
            {
                // Client timestamp sent with the login as four-digit year, month and day, then
                // time to the second; HH gives a 24-hour clock so afternoon times do not repeat
                // morning ones.
                var datetime = Geral.GetDate().ToString("yyyy-MM-dd HH:mm:ss");
                // LoginArgs is positional and its order differs from this method's parameters: the
                // timestamp goes sixth after sessionId, versao comes before tipoConexao, the
                // tenant values follow outrasInfo and cpf is last, so edits must keep this order.
                return await Post<LoginInfo>("Login.ashx",
                    new LoginArgs<string, string, string, string, string, string, string, string, string, string, string, string, int, int, int, int, int, string>(user, password, plataform, version, sessionId, datetime, versao, tipoConexao, versaoOs, permissoes, outrasInfo, WhiteLabelConfiguration.AppName, WhiteLabelConfiguration.WhiteLabelId, WhiteLabelConfiguration.ProfissaoTipo, WhiteLabelConfiguration.ProfissaoId, WhiteLabelConfiguration.Idioma, WhiteLabelConfiguration.EmpresaId, cpf));
            }

            public async Task<ServiceResult<Document>> GetConteudo(int id, int tipoConteudoId)
            {
                // With id 12 and tipoConteudoId 3 the path starts Conteudo.ashx?conteudoId=12 and
                // ends with &tipoConteudoId=3, with the tenant settings in between.
                var path = $"Conteudo.ashx?conteudoId={id}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}&tipoConteudoId={tipoConteudoId}";
                // The converter passed here deserializes the token straight into Document rather
                // than through the ApiResult wrapper that DefaultConverter reads.
                return await Get<Document>(path, arg => arg.ToObject<Document>());
            }

            public async Task<ServiceResult<EchoTs>> GetDataServidor()
            {
                var path = "EchoTs.ashx";
                return await Get<EchoTs>(path, arg => arg.ToObject<EchoTs>());
            }

            public async Task<ServiceResult<WhiteLabelInfo>> WhiteLabelInfo()
            {
                // With WhiteLabelId 3 and EmpresaId 7 the path is
                // LerDadosWhiteLabel.ashx?wlId=3&EmpresaId=7.
                var path = "LerDadosWhiteLabel.ashx?wlId=" + WhiteLabelConfiguration.WhiteLabelId + "&EmpresaId=" + WhiteLabelConfiguration.EmpresaId;
                return await Get<WhiteLabelInfo>(path, arg => arg.ToObject<WhiteLabelInfo>());
            }

            public async Task<ServiceResult<List<Exercice>>> Exercicios()
            {
                var path = "LerExerciciosDisponiveis.ashx?wlId=" + WhiteLabelConfiguration.WhiteLabelId;
                return await Get<List<Exercice>>(path, arg => arg.ToObject<List<Exercice>>());
            }

            public async Task<ServiceResult<List<Tema>>> Temas()
            {
                // Topics are filtered by white label, profession type and profession id, all read
                // from configuration at call time, so a change there applies to the next call.
                var path = "ListarTemas.ashx?wlId=" + WhiteLabelConfiguration.WhiteLabelId + "&profissaoTipo=" + WhiteLabelConfiguration.ProfissaoTipo + "&profissaoId=" + WhiteLabelConfiguration.ProfissaoId;
                return await Get<List<Tema>>(path, arg => arg.ToObject<List<Tema>>());
            }

            public async Task<ServiceResult<List<EspecialidadeMedica>>> EspecialidadesMedicas()
            {
                var path = "ListarEspecialidadesMedicas.ashx?wlId=" + WhiteLabelConfiguration.WhiteLabelId + "&profissaoTipo=" + WhiteLabelConfiguration.ProfissaoTipo + "&profissaoId=" + WhiteLabelConfiguration.ProfissaoId;
                return await Get<List<EspecialidadeMedica>>(path, arg => arg.ToObject<List<EspecialidadeMedica>>());
            }

            /// <summary>
            /// Converter for replies wrapped as ApiResult. A non-null Error becomes an
            /// ApiException, so failures surface as exceptions. Otherwise Data is returned, which
            /// stays default(T) when the JSON has no data.
            /// </summary>
            protected override T DefaultConverter<T>(JToken token)
            {
                var error = token.ToObject<ApiResult<T>>();
                if (error.Error != null)
                {
                    throw new ApiException(error.Error);
                }
                return error.Data;
            }
        }

        private static readonly object _syncLock = new object();
    }
}
