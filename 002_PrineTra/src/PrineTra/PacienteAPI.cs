/*
 * A patient-side client, shared as a single instance, that reaches the server in two ways. Most
 * calls are SOAP operations on the acoes.asmx endpoint, sent through the inherited Request. The
 * rest go to HTTP handlers under modules/paciente/ through the nested PacienteRest helper held in
 * the rest field. SOAP methods build an anonymous parameter object, usually adding the white-label
 * id, profession type, profession id and language from WhiteLabelConfiguration, then await Request
 * and pass the raw response to ResultOrError. Credential and session are read from
 * AccountAPI.Instance at request time. Doctor, MyInfo and MinhasNotificacoes keep the last data
 * loaded by MyDoctor, LoadMyInfo and CarregarMinhasNotificacoes for other code to read.
 */
using Ralnevex.Network;
using System;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace PrineTra
{
    /// <summary>
    /// Its overrides of Url, Namespace, Credential and SessionId supply the endpoint and identity
    /// for every Request this class makes. The private constructor and Instance make it a
    /// process-wide singleton, so the cached properties are shared by every caller.
    /// </summary>
    public class PacienteAPI : SoapService
    {
        /// <summary>
        /// Static lock object used only on the slow path of the Instance getter, so at most one
        /// thread at a time can run the creation check.
        /// </summary>
        private static readonly object _syncLock = new object();
        /// <summary>
        /// Marked volatile so a thread reading it outside the lock sees either null or a reference
        /// to a fully constructed object; the double-checked pattern in Instance relies on this.
        /// </summary>
        private static volatile PacienteAPI _instance;

        /// <summary>
        /// Created with the instance; because there is only one PacienteAPI, every REST call in the
        /// process goes through this one helper.
        /// </summary>
        private PacienteRest rest = new PacienteRest();

        /// <summary>
        /// Private so that Instance is the only way to get an object, which keeps Doctor, MyInfo
        /// and MinhasNotificacoes in a single shared place.
        /// </summary>
        private PacienteAPI()
        {
        }

        /// <summary>
        /// Lazily creates the singleton on first read; later reads return the same object.
        /// </summary>
        public static PacienteAPI Instance
        {
            get
            {
                // Fast path: once the field is set, reads skip the lock entirely.
                if (_instance == null)
                {
                    // Only threads that saw null at the outer check contend here.
                    lock (_syncLock)
                    {
                        // Re-checked under the lock because two threads can both pass the outer
                        // null test; without this second test each would build its own instance
                        // and one set of cached data would be lost.
                        if (_instance == null)
                            _instance = new PacienteAPI();
                    }
                }
                // Reads the volatile field again after the block, which by now holds the instance
                // created by this thread or another one.
                return _instance;
            }
        }

        /// <summary>
        /// The relative path is appended straight to BaseDomain with no separator added here, so a
        /// base of "X" gives "Xmodules/paciente/acoes.asmx".
        /// </summary>
        public override string Url => $"{this.BaseDomain}modules/paciente/acoes.asmx";
        /// <summary>
        /// Constant for every white label; the same value is returned on every request.
        /// </summary>
        public override string Namespace => "http://tempuri.org/";
        /// <summary>
        /// Read from AccountAPI on each access, so credentials changed on the account singleton
        /// apply to the next call here without any update in this class.
        /// </summary>
        public override System.Net.NetworkCredential Credential => AccountAPI.Instance.Credential;

        /// <summary>
        /// Mirrors the account singleton so that patient calls use whatever session AccountAPI
        /// currently holds.
        /// </summary>
        public override string SessionId
        {
            get { return AccountAPI.Instance.SessionId; }
            // The setter discards the value: assigning SessionId through PacienteAPI has no
            // effect, and reads keep returning AccountAPI.Instance.SessionId.
            set { }
        }

        /// <summary>
        /// Assigned only by MyDoctor, and only on success; a failed lookup leaves the previous
        /// value (null before the first success).
        /// </summary>
        public Doctor Doctor { get; set; }
        /// <summary>
        /// Assigned only by LoadMyInfo on a successful response; failures keep the earlier value.
        /// </summary>
        public Patient MyInfo { get; set; }
        /// <summary>
        /// Filled by CarregarMinhasNotificacoes; null means no successful load yet and makes the
        /// next call fetch again.
        /// </summary>
        public PacienteNotificacoes[] MinhasNotificacoes { get; set; }

        /// <summary>
        /// Loads notifications once and keeps them. If MinhasNotificacoes is already non-null it
        /// returns without a request. On failure the error is dropped, because the method returns
        /// no result, and the property stays null, so the next call tries again. A success whose
        /// Data is null also leaves it null and causes a refetch.
        /// </summary>
        public async Task CarregarMinhasNotificacoes()
        {
            if (this.MinhasNotificacoes != null)
                return;

            // Goes through the REST helper's LerNotificacoes handler rather than a SOAP operation.
            var result = await this.rest.LerNotificacoes();
            if (result.Success)
            {
                this.MinhasNotificacoes = result.Data;
            }
        }

        /// <summary>
        /// Unlike the other REST-backed wrappers, which return the helper's ServiceResult as is,
        /// this one passes it through ResultOrError before returning.
        /// </summary>
        public async Task<ServiceResult<string>> LerLinkBiblioteca()
        {
            var result = await this.rest.LerLinkBiblioteca();
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Starts an immediate call. The payload has only the four white-label fields, while the
        /// three methods below, which act on an existing call, each take a chamadaId.
        /// </summary>
        public async Task<ServiceResult<string>> IniciarChamadaImediata()
        {
            var result = await Request("IniciarChamadaImediata", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Ends the immediate call identified by chamadaId; the id is sent alongside the standard
        /// white-label fields.
        /// </summary>
        public async Task<ServiceResult<string>> DesligarChamadaImediata(int chamadaId)
        {
            var result = await Request("DesligarChamadaImediata", new { chamadaId = chamadaId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends the same chamadaId payload as DesligarChamadaImediata, under the
        /// AtualizarTempoChamadaImediata operation.
        /// </summary>
        public async Task<ServiceResult<string>> AtualizarTempoChamadaImediata(int chamadaId)
        {
            var result = await Request("AtualizarTempoChamadaImediata", new { chamadaId = chamadaId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Queries the status of call chamadaId; the returned string is whatever the operation
        /// produces, passed through ResultOrError without further parsing.
        /// </summary>
        public async Task<ServiceResult<string>> VerificarChamadaImediataStatus(int chamadaId)
        {
            var result = await Request("VerificarChamadaImediataStatus", new { chamadaId = chamadaId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Validation runs through the REST handler LerCupom.ashx with planoId and cupom in the
        /// query string; the result is returned unchanged.
        /// </summary>
        public async Task<ServiceResult<PromocaoDeVenda>> ValidarCupom(int planoId, string cupom)
        {
            var retorno = await this.rest.ValidaCupom(planoId, cupom);
            return retorno;
        }

        /// <summary>
        /// Returns the REST result as is, with no caching and no ResultOrError step.
        /// </summary>
        public async Task<ServiceResult<Dass>> LerUltimoDaas()
        {
            var retorno = await this.rest.LerUltimoDaas();
            return retorno;
        }

        /// <summary>
        /// Thin wrapper: the array of suggested times comes straight from the REST helper.
        /// </summary>
        public async Task<ServiceResult<SugestaoHorarioVideoChamada[]>> LerVideoChatIndicacoes()
        {
            var retorno = await this.rest.LerVideoChatIndicacoes();
            return retorno;
        }

        /// <summary>
        /// The payload key is "cupomid" with a lower-case i, unlike the parameter name; anonymous
        /// property names are what Request receives, so this exact spelling is what the operation
        /// gets.
        /// </summary>
        public async Task<ServiceResult<string>> AplicarCupom100Pcto(int cupomId, int planoId)
        {
            var result = await Request("AplicarCupom100Pcto", new { cupomid = cupomId, planoId = planoId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls the remote operation "VerificarElebibilidade", whose name differs from this
        /// method's. The payload carries no profissaoTipo, profissaoId or idioma. associarNaEmpresa
        /// defaults to true, so callers that omit it request association with the company.
        /// </summary>
        public async Task<ServiceResult<string>> ValidarCarteiraConvenio(string carteiraConvenio, int empresaId, string nome, bool associarNaEmpresa = true)
        {
            var result = await Request("VerificarElebibilidade", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, empresaId = empresaId, carteiraConvenio = carteiraConvenio, nome = nome, associarNaEmpresa = associarNaEmpresa });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends the token together with senha and the white-label fields; the string result comes
        /// from ResultOrError.
        /// </summary>
        public async Task<ServiceResult<string>> ValidarToken(string token, string senha)
        {
            var result = await Request("ValidarToken", new { token = token, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma, senha = senha });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// The id parameter is sent under the key agendaId.
        /// </summary>
        public async Task<ServiceResult<string>> RecusarVideoChamadaUrgente(int id)
        {
            var result = await Request("RecusarVideoChamadaUrgente", new { agendaId = id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Mirrors RecusarVideoChamadaUrgente with the same agendaId payload but the accept
        /// operation.
        /// </summary>
        public async Task<ServiceResult<string>> AceitarVideoChamadaUrgente(int id)
        {
            var result = await Request("AceitarVideoChamadaUrgente", new { agendaId = id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// All four contact fields are passed as given; no checks on format or emptiness happen
        /// here.
        /// </summary>
        public async Task<ServiceResult<string>> IncluirDadosContatoEmergencia(string nomeContatoEmergencia, string telefoneContatoEmergencia, int tipoContato, string obs)
        {
            var result = await Request("IncluirDadosContatoEmergencia", new
            {
                nomeContatoEmergencia = nomeContatoEmergencia,
                telefoneContatoEmergencia = telefoneContatoEmergencia,
                tipoContato = tipoContato,
                obs = obs,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                profissaoId = WhiteLabelConfiguration.ProfissaoId,
                idioma = WhiteLabelConfiguration.Idioma
            });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Takes no arguments beyond the white-label fields.
        /// </summary>
        public async Task<ServiceResult<string>> SolicitarToken()
        {
            var result = await Request("SolicitarToken", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Each of the four files is turned into Base64 text before the request.
        /// Convert.ToBase64String throws ArgumentNullException for a null array, so all four arrays
        /// must be non-null; because this is an async method the exception surfaces when the
        /// returned task is awaited, and nothing is sent. An empty array becomes an empty string.
        /// Base64 length is 4 times the number of bytes divided by 3, rounded up, so a 10-byte file
        /// becomes 16 characters. The payload has no profissaoTipo.
        /// </summary>
        public async Task<ServiceResult<string>> SalvarRequisicaoMedica(byte[] arquivoRequisicao, string nomeArquivoRequisicao, string mimeArquivoRequisicao, byte[] arquivoCarteira, string nomeArquivoCarteira, string mimeArquivoCarteira, byte[] arquivoDocPessoalFrente, string nomeArquivoDocPessoalFrente, string mimeArquivoDocPessoalFrente, byte[] arquivoDocPessoalVerso, string nomeArquivoDocPessoalVerso, string mimeArquivoDocPessoalVerso)
        {
            var result = await Request("SalvarRequisicaoMedica", new
            {
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                idioma = WhiteLabelConfiguration.Idioma,
                profissaoId = WhiteLabelConfiguration.ProfissaoId,
                arquivoRequisicao = Convert.ToBase64String(arquivoRequisicao),
                nomeArquivoRequisicao = nomeArquivoRequisicao,
                mimeArquivoRequisicao = mimeArquivoRequisicao,
                arquivoCarteira = Convert.ToBase64String(arquivoCarteira),
                nomeArquivoCarteira = nomeArquivoCarteira,
                mimeArquivoCarteira = mimeArquivoCarteira,
                arquivoDocPessoalFrente = Convert.ToBase64String(arquivoDocPessoalFrente),
                nomeArquivoDocPessoalFrente = nomeArquivoDocPessoalFrente,
                mimeArquivoDocPessoalFrente = mimeArquivoDocPessoalFrente,
                arquivoDocPessoalVerso = Convert.ToBase64String(arquivoDocPessoalVerso),
                nomeArquivoDocPessoalVerso = nomeArquivoDocPessoalVerso,
                mimeArquivoDocPessoalVerso = mimeArquivoDocPessoalVerso
            });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends only planoId plus the white-label fields.
        /// </summary>
        public async Task<ServiceResult<string>> AplicarPlanoForcandoAtualizacao(int planoId)
        {
            var result = await Request("AplicarPlanoForcandoAtualizacao", new { planoId = planoId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// The remote operation is "SetPushIdAndroid". The shorthand new { id, ... } names the
        /// property after the parameter, so renaming the parameter would change the key that is
        /// sent.
        /// </summary>
        public async Task<ServiceResult<string>> SetPushAndroid(string id)
        {
            var result = await Request("SetPushIdAndroid", new { id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        /// <summary>
        /// Takes no data of its own; the payload is just the white-label fields.
        /// </summary>
        public async Task<ServiceResult<string>> Ping()
        {
            var result = await Request("Ping", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        /// <summary>
        /// The counterpart of SetPushAndroid for the "SetPushIdIOS" operation; the id key is again
        /// taken from the parameter name.
        /// </summary>
        public async Task<ServiceResult<string>> SetPushId(string id)
        {
            var result = await Request("SetPushIdIOS", new { id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        /// <summary>
        /// Maps to "ComoEstouMeSentindo". The mood enum is sent as its underlying integer.
        /// usuarioID uses ?., so with no logged-in user it is sent as null instead of failing here.
        /// </summary>
        public async Task<ServiceResult<string>> Feeling(Mood mood)
        {
            var result = await Request("ComoEstouMeSentindo", new { usuarioID = AccountAPI.Instance.LoggedUser?.UserId, status = (int)mood, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends the boolean ativo as the only field besides the white-label data.
        /// </summary>
        public async Task<ServiceResult<string>> AlterarRecorrencia(bool ativo)
        {
            var result = await Request("AlterarRecorrencia", new { ativo = ativo, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// The notification type is cast to int, so the enum's underlying values must match what
        /// the operation expects.
        /// </summary>
        public async Task<ServiceResult<string>> AlterarNotificacao(TipoNotificacoes tipoNotificacao, bool habilitado)
        {
            var result = await Request("AlterarNotificacao", new { tipoNotificacao = (int)tipoNotificacao, habilitado = habilitado, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends only planoId plus the white-label fields.
        /// </summary>
        public async Task<ServiceResult<string>> ReativarPlano(int planoId)
        {
            var result = await Request("ReativarPlano", new { planoId = planoId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends ativo together with a reason code and free text; the other variant,
        /// AlterarRecorrencia, carries no reason.
        /// </summary>
        public async Task<ServiceResult<string>> AlterarRecorrenciaMotivo(bool ativo, string codMotivo, string motivo)
        {
            var result = await Request("AlterarRecorrenciaMotivo", new { ativo = ativo, codMotivo = codMotivo, motivo = motivo, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// ano and mes go into the REST query string as plain integers; no range check happens
        /// here.
        /// </summary>
        public async Task<ServiceResult<VideoChatInfo[]>> LerVideoChatInfoDisponivelMeuTerapeuta(int ano, int mes)
        {
            var result = await this.rest.LerVideoChatInfoDisponivelMeuTerapeuta(ano, mes);
            return result;
        }

        /// <summary>
        /// Calls "AvaliarVideoChamadaComParticipacao". The keys id, nota, obs and parteCompareceu
        /// come from the parameter names through shorthand, so renaming any of these parameters
        /// changes the keys that are sent.
        /// </summary>
        public async Task<ServiceResult<string>> AvaliarVideoChamada(int id, int nota, string obs, bool parteCompareceu)
        {
            var result = await Request("AvaliarVideoChamadaComParticipacao", new { id, nota, obs, parteCompareceu, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls "LogarVideoChamadaV2". The bit rates and flags are sent under their parameter
        /// names through shorthand properties, so those names form part of the request format.
        /// </summary>
        public async Task<ServiceResult<string>> LogarVideoChamada(int id, decimal audioBitRate, bool audioHabilitado, bool conectadoAgora, decimal videoBitRate, bool videoHabilitado)
        {
            var result = await Request("LogarVideoChamadaV2", new { id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma, audioBitRate, audioHabilitado, conectadoAgora, videoBitRate, videoHabilitado });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Only the call id is sent besides the white-label fields; the id key again comes from the
        /// parameter name.
        /// </summary>
        public async Task<ServiceResult<string>> LogarChamadaImediata(int id)
        {
            var result = await Request("LogarChamadaImediata", new { id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// The id parameter is sent as agendaId.
        /// </summary>
        public async Task<ServiceResult<string>> AgendarVideoChamada(int id)
        {
            var result = await Request("AgendarVideoChamada", new { agendaId = id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends sessaoDuplaId as idAgendaSessaoOriginal, which is 0 when the caller omits it, and
        /// agendarDupla, which defaults to false. The payload has no profissaoTipo.
        /// </summary>
        public async Task<ServiceResult<string>> AgendarVideoChamadaRecorrenciaSemanal(int id, bool agendarDupla = false, int sessaoDuplaId = 0)
        {
            var result = await Request("AgendarVideoChamadaRecorrenciaSemanal",
                new
                {
                    agendaId = id,
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    profissaoId = WhiteLabelConfiguration.ProfissaoId,
                    agendarDupla = agendarDupla,
                    idAgendaSessaoOriginal = sessaoDuplaId,
                    idioma = WhiteLabelConfiguration.Idioma
                });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends the same agendaId payload as AgendarVideoChamada, to the cancel operation.
        /// </summary>
        public async Task<ServiceResult<string>> CancelarVideoChamada(int id)
        {
            var result = await Request("CancelarVideoChamada", new { agendaId = id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// An overload that adds a message and targets "ComoEstouMeSentindoComMsg"; usuarioID and
        /// status are built as in the other Feeling.
        /// </summary>
        public async Task<ServiceResult<string>> Feeling(Mood mood, string mensagem)
        {
            var result = await Request("ComoEstouMeSentindoComMsg", new { usuarioID = AccountAPI.Instance.LoggedUser?.UserId, status = (int)mood, mensagem = mensagem, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Address parts, including the postal code and number, are all sent as strings, exactly as
        /// given.
        /// </summary>
        public async Task<ServiceResult<string>> PagarVideoChamadaBoleto(int planoId, string bairro, string cep, string cidade, string complemento, string estado, string logradouro, string numero, int promocaoId)
        {
            var result = await Request("PagarVideoChamadaBoleto", new { planoId = planoId, bairro = bairro, cep = cep, cidade = cidade, complemento = complemento, estado = estado, logradouro = logradouro, numero = numero, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma, promocaoId = promocaoId });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// The remote operation is "Desconectar".
        /// </summary>
        public async Task<ServiceResult<string>> DesconectarProfissional()
        {
            var result = await Request("Desconectar", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Card number, CVV, month and year are all passed as strings, exactly as given.
        /// </summary>
        public async Task<ServiceResult<string>> PagarVideoChamadaCartao(int planoId, string titular, string cartao, string cvv, string mes, string ano, int promocaoId)
        {
            var result = await Request("PagarVideoChamadaCartao", new { planoId = planoId, titular = titular, cartao = cartao, cvv = cvv, mes = mes, ano = ano, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma, promocaoId = promocaoId });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Takes the same card fields as PagarVideoChamadaCartao but no plan or promotion.
        /// </summary>
        public async Task<ServiceResult<string>> CriarTokenCartao(string titular, string cartao, string cvv, string mes, string ano)
        {
            var result = await Request("CriarTokenCartao", new { titular = titular, cartao = cartao, cvv = cvv, mes = mes, ano = ano, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls "PagarBoletoComCupom": the same address payload as PagarVideoChamadaBoleto plus a
        /// cupom string.
        /// </summary>
        public async Task<ServiceResult<string>> PagarBoleto(int planoId, string bairro, string cep, string cidade, string complemento, string estado, string logradouro, string numero, int promocaoId, string cupom)
        {
            var result = await Request("PagarBoletoComCupom", new { planoId = planoId, bairro = bairro, cep = cep, cidade = cidade, complemento = complemento, estado = estado, logradouro = logradouro, numero = numero, promocaoId = promocaoId, cupom = cupom, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls "PagarCartaoComCupom" with the card fields, the promotion id and the cupom.
        /// </summary>
        public async Task<ServiceResult<string>> PagarCartao(int planoId, string titular, string cartao, string cvv, string mes, string ano, int promocaoId, string cupom)
        {
            var result = await Request("PagarCartaoComCupom", new { planoId = planoId, titular = titular, cartao = cartao, cvv = cvv, mes = mes, ano = ano, promocaoId = promocaoId, cupom = cupom, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls "PagarCartaoTokenComCupom". Unlike PagarCartao, no card fields are included.
        /// </summary>
        public async Task<ServiceResult<string>> PagarCartaoToken(int planoId, int promocaoId, string cupom)
        {
            var result = await Request("PagarCartaoTokenComCupom", new { planoId = planoId, promocaoId = promocaoId, cupom = cupom, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends the new payment-method id and a card token string.
        /// </summary>
        public async Task<ServiceResult<string>> AlterarFormaPagamento(int novaFormaId, string tokenCartao)
        {
            var result = await Request("AlterarFormaPagamento", new { novaFormaId = novaFormaId, tokenCartao = tokenCartao, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Like PagarVideoChamadaCartao, but with only planoId and no card fields.
        /// </summary>
        public async Task<ServiceResult<string>> PagarVideoChamadaCartaoToken(int planoId)
        {
            var result = await Request("PagarVideoChamadaCartaoToken", new { planoId = planoId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Takes no arguments beyond the white-label fields.
        /// </summary>
        public async Task<ServiceResult<string>> TokenCartao()
        {
            var result = await Request("TokenCartao", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends a numeric score and free text; no range check on nota happens here.
        /// </summary>
        public async Task<ServiceResult<string>> AvaliarPlataforma(int nota, string avaliacao)
        {
            var result = await Request("AvaliarPlataforma", new { nota = nota, avaliacao = avaliacao, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls "AvaliarPsicologo". This payload uses the key usuarioId, while the Feeling methods
        /// use usuarioID; each spelling is sent as written. It is null when no user is logged in.
        /// </summary>
        public async Task<ServiceResult<string>> RatePsicologo(int psicologoId, int nota, string titulo, string avaliacao)
        {
            var result = await Request("AvaliarPsicologo", new { usuarioId = AccountAPI.Instance.LoggedUser?.UserId, psicologoId = psicologoId, nota = nota, titulo = titulo, avaliacao = avaliacao, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls "AvaliarPsicologoComPossibilidadeEnvio". The compartilhar flag is sent as
        /// compartilharFeedbackComProfissional.
        /// </summary>
        public async Task<ServiceResult<string>> RatePsicologoWithShare(int psicologoId, int nota, string titulo, string avaliacao, bool compartilhar)
        {
            var result = await Request("AvaliarPsicologoComPossibilidadeEnvio", new { usuarioId = AccountAPI.Instance.LoggedUser?.UserId, psicologoId = psicologoId, nota = nota, titulo = titulo, avaliacao = avaliacao, compartilharFeedbackComProfissional = compartilhar, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// The remote operation is "SalvarHistorico", and qtdDias is sent under the key days.
        /// </summary>
        public async Task<ServiceResult<string>> SaveHistory(int qtdDias)
        {
            var result = await Request("SalvarHistorico", new { days = qtdDias, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls "AlterarPsicologo" with genero as an int. The overload further down sends it as a
        /// string to a different operation.
        /// </summary>
        public async Task<ServiceResult<string>> ChangePsicologo(int psicologoId, string motivo, string gostariaTerapeuta, int genero, bool compartilharDados)
        {
            var result = await Request("AlterarPsicologo", new { psicologoId = psicologoId, motivo = motivo, compartilharDados = compartilharDados, gostariaTerapeuta = gostariaTerapeuta, genero = genero, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// int.Parse is handed to ResultOrError to convert the response text. It accepts an
        /// optionally signed run of digits with surrounding whitespace, so "42" becomes 42; what
        /// happens to other text depends on ResultOrError.
        /// </summary>
        public async Task<ServiceResult<int>> Registrar(string email, string apelido, string senha)
        {
            var request = await Request("Registrar", new { email = email, apelido = apelido, senha = senha, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(request, int.Parse);
        }

        /// <summary>
        /// The remote operation is "Logoff". Doctor, MyInfo and MinhasNotificacoes on this instance
        /// are not touched.
        /// </summary>
        public async Task<ServiceResult<string>> LogOff()
        {
            var result = await Request("Logoff", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Calls "AlterarPsicologoFormulario". Here genero is a string with a free-text
        /// generoOutro, and l5Temas is an int array passed to Request as is.
        /// </summary>
        public async Task<ServiceResult<string>> ChangePsicologo(int psicologoId, string motivo, string gostariaTerapeuta, bool compartilharDados, string genero, string generoOutro, int statusRelacionamento, int orientacaoSexual, int[] l5Temas, int generoTerapeuta, string paisResidencia, string estado)
        {
            var result = await Request("AlterarPsicologoFormulario", new { psicologoId = psicologoId, motivo = motivo, gostariaTerapeuta = gostariaTerapeuta, compartilharDados = compartilharDados, genero = genero, generoOutro = generoOutro, statusRelacionamento = statusRelacionamento, orientacaoSexual = orientacaoSexual, l5Temas = l5Temas, generoTerapeuta = generoTerapeuta, paisResidencia = paisResidencia, estado = estado, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Fetches the patient's data over REST. On success it stores Data in MyInfo. The result is
        /// returned in both cases, so callers see the error while MyInfo keeps its earlier value.
        /// </summary>
        public async Task<ServiceResult<Patient>> LoadMyInfo()
        {
            var result = await this.rest.MyInfo();
            if (result.Success)
                this.MyInfo = result.Data;
            return result;
        }

        /// <summary>
        /// Calls "AlterarApelido". MyInfo is not updated here, so it holds the old data until
        /// LoadMyInfo runs again.
        /// </summary>
        public async Task<ServiceResult<string>> ChangeNickname(string apelido)
        {
            var request = await Request("AlterarApelido", new { usuarioID = AccountAPI.Instance.LoggedUser?.UserId, apelido = apelido, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(request);
        }

        /// <summary>
        /// Reads plan.Id directly, so a null plan throws NullReferenceException, which surfaces
        /// when the returned task is awaited.
        /// </summary>
        public async Task<ServiceResult<string>> ChangePlan(Plan plan)
        {
            var request = await Request("AlterarPlano", new { planoId = plan.Id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(request);
        }

        /// <summary>
        /// Sends only the plan id, with no reason; the overload below adds a reason code and text.
        /// </summary>
        public async Task<ServiceResult<string>> CancelPlan(Plan plan)
        {
            var request = await Request("CancelarPlano", new { planoId = plan.Id, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(request);
        }

        /// <summary>
        /// Calls "CancelarPlanoMotivo", taking a plain id rather than a Plan object.
        /// </summary>
        public async Task<ServiceResult<string>> CancelPlan(int planoId, string codMotivo, string motivo)
        {
            var request = await Request("CancelarPlanoMotivo", new { planoId = planoId, codMotivo = codMotivo, motivo = motivo, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(request);
        }

        /// <summary>
        /// The "PlanoAtual" response text is converted with int.Parse, in the same way as
        /// Registrar.
        /// </summary>
        public async Task<ServiceResult<int>> GetPlan()
        {
            var result = await Request("PlanoAtual", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result, int.Parse);
        }

        /// <summary>
        /// Forwards to the REST helper, which is the one helper method that POSTs its arguments
        /// instead of putting them in a query string.
        /// </summary>
        public async Task<ServiceResult<DailyMood[]>> LoadMoodProgress(int ano, int mes)
        {
            var result = await this.rest.LoadMoodProgress(ano, mes);
            return result;
        }

        /// <summary>
        /// Returns the REST list of plans unchanged.
        /// </summary>
        public async Task<ServiceResult<Plan[]>> GetPlans()
        {
            var result = await this.rest.GetPlans();
            return result;
        }

        /// <summary>
        /// Returns the REST list of invoices unchanged.
        /// </summary>
        public async Task<ServiceResult<AgendaCobranca[]>> MinhasFaturas()
        {
            var result = await this.rest.MinhasFaturas();
            return result;
        }

        /// <summary>
        /// A non-async pass-through: the helper's task is returned directly, with no extra state
        /// machine.
        /// </summary>
        public Task<ServiceResult<string[]>> GetMessages()
        {
            return this.rest.GetMessages();
        }

        /// <summary>
        /// Reads the nickname over REST. ChangeNickname above changes it through SOAP.
        /// </summary>
        public Task<ServiceResult<string>> GetNick()
        {
            return this.rest.GetNick();
        }

        /// <summary>
        /// Pass-through to the REST handler of the same name.
        /// </summary>
        public Task<ServiceResult<DescricaoInformacoesPlanoAtual>> LerDescricaoCompletaPlanoAtual()
        {
            return this.rest.LerDescricaoCompletaPlanoAtual();
        }

        /// <summary>
        /// Pass-through to the REST handler of the same name.
        /// </summary>
        public Task<ServiceResult<UsuarioInformacoesPlanoAtual>> LerInformacoesPlanoAtual()
        {
            return this.rest.LerInformacoesPlanoAtual();
        }

        /// <summary>
        /// Video-call plans come from their own handler, separate from GetPlans.
        /// </summary>
        public Task<ServiceResult<PlanoCredito[]>> GetPlansVideoChamada()
        {
            return this.rest.GetPlansVideoChamada();
        }

        /// <summary>
        /// Reads the handler RespostasFormularioTroca.ashx.
        /// </summary>
        public Task<ServiceResult<Questao[]>> FormularioTroca()
        {
            return this.rest.FormularioTroca();
        }

        /// <summary>
        /// Reads LerVideoChatAgendadas.ashx, while LerVideoChatAgendas below reads a different
        /// handler.
        /// </summary>
        public Task<ServiceResult<VideoChatInfo[]>> LerVideoChatInfo()
        {
            return this.rest.LerVideoChatInfo();
        }

        /// <summary>
        /// Reads LerVideoChatAgendas.ashx.
        /// </summary>
        public Task<ServiceResult<VideoChatInfo[]>> LerVideoChatAgendas()
        {
            return this.rest.LerVideoChatAgendas();
        }

        /// <summary>
        /// Pass-through; the helper method is itself non-async and returns the Get task directly.
        /// </summary>
        public Task<ServiceResult<string[]>> MeusLembretes()
        {
            return this.rest.MeusLembretes();
        }

        /// <summary>
        /// Pass-through to the REST handler of the same name.
        /// </summary>
        public Task<ServiceResult<Dependentes[]>> MeusDependentes()
        {
            return this.rest.MeusDependentes();
        }

        /// <summary>
        /// Pass-through to the REST handler of the same name.
        /// </summary>
        public Task<ServiceResult<RequisicaoMedica>> LerDadosRequisicaoMedica()
        {
            return this.rest.LerDadosRequisicaoMedica();
        }

        /// <summary>
        /// Pass-through to the REST handler of the same name.
        /// </summary>
        public Task<ServiceResult<DadosMenor>> LerDadosMenor()
        {
            return this.rest.LerDadosMenor();
        }

        /// <summary>
        /// Calls the helper's parameterless LerTermoDeUso, whose query has no tipoUsuario.
        /// </summary>
        public Task<ServiceResult<TermosDeUso>> LerTermoDeUso()
        {
            return this.rest.LerTermoDeUso();
        }

        /// <summary>
        /// Fetches the assigned professional over REST. On success it stores it in Doctor. A
        /// failure returns the error, except the "no professional" case handled below.
        /// </summary>
        public async Task<ServiceResult<Doctor>> MyDoctor()
        {
            var result = await this.rest.MyDoctor();
            // Doctor changes only on success; every other path keeps its previous value.
            if (result.Success)
                this.Doctor = result.Data;
            else if (result.Error != null)
            {
                // The match is exact and case-sensitive. Only the text "ERRO:Paciente sem
                // Profissional" is swapped for a newly constructed ServiceResult, so the caller
                // does not receive that error object; any other message passes through unchanged.
                if (result.Error.Message == "ERRO:Paciente sem Profissional")
                    result = new ServiceResult<Doctor>();
            }

            return result;
        }

        /// <summary>
        /// Reads MeuUltimoProfissional.ashx and does not update Doctor.
        /// </summary>
        public async Task<ServiceResult<Doctor>> LastDoctor()
        {
            var result = await this.rest.MyLastDoctor();
            return result;
        }

        /// <summary>
        /// Sends agendaId and returns the resulting string through ResultOrError.
        /// </summary>
        public async Task<ServiceResult<string>> GetTokenVideoChamada(int agendaId)
        {
            var result = await Request("GetTokenVideoChamada", new { agendaId = agendaId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Maps the enum to the text sent as tipo. TipoAtendimento.VC gives "vc", and every other
        /// value, including the default Mensagem, gives "chat". The payload has no profissaoTipo.
        /// </summary>
        public async Task<ServiceResult<string>> ValidarAcessoB2B(TipoAtendimento tipoAtendimento = TipoAtendimento.Mensagem)
        {
            var tipo = "chat";
            if (tipoAtendimento == TipoAtendimento.VC)
                tipo = "vc";

            var result = await Request("ValidarAcessoEmpresas", new { tipo, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Reduces the response to a bool. It is true only when the result succeeds and Data equals
        /// "ok" exactly, with case counting. A failure, null Data or any other text gives false, so
        /// errors are not visible to the caller.
        /// </summary>
        public async Task<bool> PrecisaSolicitarProcedimento()
        {
            var result = await Request("PrecisaSolicitarProcedimento", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });

            var obj = ResultOrError(result);
            if (obj.Success && obj.Data == "ok")
                return true;

            return false;
        }

        /// <summary>
        /// Uses the same "ok" test as PrecisaSolicitarProcedimento, so a failed call reads as
        /// false.
        /// </summary>
        public async Task<bool> PossuiAtivacaoTextoAtiva()
        {
            var result = await Request("PossuiAtivacaoTextoAtiva", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
            var obj = ResultOrError(result);
            if (obj.Success && obj.Data == "ok")
                return true;

            return false;
        }

        /// <summary>
        /// Creates the activation that PossuiAtivacaoTextoAtiva checks for. The payload has no
        /// profissaoTipo.
        /// </summary>
        public async Task<ServiceResult<string>> CriarAtivacaoTexto()
        {
            var result = await Request("CriarAtivacaoTexto", new { whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });

            return this.ResultOrError(result);
        }

        /// <summary>
        /// emailMaior is sent under the key emailResponsavel.
        /// </summary>
        public async Task<ServiceResult<string>> AlterarDadosMenor(string emailMaior, bool emancipado)
        {
            var result = await Request("AlterarDadosMenor", new { emailResponsavel = emailMaior, emancipado = emancipado, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });

            return this.ResultOrError(result);
        }

        /// <summary>
        /// The byte array goes into the payload without the Base64 conversion done in
        /// SalvarRequisicaoMedica; how it is encoded is left to Request.
        /// </summary>
        public async Task<ServiceResult<string>> EnviarArquivoEmancipado(byte[] arquivo, string nomeArquivo, string mime)
        {
            var result = await Request("EnviarArquivoEmancipado", new { arquivo = arquivo, nomeArquivo = nomeArquivo, mime = mime, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });

            return this.ResultOrError(result);
        }

        /// <summary>
        /// Same fields as the other calls, listed in a different order; the order of anonymous
        /// properties here does not change the values sent.
        /// </summary>
        public async Task<ServiceResult<string>> AudioLogTocado(int audioId)
        {
            var result = await Request("AudioLogTocado", new { audioId = audioId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, idioma = WhiteLabelConfiguration.Idioma, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Same payload as AudioLogTocado, for the AudioPossoTocar operation.
        /// </summary>
        public async Task<ServiceResult<string>> AudioPossoTocar(int audioId)
        {
            var result = await Request("AudioPossoTocar", new { audioId = audioId, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, idioma = WhiteLabelConfiguration.Idioma, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Adds a dependent. The payload has no profissaoTipo. grauParentescoOutro is sent along
        /// with grauParentesco whatever the value of grauParentesco.
        /// </summary>
        public async Task<ServiceResult<string>> InserirDependente(
            string email,
            string cpf,
            string nomeCompleto,
            DateTime dataNascimento,
            int grauParentesco,
            string grauParentescoOutro,
            string telefone)
        {
            // dataNascimento is formatted as "yyyy-MM-dd HH:mm:ss" with a 24-hour clock, so the
            // time part of 2:07 PM becomes "14:07:00".
            var result = await Request("InserirDependente",
                    new
                    {
                        whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                        idioma = WhiteLabelConfiguration.Idioma,
                        profissaoId = WhiteLabelConfiguration.ProfissaoId,
                        email = email,
                        cpf = cpf,
                        nomeCompleto = nomeCompleto,
                        dataNascimento = dataNascimento.ToString("yyyy-MM-dd HH:mm:ss"),
                        grauParentesco = grauParentesco,
                        grauParentescoOutro = grauParentescoOutro,
                        telefone = telefone
                    });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Sends only dependenteId plus the white-label fields.
        /// </summary>
        public async Task<ServiceResult<string>> ExcluirDependente(int dependenteId)
        {
            var result = await Request("ExcluirDependente",
                  new
                  {
                      dependenteId = dependenteId,
                      whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                      idioma = WhiteLabelConfiguration.Idioma,
                      profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                      profissaoId = WhiteLabelConfiguration.ProfissaoId
                  });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// The result string from ResultOrError is returned without interpretation; tipoUsuario is
        /// sent as given.
        /// </summary>
        public async Task<ServiceResult<string>> TermoDeUsoFoiAssinado(int tipoUsuario)
        {
            var result = await Request("TermoDeUsoFoiAssinado",
                  new
                  {
                      tipoUsuario = tipoUsuario,
                      whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                      idioma = WhiteLabelConfiguration.Idioma,
                      profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                      profissaoId = WhiteLabelConfiguration.ProfissaoId
                  });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Signs the contract identified by contratoId.
        /// </summary>
        public async Task<ServiceResult<string>> AssinarTermoDeUso(int contratoId)
        {
            var result = await Request("AssinarTermoDeUso",
                  new
                  {
                      contratoId = contratoId,
                      whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                      idioma = WhiteLabelConfiguration.Idioma,
                      profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                      profissaoId = WhiteLabelConfiguration.ProfissaoId
                  });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Same payload as AssinarTermoDeUso, sent to the reject operation.
        /// </summary>
        public async Task<ServiceResult<string>> RejeitarTermoDeUso(int contratoId)
        {
            var result = await Request("RejeitarTermoDeUso",
                  new
                  {
                      contratoId = contratoId,
                      whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                      idioma = WhiteLabelConfiguration.Idioma,
                      profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                      profissaoId = WhiteLabelConfiguration.ProfissaoId
                  });
            return this.ResultOrError(result);
        }

        /// <summary>
        /// Nested REST client for the handlers under modules/paciente/. Each method names a handler
        /// and, apart from LoadMoodProgress, puts its arguments and the four white-label values
        /// into the query string. Private, so it can be reached only through PacienteAPI.
        /// </summary>
        private class PacienteRest : PrineTraRestService
        {
            /// <summary>
            /// The relative folder each handler name below is resolved against.
            /// </summary>
            protected override string ApiPath => "modules/paciente/";
            /// <summary>
            /// The only POST here: ano, mes and the white-label fields travel as a body object
            /// rather than in the URL.
            /// </summary>
            public async Task<ServiceResult<DailyMood[]>> LoadMoodProgress(int ano, int mes)
            {
                var result = await this.Post<DailyMood[]>("MinhaEvolucao.ashx", new { ano = ano, mes = mes, whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo, profissaoId = WhiteLabelConfiguration.ProfissaoId, idioma = WhiteLabelConfiguration.Idioma });
                return result;
            }

            /// <summary>
            /// Builds the query from the four WhiteLabelConfiguration values, as do the GET methods
            /// below.
            /// </summary>
            public async Task<ServiceResult<Plan[]>> GetPlans()
            {
                var result = await this.Get<Plan[]>($"Planos.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads LerChamadas.ashx as an array of strings.
            /// </summary>
            public async Task<ServiceResult<string[]>> GetMessages()
            {
                var result = await this.Get<string[]>($"LerChamadas.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads MeuApelido.ashx as a single string.
            /// </summary>
            public async Task<ServiceResult<string>> GetNick()
            {
                var result = await this.Get<string>($"MeuApelido.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads LerDescricaoCompletaPlanoAtual.ashx into the full description type.
            /// </summary>
            public async Task<ServiceResult<DescricaoInformacoesPlanoAtual>> LerDescricaoCompletaPlanoAtual()
            {
                var result = await this.Get<DescricaoInformacoesPlanoAtual>($"LerDescricaoCompletaPlanoAtual.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads LerInformacoesPlanoAtual.ashx into the usage-information type.
            /// </summary>
            public async Task<ServiceResult<UsuarioInformacoesPlanoAtual>> LerInformacoesPlanoAtual()
            {
                var result = await this.Get<UsuarioInformacoesPlanoAtual>($"LerInformacoesPlanoAtual.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Adds tipoUsuario as the first query parameter. The outer LerTermoDeUso calls the
            /// parameterless overload.
            /// </summary>
            public async Task<ServiceResult<TermosDeUso>> LerTermoDeUso(int tipoUsuario)
            {
                var result = await this.Get<TermosDeUso>($"LerTermoDeUso.ashx?tipoUsuario={tipoUsuario}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// The source for CarregarMinhasNotificacoes.
            /// </summary>
            public async Task<ServiceResult<PacienteNotificacoes[]>> LerNotificacoes()
            {
                var result = await this.Get<PacienteNotificacoes[]>($"LerNotificacoes.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// The outer LerLinkBiblioteca passes this result through ResultOrError.
            /// </summary>
            public async Task<ServiceResult<string>> LerLinkBiblioteca()
            {
                var result = await this.Get<string>($"LerLinkBiblioteca.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads PlanosVideoChamada.ashx into an array of credit plans.
            /// </summary>
            public async Task<ServiceResult<PlanoCredito[]>> GetPlansVideoChamada()
            {
                var result = await this.Get<PlanoCredito[]>($"PlanosVideoChamada.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// The query lists profissaoId first; order does not matter for named query parameters.
            /// </summary>
            public async Task<ServiceResult<Doctor>> MyDoctor()
            {
                var result = await this.Get<Doctor>($"MeuPsicologo.ashx?profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads MeuUltimoProfissional.ashx; the outer LastDoctor returns this result as is.
            /// </summary>
            public async Task<ServiceResult<Doctor>> MyLastDoctor()
            {
                var result = await this.Get<Doctor>($"MeuUltimoProfissional.ashx?profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads MeusDados.ashx; LoadMyInfo stores the result in MyInfo.
            /// </summary>
            public async Task<ServiceResult<Patient>> MyInfo()
            {
                var result = await this.Get<Patient>($"MeusDados.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads RespostasFormularioTroca.ashx into an array of questions.
            /// </summary>
            public async Task<ServiceResult<Questao[]>> FormularioTroca()
            {
                var result = await this.Get<Questao[]>($"RespostasFormularioTroca.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Note the handler is LerVideoChatAgendadas.ashx, even though the method is named
            /// LerVideoChatInfo.
            /// </summary>
            public async Task<ServiceResult<VideoChatInfo[]>> LerVideoChatInfo()
            {
                var result = await this.Get<VideoChatInfo[]>($"LerVideoChatAgendadas.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads LerVideoChatAgendas.ashx into the same VideoChatInfo array type as
            /// LerVideoChatInfo.
            /// </summary>
            public async Task<ServiceResult<VideoChatInfo[]>> LerVideoChatAgendas()
            {
                var result = await this.Get<VideoChatInfo[]>($"LerVideoChatAgendas.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// ano and mes are placed between profissaoTipo and whiteLabelId in the query.
            /// </summary>
            public async Task<ServiceResult<VideoChatInfo[]>> LerVideoChatInfoDisponivelMeuTerapeuta(int ano, int mes)
            {
                var result = await this.Get<VideoChatInfo[]>($"LerVideoChatInfoDisponivelMeuTerapeuta.ashx?profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&ano={ano}&mes={mes}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// planoId and cupom come first in the query, with cupom interpolated as given.
            /// </summary>
            public async Task<ServiceResult<PromocaoDeVenda>> ValidaCupom(int planoId, string cupom)
            {
                var result = await this.Get<PromocaoDeVenda>($"LerCupom.ashx?planoId={planoId}&cupom={cupom}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads LerUltimoDaas.ashx.
            /// </summary>
            public async Task<ServiceResult<Dass>> LerUltimoDaas()
            {
                var result = await this.Get<Dass>($"LerUltimoDaas.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads LerVideoChatIndicacoes.ashx into an array of suggested times.
            /// </summary>
            public async Task<ServiceResult<SugestaoHorarioVideoChamada[]>> LerVideoChatIndicacoes()
            {
                var result = await this.Get<SugestaoHorarioVideoChamada[]>($"LerVideoChatIndicacoes.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads MinhasFaturas.ashx into an array of invoices.
            /// </summary>
            public async Task<ServiceResult<AgendaCobranca[]>> MinhasFaturas()
            {
                var result = await this.Get<AgendaCobranca[]>($"MinhasFaturas.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Returns the Get task directly instead of awaiting it.
            /// </summary>
            public Task<ServiceResult<string[]>> MeusLembretes()
            {
                return this.Get<string[]>($"MeusLembretes.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            /// <summary>
            /// Same pattern as MeusLembretes: no await, the Get task is returned directly.
            /// </summary>
            public Task<ServiceResult<Dependentes[]>> MeusDependentes()
            {
                return this.Get<Dependentes[]>($"MeusDependentes.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            /// <summary>
            /// Reads LerDadosRequisicaoMedica.ashx.
            /// </summary>
            public async Task<ServiceResult<RequisicaoMedica>> LerDadosRequisicaoMedica()
            {
                var result = await this.Get<RequisicaoMedica>($"LerDadosRequisicaoMedica.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// Reads LerDadosMenor.ashx.
            /// </summary>
            public async Task<ServiceResult<DadosMenor>> LerDadosMenor()
            {
                var result = await this.Get<DadosMenor>($"LerDadosMenor.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }

            /// <summary>
            /// The overload the outer LerTermoDeUso uses; its query has only the four white-label
            /// values.
            /// </summary>
            public async Task<ServiceResult<TermosDeUso>> LerTermoDeUso()
            {
                var result = await this.Get<TermosDeUso>($"LerTermoDeUso.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&profissaoId={WhiteLabelConfiguration.ProfissaoId}&profissaoTipo={WhiteLabelConfiguration.ProfissaoTipo}&idioma={WhiteLabelConfiguration.Idioma}");
                return result;
            }
        }
    }
}
