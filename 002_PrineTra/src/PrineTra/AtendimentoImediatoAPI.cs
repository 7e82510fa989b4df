/*
 * Client for the immediate-care call flow, reached through the Instance singleton, that talks to
 * the server over two channels. Queue and in-memory call records go through the nested REST client
 * as GET requests. Each request carries the white-label language, profession id and profession
 * type, and the public wrapper methods only forward to that client. Patient and professional call
 * actions go out as SOAP operations against the asmx endpoint, using the session and credential
 * read from AccountAPI, and their raw replies pass through ResultOrError.
 */
using Ralnevex.Network;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrineTra
{
    public class AtendimentoImediatoAPI : SoapService
    {
        /// <summary>
        /// Marked volatile so that the unlocked fast-path read in Instance sees an object another
        /// thread published under the lock.
        /// </summary>
        private static volatile AtendimentoImediatoAPI _instance;
        /// <summary>
        /// There is one REST client per API object, and since the API is a singleton, every wrapper
        /// call shares it.
        /// </summary>
        private AtendimentoImediatoRest rest = new AtendimentoImediatoRest();
        private static readonly object _syncLock = new object();
        /// <summary>
        /// REST side: each method builds a handler query string with idioma, profissaoId and
        /// profissaoTipo from WhiteLabelConfiguration. It then issues a GET through the inherited
        /// Get, even for operations that create, change or delete records.
        /// </summary>
        private class AtendimentoImediatoRest : PrineTraRestService
        {
            protected override string ApiPath => "api/atendimentoimediato/";
            protected override string RestUrl => "https://app.consultas.example/";

            /// <summary>
            /// Only the professional id and the white-label values are sent, and the reply is kept
            /// as a raw string.
            /// </summary>
            public async Task<ServiceResult<string>> DeleteProfissionalFila(int profissionalId)
            {
                return await Get<string>($"DeleteProfissionalFila.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&profissionalId={profissionalId}");
            }

            public async Task<ServiceResult<string>> GetProfissionalDisponivel()
            {
                return await Get<string>($"GetProfissionalDisponivel.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}");
            }

            public async Task<ServiceResult<ChamadaMemoria>> Create(int profissionalId, int chamadaId)
            {
                return await Get<ChamadaMemoria>($"Create.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&profissionalId={profissionalId}&chamadaId={chamadaId}");
            }

            public async Task<ServiceResult<ChamadaMemoria>> Update(int chamadaId)
            {
                return await Get<ChamadaMemoria>($"Update.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&chamadaId={chamadaId}");
            }

            public async Task<ServiceResult<string>> DesligarChamada(int chamadaId)
            {
                return await Get<string>($"DesligarChamada.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&chamadaId={chamadaId}");
            }

            /// <summary>
            /// The enum goes out as its underlying integer, so a status whose value is 2 is sent as
            /// status=2.
            /// </summary>
            public async Task<ServiceResult<ChamadaMemoria>> UpdateStatus(int chamadaId, StatusChamadaAtendimento status)
            {
                return await Get<ChamadaMemoria>($"UpdateStatus.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&chamadaId={chamadaId}&status={(int)status}");
            }

            /// <summary>
            /// The token is URL-encoded into the query string, so characters like '&amp;' or '+' in
            /// it reach the server as they are.
            /// </summary>
            public async Task<ServiceResult<ChamadaMemoria>> UpdateTokenPaciente(int chamadaId, string token)
            {
                return await Get<ChamadaMemoria>($"UpdateTokenPaciente.ashx?token={Uri.EscapeDataString(token)}&idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&chamadaId={chamadaId}");
            }

            /// <summary>
            /// The handler is Get.ashx while the method is named Read, because Get is the inherited
            /// request call used here.
            /// </summary>
            public async Task<ServiceResult<ChamadaMemoria>> Read(int chamadaId)
            {
                return await Get<ChamadaMemoria>($"Get.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&chamadaId={chamadaId}");
            }

            /// <summary>
            /// List and RefreshList call different handlers but return the same list shape.
            /// </summary>
            public async Task<ServiceResult<List<ChamadaMemoria>>> List()
            {
                return await Get<List<ChamadaMemoria>>($"List.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}");
            }

            public async Task<ServiceResult<string>> Delete(int chamadaId)
            {
                return await Get<string>($"Delete.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&chamadaId={chamadaId}");
            }

            public async Task<ServiceResult<string>> AlterarProfissionalDaChamada(int chamadaId)
            {
                return await Get<string>($"AlterarProfissionalDaChamada.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&chamadaId={chamadaId}");
            }

            public async Task<ServiceResult<List<ChamadaMemoria>>> RefreshList()
            {
                return await Get<List<ChamadaMemoria>>($"RefreshList.ashx?idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}");
            }

            /// <summary>
            /// The token is escaped with Uri.EscapeDataString as in UpdateTokenPaciente, so a null
            /// token throws ArgumentNullException before any request is made.
            /// </summary>
            public async Task<ServiceResult<ChamadaMemoria>> UpdateTokenProfissional(int chamadaId, string token)
            {
                return await Get<ChamadaMemoria>($"UpdateTokenProfissional.ashx?token={Uri.EscapeDataString(token)}&idioma={WhiteLabelConfiguration.Idioma}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&chamadaId={chamadaId}");
            }

            /// <summary>
            /// Server replies are an ApiResult envelope. A non-null Error is thrown as
            /// ApiException; otherwise Data is returned, which is null or default when the envelope
            /// carries none.
            /// </summary>
            protected override T DefaultConverter<T>(JToken token)
            {
                var result = token.ToObject<ApiResult<T>>();
                if (result.Error != null)
                    throw new ApiException(result.Error);
                return result.Data;
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain the object.
        /// </summary>
        private AtendimentoImediatoAPI()
        { }

        /// <summary>
        /// Double-checked locking: the first test skips the lock once the object exists. The second
        /// test, inside the lock, stops two threads that both saw null from each building an
        /// object.
        /// </summary>
        public static AtendimentoImediatoAPI Instance
        {
            get
            {
                if (_instance != null)
                    return _instance;

                lock (_syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new AtendimentoImediatoAPI();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// SOAP endpoint; it follows whatever domain the inherited BaseDomain holds when read.
        /// </summary>
        public override string Url => BaseDomain + "/modules/atendimentoimediato/acoes.asmx";

        /// <summary>
        /// XML namespace for the SOAP operations, the ASP.NET default; it has to match the
        /// namespace the asmx service declares.
        /// </summary>
        public override string Namespace => "http://tempuri.org/";

        /// <summary>
        /// Credential and SessionId always read from AccountAPI.Instance, and their setters discard
        /// the value. Assigning them here has no effect; only changes made through AccountAPI alter
        /// them.
        /// </summary>
        public override System.Net.NetworkCredential Credential
        {
            get => AccountAPI.Instance.Credential;
            set { }
        }
        public override string SessionId
        {
            get => AccountAPI.Instance.SessionId;
            set { }
        }

        /// <summary>
        /// These wrappers return the REST task without awaiting it, so any error surfaces where the
        /// caller awaits.
        /// </summary>
        public Task<ServiceResult<List<ChamadaMemoria>>> ListarMemoria()
        {
            return rest.List();
        }

        public Task<ServiceResult<ChamadaMemoria>> LerMemoria(int chamadaId)
        {
            return rest.Read(chamadaId);
        }

        public Task<ServiceResult<string>> DesligarChamadaMemoria(int chamadaId)
        {
            return rest.DesligarChamada(chamadaId);
        }

        public Task<ServiceResult<string>> AlterarProfissionalDaChamada(int chamadaId)
        {
            return rest.AlterarProfissionalDaChamada(chamadaId);
        }

        /// <summary>
        /// The token update is awaited and its ServiceResult is dropped. The caller gets no success
        /// flag; only an exception thrown by the call reaches it.
        /// </summary>
        public async Task PacienteAtualizarTokenMemoria(int chamadaId, string token)
        {
            await rest.UpdateTokenPaciente(chamadaId, token);
        }

        public async Task ProfissionalAtualizarTokenMemoria(int chamadaId, string token)
        {
            await rest.UpdateTokenProfissional(chamadaId, token);
        }

        public Task<ServiceResult<ChamadaMemoria>> CriarMemoria(int profissionalId, int chamadaId)
        {
            return rest.Create(profissionalId, chamadaId);
        }

        public Task<ServiceResult<string>> GetProfissionalDisponivelMemoria()
        {
            return rest.GetProfissionalDisponivel();
        }

        /// <summary>
        /// Each SOAP call passes an operation name and an anonymous object of values to the
        /// inherited Request, then hands the reply to ResultOrError. Creating a call also sends the
        /// profession id and type; hang-up, rating, duration, accept and refuse send only language
        /// and white-label id.
        /// </summary>
        public async Task<ServiceResult<string>> PacienteCriarChamada(int profissionalId)
        {
            var data = await Request("PacienteCriarChamada",
                new
                {
                    profissionalId = profissionalId,
                    idioma = WhiteLabelConfiguration.Idioma,
                    profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                    profissaoId = WhiteLabelConfiguration.ProfissaoId,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        public async Task<ServiceResult<string>> PacienteDesligarChamada(int chamadaId)
        {
            var data = await Request("PacienteDesligarChamada",
                new
                {
                    chamadaId = chamadaId,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        /// <summary>
        /// nota and msg go out as given, with no range or null check here.
        /// </summary>
        public async Task<ServiceResult<string>> PacienteAvaliarChamada(int chamadaId, int nota, string msg)
        {
            var data = await Request("PacienteAvaliarChamada",
                new
                {
                    chamadaId = chamadaId,
                    nota = nota,
                    msg = msg,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        /// <summary>
        /// duracao is sent as given, with no check on its sign or size.
        /// </summary>
        public async Task<ServiceResult<string>> PacienteAtualizarDuracao(int chamadaId, int duracao)
        {
            var data = await Request("PacienteAtualizarDuracao",
                new
                {
                    chamadaId = chamadaId,
                    duracao = duracao,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        public async Task<ServiceResult<string>> ProfissionalAceitarChamada(int chamadaId)
        {
            var data = await Request("ProfissionalAceitarChamada",
                new
                {
                    chamadaId = chamadaId,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        public async Task<ServiceResult<string>> ProfissionalAtualizarDuracao(int chamadaId, int duracao)
        {
            var data = await Request("ProfissionalAtualizarDuracao",
                new
                {
                    chamadaId = chamadaId,
                    duracao = duracao,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        /// <summary>
        /// The two GetToken operations send the same four white-label values as
        /// PacienteCriarChamada, unlike the other call actions.
        /// </summary>
        public async Task<ServiceResult<string>> PacienteGetToken(int chamadaId)
        {
            var data = await Request("PacienteGetToken",
                new
                {
                    chamadaId = chamadaId,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma,
                    profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                    profissaoId = WhiteLabelConfiguration.ProfissaoId
                });
            return ResultOrError(data);
        }

        public async Task<ServiceResult<string>> ProfissionalGetToken(int chamadaId)
        {
            var data = await Request("ProfissionalGetToken",
                new
                {
                    chamadaId = chamadaId,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma,
                    profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                    profissaoId = WhiteLabelConfiguration.ProfissaoId
                });
            return ResultOrError(data);
        }

        public async Task<ServiceResult<string>> ProfissionalDesligarChamada(int chamadaId)
        {
            var data = await Request("ProfissionalDesligarChamada",
                new
                {
                    chamadaId = chamadaId,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        /// <summary>
        /// The professional rating sends anotacoes in addition to the fields the patient rating
        /// sends.
        /// </summary>
        public async Task<ServiceResult<string>> ProfissionalAvaliarChamada(int chamadaId, int nota, string msg, string anotacoes)
        {
            var data = await Request("ProfissionalAvaliarChamada",
                new
                {
                    chamadaId = chamadaId,
                    nota = nota,
                    msg = msg,
                    anotacoes = anotacoes,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        public async Task<ServiceResult<string>> ProfissionalRecusarChamada(int chamadaId)
        {
            var data = await Request("ProfissionalRecusarChamada",
                new
                {
                    chamadaId = chamadaId,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }

        /// <summary>
        /// The parameters are the same as in ProfissionalRecusarChamada; only the operation name
        /// differs.
        /// </summary>
        public async Task<ServiceResult<string>> ProfissionalRecusarChamadaAutomatica(int chamadaId)
        {
            var data = await Request("ProfissionalRecusarChamadaAutomatica",
                new
                {
                    chamadaId = chamadaId,
                    idioma = WhiteLabelConfiguration.Idioma,
                    whitelabelId = WhiteLabelConfiguration.WhiteLabelId
                });
            return ResultOrError(data);
        }
    }
}
