/*
 * Holds one shared client for the psychologist module of a remote service. It combines SOAP
 * actions sent to an .asmx endpoint with JSON reads done through a private nested REST helper.
 * Every SOAP action builds an anonymous object from its arguments plus whiteLabelId and idioma
 * from WhiteLabelConfiguration, awaits Request, and returns the result of ResultOrError.
 * Credential and session id are read from AccountAPI.Instance each time, so calls use whatever
 * login that object holds at that moment. GetSummary, GetPatients and GetInfo also keep successful
 * data in public properties, while the other reads pass the REST result straight back.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Ralnevex.Network;

namespace PrineTra
{
    /// <summary>
    /// Conexão com a aplicação de API direta
    /// </summary>
    public class PsicologoAPI : SoapService
    {
        /// <summary>
        /// Lock object used only by the double-checked creation in Instance; it is static, so one
        /// lock guards the single instance for the whole process.
        /// </summary>
        static readonly object _syncLock = new object();
        /// <summary>
        /// Marked volatile so that a thread reading it outside the lock sees either null or a fully
        /// constructed object, never a half-built one.
        /// </summary>
        static volatile PsicologoAPI _instance;
        /// <summary>
        /// Read helper created once in the constructor and used by every REST-backed method; it is
        /// private, so callers only reach it through the wrapper methods below.
        /// </summary>
        private PsicologoRest rest;


        /// <summary>
        /// Private so the only way to get an instance is through Instance, which keeps the cached
        /// Patients, Info and Summary in a single shared object.
        /// </summary>
        private PsicologoAPI()
        {
            rest = new PsicologoRest();
        }

        public static PsicologoAPI Instance
        {
            get
            {
                // The first null check runs without the lock, so after the instance exists every
                // later access returns it without locking.
                if (_instance == null)
                    lock (_syncLock)
                    {
                        // Checked again inside the lock because two threads can both pass the
                        // first check; only the one that enters the lock first constructs, and the
                        // second then finds the field set.
                        if (_instance == null)
                            _instance = new PsicologoAPI();
                    }

                return _instance;
            }
        }

        public override string Url
        {
            // Built from BaseDomain on every read instead of being stored, so a change to
            // BaseDomain applies to the next request.
            get { return BaseDomain + "/modules/Psicologo/acoes.asmx"; }
        }

        public override string Namespace => "http://tempuri.org/";

        /// <summary>
        /// Set only by GetPatients after a successful LerPacientes call; it stays null until then
        /// and keeps its old value when a later call fails.
        /// </summary>
        public ProfissionalListaPacientes[] Patients { get; set; }
        /// <summary>
        /// Filled by GetInfo on success only; a failed read leaves the previous value in place.
        /// </summary>
        public Doctor Info { get; set; }
        /// <summary>
        /// Filled by GetSummary on success only; it stays null until the first successful dashboard
        /// read.
        /// </summary>
        public DoctorSummary Summary { get; set; }

        /// <summary>
        /// The setter discards the value, so the credential always comes from AccountAPI at read
        /// time and cannot be set per service.
        /// </summary>
        public override NetworkCredential Credential
        {
            get { return AccountAPI.Instance.Credential; }
            set { }
        }

        /// <summary>
        /// Like Credential, the setter does nothing; the session id is always whatever AccountAPI
        /// holds when the getter runs.
        /// </summary>
        public override string SessionId
        {
            get { return AccountAPI.Instance.SessionId; }
            set { }
        }

        /// <summary>
        /// Aceitar chamada imediata
        /// </summary>
        public async Task<ServiceResult<string>> AceitarChamadaImediata(int chamadaId)
        {
            // Anonymous object members take their names from the variables, so renaming chamadaId
            // here also renames the member handed to Request.
            var result = await Request("AceitarChamadaImediata", new {chamadaId, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            // Like every SOAP action in this class, the raw result goes through ResultOrError
            // before it is returned.
            return ResultOrError(result);
        }

        /// <summary>
        /// Recusar chamada imediata
        /// </summary>
        public async Task<ServiceResult<string>> RecusarChamadaImediata(int chamadaId, int tipoRecusa)
        {
            // tipoRecusa is forwarded as given, with no range check in this method.
            var result = await Request("RecusarChamadaImediata", new {chamadaId, tipoRecusa,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        /// <summary>
        /// Desligar chamada imediata
        /// </summary>
        public async Task<ServiceResult<string>> DesligarChamadaImediata(int chamadaId)
        {
            var result = await Request("DesligarChamadaImediata", new {chamadaId, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }
        
        /// <summary>
        /// Atualizar tempo da chamada imediata
        /// </summary>
        public async Task<ServiceResult<string>> AtualizarTempoChamadaImediata(int chamadaId)
        {
            // Only the call id is sent; no time value is computed or sent by the client.
            var result = await Request("AtualizarTempoChamadaImediata", new {chamadaId, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }


        /// <summary>
        /// Avaliar chamada
        /// </summary>
        public async Task<ServiceResult<string>> AvaliarChamada(int chamadaId, int nota, string msg, string anotacoes)
        {
            // msg and anotacoes are passed as given, so null or empty strings reach Request
            // without any check here.
            var result = await Request("AvaliarChamada", new {chamadaId, nota, msg, anotacoes,
                idioma = WhiteLabelConfiguration.Idioma,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId
            });
            return ResultOrError(result);
        }
        
        /// <summary>
        /// One of two AvaliarVideoChamada overloads, told apart by their parameter lists; this one
        /// goes to the AvaliarVideoChamadaAtendimento action and the other goes to
        /// AvaliarVideoChamadaComParticipacao.
        /// </summary>
        public async Task<ServiceResult<string>> AvaliarVideoChamada(int chamadaId, string queixaInicial, 
            string parecer, string intervencao, 
            int grauRisco, bool necessidadeContinuarAtendimento, 
            bool necessidaIntervencaoMedica, int especialidadeMedicaId, 
            System.Collections.Generic.List<int> listaTemas)
        {
            // Member names come from the parameter names, including necessidaIntervencaoMedica as
            // spelled, so renaming a parameter changes the member that Request receives.
            var result = await Request("AvaliarVideoChamadaAtendimento", new {chamadaId, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                idioma = WhiteLabelConfiguration.Idioma,
                queixaInicial, parecer, intervencao, 
                grauRisco, necessidadeContinuarAtendimento, 
                necessidaIntervencaoMedica, especialidadeMedicaId, 
                listaTemas });
            return ResultOrError(result);
        }

        
        /// <summary>
        /// Android counterpart of SetPushId; the two differ only in the action name,
        /// SetPushIdAndroid here and SetPushIdIOS there.
        /// </summary>
        public async Task<ServiceResult<string>> SetPushAndroid(string id)
        {
            var result = await Request("SetPushIdAndroid", new { id, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }


        /// <summary>
        /// Carries no call-specific data, only the white-label id and language.
        /// </summary>
        public async Task<ServiceResult<string>> Ping()
        {
            var result = await Request("Ping", new { 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma
            });
            return ResultOrError(result);
        }

        /// <summary>
        /// Despite its generic name, this method always targets the iOS action SetPushIdIOS;
        /// Android devices go through SetPushAndroid.
        /// </summary>
        public async Task<ServiceResult<string>> SetPushId(string id)
        {
            var result = await Request("SetPushIdIOS", new { id, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        public async Task<ServiceResult<string>> InserirChecklistItem(int pacienteId, int tipoItem)
        {
            // tipoItem is sent as a bare int, and this method does not check it against any set of
            // values.
            var result = await Request("InserirChecklistItem", new { pacienteId, tipoItem, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }
        public async Task<ServiceResult<string>> AddAnotacao(int pacienteId, string notes)
        {
            // The action name is Anotacoes and the text goes in a member named notes; removal uses
            // the separate RemoverAnotacao action with an annotation id.
            var result = await Request("Anotacoes", new { pacienteId, notes, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }
        
        public async Task<ServiceResult<string>> AvaliarVideoChamada(int id, int nota, 
            string obs, bool parteCompareceu)
        {
            // The id is sent under the member name id, not chamadaId as in the other overload,
            // because anonymous members take the parameter name.
            var result = await Request("AvaliarVideoChamadaComParticipacao", new
            {
                id,
                nota,
                obs,
                parteCompareceu,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                idioma = WhiteLabelConfiguration.Idioma
            });
            return ResultOrError(result);
        }
        
        public async Task<ServiceResult<string>> LogarVideoChamada(int id)
        {
            // Same payload shape as LogarChamadaImediata; only the action name differs.
            var result = await Request("LogarVideoChamada", new { 
                id, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }
        
        public async Task<ServiceResult<string>> LogarChamadaImediata(int id)
        {
            var result = await Request("LogarChamadaImediata", new { 
                id, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }
        
        public async Task<ServiceResult<string>> AudioLogTocado(int audioId)
        {
            // Besides GetTokenVideoChamada, this is the only request that also sends profissaoTipo
            // and profissaoId from WhiteLabelConfiguration.
            var result = await Request("AudioLogTocado", new { 
                audioId, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma,
                profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                profissaoId = WhiteLabelConfiguration.ProfissaoId
            });
            return ResultOrError(result);
        }
        
        public async Task<ServiceResult<string>> RemoveAnotacao(int IdAnotacao)
        {
            // The member name is IdAnotacao with a capital I, because it comes from the parameter
            // as written.
            var result = await Request("RemoverAnotacao", new {
                IdAnotacao,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma
            });
            return ResultOrError(result);
        }
        
        public async Task<ServiceResult<string>> SalvarAgenda(string data, string horaInicio, string horaFim, int tipoRecorrencia,
            string dataHoraCliente, string dataFim)
        {
            // Dates and times travel as strings with no parsing or validation here, so their
            // format is fixed entirely by the caller.
            var result = await Request("SalvarAgenda", new {data, horaInicio, horaFim, tipoRecorrencia,dataHoraCliente,dataFim,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma});
            return ResultOrError(result);
        }
        
        public async Task<ServiceResult<string>> DeletarAgenda(int Id)
        {
            // Sent as Id with a capital letter, taken from the parameter name.
            var result = await Request("DeletarAgenda", new {Id,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma});
            return ResultOrError(result);
        }

        
        public async Task<ServiceResult<string>> SetPatientsMaxNumber(int number)
        {
            // The maximum is sent under the member name number; zero or negative values are not
            // rejected here.
            var result = await Request("SalvarNumeroMaximoPacientes", new {number,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma});
            return ResultOrError(result);
        }

        
        public async Task<ServiceResult<string>> SaveProfile(string telefone, 
            string endereco, string complemento, string cep, 
            string cidade, string numero, string estado)
        {
            // All address and phone fields are strings forwarded unchanged to the AlterarDados
            // action; null fields are not filtered out.
            var result = await Request("AlterarDados", new {telefone, 
                endereco, complemento, cep, 
                cidade, numero, estado, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma});
            return ResultOrError(result);
        }

        /// <summary>
        /// Negar paciente
        /// </summary>
        public async Task<ServiceResult<string>> DenyPatient(int pacienteId)
        {
            // Same payload as AcceptPatient; only the action name, NegarPaciente, differs.
            var result = await Request("NegarPaciente", new { 
                pacienteId,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        /// <summary>
        /// Aceitar paciente
        /// </summary>
        public async Task<ServiceResult<string>> AcceptPatient(int pacienteId)
        {
            var result = await Request("AceitarPaciente", new { 
                pacienteId, 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        /// <summary>
        /// Logoff
        /// </summary>
        public async Task<ServiceResult<string>> LogOff()
        {
            // Sends only the white-label id and language; the session being closed is the one
            // supplied through SessionId from AccountAPI.
            var result = await Request("Logoff", new { 
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                idioma = WhiteLabelConfiguration.Idioma });
            return ResultOrError(result);
        }

        /// <summary>
        /// Realiza requisição get token vídeo chamada
        /// </summary>
        public async Task<ServiceResult<string>> GetTokenVideoChamada(int agendaId)
        {
            // The member is named AgendaId explicitly, so the upper-case name is sent even though
            // the parameter is agendaId.
            var result = await Request("GetTokenVideoChamada", new
            {
                AgendaId = agendaId,
                whiteLabelId = WhiteLabelConfiguration.WhiteLabelId, 
                profissaoTipo = WhiteLabelConfiguration.ProfissaoTipo,
                profissaoId = WhiteLabelConfiguration.ProfissaoId,
                idioma = WhiteLabelConfiguration.Idioma});
            return ResultOrError(result);
        }

        /// <summary>
        /// Dashboard
        /// </summary>
        public async Task<ServiceResult<DoctorSummary>> GetSummary()
        {
            // Goes through REST rather than SOAP, reading the Dashboard endpoint.
            var result = await rest.Dashboard();

            // Summary is replaced only when Success is true; on failure the previous summary stays
            // and the failed result is still returned to the caller.
            if (result.Success)
                Summary = result.Data;

            return result;
        }

        /// <summary>
        /// Meus pacientes
        /// </summary>
        public async Task<ServiceResult<ProfissionalListaPacientes[]>> GetPatients()
        {
            // Reads LerPacientes, not MeusPacientes; the two endpoints return different element
            // types.
            var result = await rest.LerPacientes();
            // Caches the array only on success, so Patients keeps its last good value after a
            // failed refresh.
            if (result.Success)
                Patients = result.Data;
            return result;
        }

        /// <summary>
        /// Meus pacientes, with those still waiting to be accepted
        /// </summary>
        public Task<ServiceResult<PacientePsicologoInfo[]>> MeusPacientes()
        {
            // Returns the helper's task directly, without await and without caching anything,
            // unlike GetPatients.
            return rest.GetPatients();
        }


        public async Task<ServiceResult<Hint[]>> GetHints()
        {
            // Plain pass-through; the hints are not stored on this object.
            var result = await rest.GetHints();
            return result;
        }


        public async Task<ServiceResult<PatientRate[]>> GetRates()
        {
            // Pass-through of the ratings read; nothing is cached.
            return await rest.GetRates();
        }

        /// <summary>
        /// Ler
        /// </summary>
        public async Task<ServiceResult<Doctor>> GetInfo()
        {
            // Info is overwritten only on success, so a failed read leaves the earlier profile in
            // place.
            var result = await rest.GetInfo();
            if (result.Success)
                Info = result.Data;
            return result;
        }

        public async Task<ServiceResult<Demonstrativo[]>> GetDemonstrativos()
        {
            return await rest.GetDemonstrativos();
        }

        public async Task<ServiceResult<DailyMood[]>> GetPatientProgress(int id, int month, int year)
        {
            // The argument order here is id, month, year; LerAgendaVideoChamadaEmAberto takes year
            // before month, so the two are easy to mix up.
            return await rest.PatientProgress(id, month, year);
        }

        public async Task<ServiceResult<ChecklistAtendimento[]>> GetChecklistAtendimento(int pacienteId)
        {
            // The patient-detail reads from here on all forward pacienteId to a POST in
            // PsicologoRest and return its result unchanged.
            var result = await rest.LerChecklistAtendimento(pacienteId);
            return result;
        }


        public async Task<ServiceResult<DadosExtra[]>> ListarAnamnese(int pacienteId)
        {
            // Both ListarAnamnese and ListarInformacoesExtra return DadosExtra arrays but read
            // different endpoints.
            var result = await rest.ListarAnamnese(pacienteId);
            return result;
        }
        
        public async Task<ServiceResult<Dass[]>> ListarDass(int pacienteId)
        {
            var result = await rest.ListarDass(pacienteId);
            return result;
        }
        
        
        public async Task<ServiceResult<FormularioNutricao[]>> ListarFormularioNutricao(int pacienteId)
        {
            var result = await rest.ListarFormularioNutricao(pacienteId);
            return result;
        }
        
        public async Task<ServiceResult<FormularioOrientacaoFisica[]>> ListarFormularioOrientacaoFisica(int pacienteId)
        {
            var result = await rest.ListarFormularioOrientacaoFisica(pacienteId);
            return result;
        }
        
        public async Task<ServiceResult<DadosExtra[]>> ListarInformacoesExtra(int pacienteId)
        {
            var result = await rest.ListarInformacoesExtra(pacienteId);
            return result;
        }
        
        public async Task<ServiceResult<PatientNote[]>> ListarAnotacoes(int pacienteId)
        {
            var result = await rest.ListarAnotacoes(pacienteId);
            return result;
        }
        
        public async Task<ServiceResult<PatientEvaluation[]>> ListarAvaliacoes(int pacienteId)
        {
            var result = await rest.ListarAvaliacoes(pacienteId);
            return result;
        }

        
        /// <summary>
        /// GetFaturas
        /// </summary>
        public async Task<ServiceResult<Fatura[]>> GetFaturas()
        {
            // Invoices are read with a GET carrying only the white-label id and language.
            var result = await rest.GetFaturas();
            return result;
        }


        /// <summary>
        /// Obter conversações
        /// </summary>
        public async Task<ServiceResult<ChatSession>> GetConversations()
        {
            // Unlike the other reads, this one depends on a custom converter inside
            // PsicologoRest.GetConversations.
            var result = await rest.GetConversations();
            return result;
        }

        public async Task<ServiceResult<VideoChatInfo[]>> LerVideoChatInfo()
        {
            return await rest.LerVideoChatInfo();
        }
        
        public async Task<ServiceResult<VideoChatInfo[]>> LerVideoChatTodosAbertos()
        {
            return await rest.LerVideoChatTodosAbertos();
        }
        
        public async Task<ServiceResult<VideoChatInfo[]>> LerAgendaVideoChamadaEmAberto(int year, int month)
        {
            // year and month are forwarded in this order and become ano and mes in the query
            // string.
            return await rest.LerAgendaVideoChamadaEmAberto(year, month);
        }
        
        
        #region Rest Service

        /// <summary>
        /// REST helper nested so only PsicologoAPI can use it; every relative path below is
        /// combined with ApiPath by the inherited Get and Post.
        /// </summary>
        private class PsicologoRest : PrineTraRestService
        {
            /// <summary>
            /// Relative prefix for every handler name in this class, such as Dashboard.ashx.
            /// </summary>
            protected override string ApiPath => "Modules/Psicologo/";

            public async Task<ServiceResult<DoctorSummary>> Dashboard()
            {
                // GET parameters are built by string interpolation, and WhiteLabelConfiguration
                // values are inserted without any escaping in this code.
                return await Get<DoctorSummary>($"Dashboard.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            public async Task<ServiceResult<PacientePsicologoInfo[]>> GetPatients()
            {
                // Sends versao=2, and so does LerPacientes; the two calls differ in handler and
                // result type.
                return await Get<PacientePsicologoInfo[]>($"MeusPacientes.ashx?versao=2&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            public async Task<ServiceResult<ProfissionalListaPacientes[]>> LerPacientes()
            {
                return await Get<ProfissionalListaPacientes[]>($"LerPacientes.ashx?versao=2&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            public async Task<ServiceResult<Hint[]>> GetHints()
            {
                return await Get<Hint[]>($"Dicas.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            public async Task<ServiceResult<PatientRate[]>> GetRates()
            {
                return await Get<PatientRate[]>($"MinhasAvaliacoes.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            public async Task<ServiceResult<Demonstrativo[]>> GetDemonstrativos()
            {
                return await Get<Demonstrativo[]>($"MeusDemonstrativos.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            public async Task<ServiceResult<DailyMood[]>> PatientProgress(int id, int month, int year)
            {
                // Patient reads use Post with an anonymous body instead of query parameters, so
                // the ids travel in the request body.
                return await Post<DailyMood[]>("EvolucaoDoPaciente.ashx", new {id, month, year, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }

            public async Task<ServiceResult<ChecklistAtendimento[]>> LerChecklistAtendimento(int pacienteId)
            {
                // Each per-patient Post from here on sends the same body shape: pacienteId,
                // whiteLabelId and idioma.
                return await Post<ChecklistAtendimento[]>("LerChecklistAtendimento.ashx", new {pacienteId, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }
            
            public async Task<ServiceResult<DadosExtra[]>> ListarAnamnese(int pacienteId)
            {
                return await Post<DadosExtra[]>("LerPacienteAnamnese.ashx", new {pacienteId, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }
            
            public async Task<ServiceResult<Dass[]>> ListarDass(int pacienteId)
            {
                return await Post<Dass[]>("LerPacienteDass.ashx", new {pacienteId, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }
            
            
            public async Task<ServiceResult<FormularioNutricao[]>> ListarFormularioNutricao(int pacienteId)
            {
                return await Post<FormularioNutricao[]>("LerPacienteFormularioNutricao.ashx", new {pacienteId, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }
            
            public async Task<ServiceResult<FormularioOrientacaoFisica[]>> ListarFormularioOrientacaoFisica(int pacienteId)
            {
                return await Post<FormularioOrientacaoFisica[]>("LerPacienteFormularioOrientacaoFisica.ashx", new {pacienteId, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }
            
            public async Task<ServiceResult<DadosExtra[]>> ListarInformacoesExtra(int pacienteId)
            {
                return await Post<DadosExtra[]>("LerPacienteExtraInfo.ashx", new {pacienteId, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }
            
            public async Task<ServiceResult<PatientNote[]>> ListarAnotacoes(int pacienteId)
            {
                return await Post<PatientNote[]>("LerPacienteAnotacoes.ashx", new {pacienteId, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }
            
            public async Task<ServiceResult<PatientEvaluation[]>> ListarAvaliacoes(int pacienteId)
            {
                return await Post<PatientEvaluation[]>("LerPacienteAvaliacoes.ashx", new {pacienteId, 
                    whiteLabelId = WhiteLabelConfiguration.WhiteLabelId,
                    idioma = WhiteLabelConfiguration.Idioma });
            }
            

            public async Task<ServiceResult<Fatura[]>> GetFaturas()
            {
                return await Get<Fatura[]>($"MinhasFaturas.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            public async Task<ServiceResult<Doctor>> GetInfo()
            {
                return await Get<Doctor>($"Ler.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }


            public async Task<ServiceResult<ChatSession>> GetConversations()
            {
                // The second argument replaces the default conversion: the token is read as a
                // whole ServiceResult<ChatSession> and only its Data is kept, so the payload is
                // taken from an inner Data member.
                return await Get<ChatSession>($"LerChatConversation.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}", 
                    token => token.ToObject<ServiceResult<ChatSession>>().Data);
            }

            public async Task<ServiceResult<VideoChatInfo[]>> LerVideoChatInfo()
            {
                return await Get<VideoChatInfo[]>($"LerVideoChatAgendadas.ashx?whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }
            
            public async Task<ServiceResult<VideoChatInfo[]>> LerVideoChatTodosAbertos()
            {
                return await Get<VideoChatInfo[]>($"LerVideoChatAgendadas.ashx?todos=1&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }
            
            public async Task<ServiceResult<VideoChatInfo[]>> LerAgendaVideoChamadaEmAberto(int year, int month)
            {
                // year is sent as ano and month as mes; for example, year 2024 and month 3 produce
                // ano=2024&mes=3 ahead of the white-label parameters.
                return await Get<VideoChatInfo[]>($"LerAgendaVideoChamadaEmAberto.ashx?ano={year}&mes={month}&whiteLabelId={WhiteLabelConfiguration.WhiteLabelId}&idioma={WhiteLabelConfiguration.Idioma}");
            }

            /// <summary>
            /// Only calls the base implementation, so conversion is identical to the base class; it
            /// is the place to change the default conversion for this helper alone.
            /// </summary>
            protected override T DefaultConverter<T>(Newtonsoft.Json.Linq.JToken token)
            {
                return base.DefaultConverter<T>(token);
            }
        }

        #endregion Rest Service
    }
}
