// Stands in for the backend's database: one in-memory store, filled from the seed file that ships
// with the stand-in and changed by what the app sends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    class Store
    {
        public readonly string BaseUrl;

        public JObject WhiteLabel;
        public List<JObject> Planos = new List<JObject>();
        public List<JObject> PlanosVideoChamada = new List<JObject>();
        public List<JObject> Cupons = new List<JObject>();
        public List<JObject> Conteudos = new List<JObject>();
        public JObject TermoDeUso;
        public List<JObject> Exercicios = new List<JObject>();
        public List<JObject> Temas = new List<JObject>();
        public List<JObject> EspecialidadesMedicas = new List<JObject>();
        public List<JObject> Enderecos = new List<JObject>();
        public List<JObject> Avisos = new List<JObject>();
        public List<JObject> Dicas = new List<JObject>();
        public JObject Suporte;

        public List<Paciente> Pacientes = new List<Paciente>();
        public List<Profissional> Profissionais = new List<Profissional>();
        public List<Sessao> Sessoes = new List<Sessao>();
        public List<Chamada> Chamadas = new List<Chamada>();
        public List<MensagemChat> Mensagens = new List<MensagemChat>();
        public List<Conversa> Conversas = new List<Conversa>();
        public List<Anexo> Anexos = new List<Anexo>();
        public List<JObject> Mensagens_Email = new List<JObject>();
        public List<JObject> ErrosApp = new List<JObject>();
        public List<JObject> Empresas = new List<JObject>();
        public List<JObject> ChecklistItens = new List<JObject>();
        public List<JObject> AvaliacoesPlataforma = new List<JObject>();

        /// <summary>
        /// Professionals taken out of the immediate-care queue.
        /// </summary>
        public HashSet<int> ForaDaFila = new HashSet<int>();

        /// <summary>
        /// Files served by path (lower case, no leading slash): images and audio named in the data.
        /// </summary>
        public Dictionary<string, Arquivo> Arquivos = new Dictionary<string, Arquivo>();

        /// <summary>
        /// App sessions: the sessionId guid the app sent at login → account.
        /// </summary>
        public Dictionary<string, Conta> Sessoes_App = new Dictionary<string, Conta>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Sessions of the chat server and of the web site's pages, kept by cookie.
        /// </summary>
        public Dictionary<string, Conta> Sessoes_Chat = new Dictionary<string, Conta>(StringComparer.OrdinalIgnoreCase);

        private int proximoId = 5000;
        private readonly Dictionary<string, int> recorrencias = new Dictionary<string, int>();

        public int NovoId()
        {
            return ++proximoId;
        }

        /// <summary>
        /// The seed file (else the one shipped inside the stand-in), with the seed files added to it:
        /// paths, or names of the files shipped beside the stand-in.
        /// </summary>
        public Store(string baseUrl, string seedFile, params string[] acrescimos)
        {
            BaseUrl = baseUrl;
            string texto;
            if (seedFile != null)
            {
                texto = File.ReadAllText(seedFile);
            }
            else
            {
                using (var s = Assembly.GetExecutingAssembly().GetManifestResourceStream("Server.seed.json"))
                using (var r = new StreamReader(s))
                {
                    texto = r.ReadToEnd();
                }
            }
            var seed = Ler(texto);
            foreach (var arquivo in acrescimos ?? new string[0])
            {
                var caminho = File.Exists(arquivo) ? arquivo : Path.Combine(Path.GetDirectoryName(typeof(Store).Assembly.Location), arquivo);
                Acrescentar(seed, Ler(File.ReadAllText(caminho)));
            }
            Carregar(seed);
        }

        JObject Ler(string texto)
        {
            texto = texto.Replace("{BaseUrl}", BaseUrl);
            using (var leitor = new JsonTextReader(new StringReader(texto)) { DateParseHandling = DateParseHandling.None })
            {
                return JObject.Load(leitor, new JsonLoadSettings { CommentHandling = CommentHandling.Ignore });
            }
        }

        /// <summary>
        /// The lists of an added seed file join those of the seed: an entry with the Id of one
        /// already there is laid over it, the others are appended.
        /// </summary>
        static void Acrescentar(JObject seed, JObject extra)
        {
            foreach (var lista in extra.Properties())
            {
                if (!(seed[lista.Name] is JArray entradas))
                    seed[lista.Name] = entradas = new JArray();
                foreach (JObject entrada in lista.Value)
                {
                    var mesma = entradas.OfType<JObject>().FirstOrDefault(e => e["Id"] != null && entrada["Id"] != null && (int)e["Id"] == (int)entrada["Id"]);
                    if (mesma != null)
                        mesma.Merge(entrada);
                    else
                        entradas.Add(entrada);
                }
            }
        }

        static List<JObject> Lista(JObject seed, string nome)
        {
            return (seed[nome] as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
        }

        void Carregar(JObject seed)
        {
            WhiteLabel = (JObject)seed["WhiteLabel"];
            Planos = Lista(seed, "Planos");
            PlanosVideoChamada = Lista(seed, "PlanosVideoChamada");
            Cupons = Lista(seed, "Cupons");
            Conteudos = Lista(seed, "Conteudos");
            TermoDeUso = (JObject)seed["TermoDeUso"];
            Exercicios = Lista(seed, "Exercicios");
            Temas = Lista(seed, "Temas");
            EspecialidadesMedicas = Lista(seed, "EspecialidadesMedicas");
            Enderecos = Lista(seed, "Enderecos");
            Avisos = Lista(seed, "Avisos");
            Dicas = Lista(seed, "Dicas");
            Suporte = (JObject)seed["Suporte"] ?? new JObject();
            Empresas = Lista(seed, "Empresas");
            ChecklistItens = Lista(seed, "ChecklistItens");

            foreach (var a in Lista(seed, "Arquivos"))
            {
                var bytes = Convert.FromBase64String((string)a["Base64"]);
                foreach (var c in a["Caminhos"].Values<string>())
                {
                    Arquivos[c.TrimStart('/').ToLowerInvariant()] = new Arquivo { Nome = c, Mime = (string)a["Mime"], Conteudo = bytes, Data = Relogio.Agora };
                }
            }

            foreach (var p in Lista(seed, "Profissionais"))
            {
                var pro = p.ToObject<Profissional>();
                if (pro.InicioAtendimento != null)
                {
                    var inicio = Relogio.Ler(pro.InicioAtendimento) ?? Relogio.HojeBrasilia;
                    pro.InicioAtendimento = Relogio.R(Relogio.DeBrasilia(inicio));
                }
                Profissionais.Add(pro);
            }

            var agora = Relogio.Agora;
            foreach (var p in Lista(seed, "Pacientes"))
            {
                var dados = (JObject)p.DeepClone();
                dados.Remove("Humores");
                var pac = dados.ToObject<Paciente>();
                var planoInicio = (int?)p["PlanoInicioDias"];
                if (pac.PlanoId != null)
                    pac.PlanoInicio = agora.AddDays(planoInicio ?? 0);
                foreach (var h in (p["Humores"] as JArray ?? new JArray()).OfType<JObject>())
                {
                    pac.Humores.Add(new Humor { Dia = Relogio.HojeBrasilia.AddDays((int)h["Dias"]), MoodId = (int)h["MoodId"], Obs = (string)h["Obs"] });
                }
                var creditos = (int?)p["CreditosIniciais"] ?? 0;
                for (int i = 0; i < creditos; i++)
                {
                    var plano = Plano(pac.PlanoId);
                    pac.Creditos.Add(new Credito
                    {
                        Id = NovoId(),
                        DataCompra = pac.PlanoInicio ?? agora,
                        DataExpiracao = (pac.PlanoInicio ?? agora).AddDays((int?)plano?["ValidadeCreditosDias"] ?? 60),
                        PlanoId = pac.PlanoId,
                        ValorPago = 0,
                        StatusPagamento = 2,
                    });
                }
                if (pac.ProfissionalId != null)
                {
                    pac.HistoricoProfissionais.Add(pac.ProfissionalId.Value);
                    pac.UltimoProfissionalId = pac.ProfissionalId;
                }
                Pacientes.Add(pac);
            }

            foreach (var pro in Profissionais)
            {
                GerarAgenda(pro);
            }

            foreach (var s in Lista(seed, "Sessoes"))
            {
                var pro = Profissional((int)s["ProfissionalId"]);
                var pac = Paciente((int?)s["PacienteId"]);
                DateTime inicio;
                if (s["EmMinutos"] != null)
                {
                    inicio = agora.AddMinutes((int)s["EmMinutos"]);
                    inicio = new DateTime(inicio.Year, inicio.Month, inicio.Day, inicio.Hour, inicio.Minute, 0, DateTimeKind.Utc);
                }
                else
                {
                    var hora = TimeSpan.ParseExact((string)s["Hora"], "hh\\:mm", CultureInfo.InvariantCulture);
                    inicio = Relogio.DeBrasilia(Relogio.HojeBrasilia.AddDays((int)s["Dias"]).Add(hora));
                }
                var sessao = Sessoes.FirstOrDefault(x => x.ProfissionalId == pro.Id && x.Inicio == inicio);
                if (sessao == null)
                {
                    sessao = new Sessao { Id = NovoId(), ProfissionalId = pro.Id, Inicio = inicio, Fim = inicio.AddMinutes(pro.TempoVideoChamadaEmMinutos) };
                    Sessoes.Add(sessao);
                }
                sessao.StatusAceite = (int?)s["StatusAceite"];
                sessao.NotaDoPaciente = (int?)s["NotaDoPaciente"] ?? 0;
                sessao.NotaDoTerapeuta = (int?)s["NotaDoTerapeuta"] ?? 0;
                if (pac != null)
                {
                    sessao.PacienteId = pac.Id;
                    var credito = CreditoLivre(pac);
                    if (credito == null || sessao.Fim < agora)
                    {
                        // A session already held spent a credit of an earlier purchase.
                        credito = new Credito { Id = NovoId(), DataCompra = sessao.Inicio.AddDays(-30), DataExpiracao = sessao.Inicio.AddDays(30), PlanoId = pac.PlanoId, StatusPagamento = 2 };
                        pac.Creditos.Add(credito);
                    }
                    credito.Utilizado = true;
                    sessao.CreditoId = credito.Id;
                }
            }
            Sessoes.Sort((a, b) => a.Inicio.CompareTo(b.Inicio));
        }

        /// <summary>
        /// Opens the slots of the professional's weekly hours for the coming days (from today, in
        /// Brasília time), so the agenda always has future slots.
        /// </summary>
        void GerarAgenda(Profissional pro)
        {
            if (pro.Agenda == null)
                return;
            var agora = Relogio.Agora;
            var hoje = Relogio.HojeBrasilia;
            for (int d = 0; d < pro.Agenda.Dias; d++)
            {
                var dia = hoje.AddDays(d);
                if (!pro.Agenda.DiasDaSemana.Contains((int)dia.DayOfWeek))
                    continue;
                foreach (var h in pro.Agenda.Horarios)
                {
                    var hora = TimeSpan.ParseExact(h, "hh\\:mm", CultureInfo.InvariantCulture);
                    var inicio = Relogio.DeBrasilia(dia.Add(hora));
                    if (inicio <= agora)
                        continue;
                    Sessoes.Add(new Sessao
                    {
                        Id = NovoId(),
                        ProfissionalId = pro.Id,
                        Inicio = inicio,
                        Fim = inicio.AddMinutes(pro.TempoVideoChamadaEmMinutos),
                        RecorrenciaId = Recorrencia(pro.Id, dia.DayOfWeek, h),
                    });
                }
            }
        }

        /// <summary>
        /// Id of a weekly recurrence: same professional, weekday and hour.
        /// </summary>
        public int Recorrencia(int profissionalId, DayOfWeek dia, string hora)
        {
            var chave = profissionalId + "|" + (int)dia + "|" + hora;
            if (!recorrencias.TryGetValue(chave, out var id))
            {
                id = NovoId();
                recorrencias[chave] = id;
            }
            return id;
        }

        // ---- look-ups ----

        public IEnumerable<Conta> Contas => Pacientes.Cast<Conta>().Concat(Profissionais);

        public Paciente Paciente(int? id)
        {
            return id == null ? null : Pacientes.FirstOrDefault(p => p.Id == id);
        }

        public Profissional Profissional(int? id)
        {
            return id == null ? null : Profissionais.FirstOrDefault(p => p.Id == id);
        }

        public Conta ContaPorChat(int idChatUser)
        {
            return Contas.FirstOrDefault(c => c.IdChatUser == idChatUser);
        }

        public static string Digitos(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// The account named by an e-mail or a CPF (any punctuation).
        /// </summary>
        public Conta ContaPorLogin(string usuario, string cpf = null)
        {
            usuario = (usuario ?? "").Trim();
            if (usuario.Length > 0)
            {
                var c = Contas.FirstOrDefault(x => string.Equals(x.Email, usuario, StringComparison.OrdinalIgnoreCase));
                if (c != null)
                    return c;
                var d = Digitos(usuario);
                if (d.Length == 11 && d.Length == usuario.Count(ch => char.IsDigit(ch)) && !usuario.Contains("@"))
                {
                    c = Contas.FirstOrDefault(x => Digitos(x.Cpf) == d);
                    if (c != null)
                        return c;
                }
            }
            var dc = Digitos(cpf);
            if (dc.Length > 0)
                return Contas.FirstOrDefault(x => Digitos(x.Cpf) == dc);
            return null;
        }

        public JObject Plano(int? id)
        {
            return id == null ? null : Planos.FirstOrDefault(p => (int)p["Id"] == id);
        }

        public JObject PlanoVideoChamada(int id)
        {
            return PlanosVideoChamada.FirstOrDefault(p => (int)p["Id"] == id);
        }

        // ---- credits and the video agenda ----

        public static bool CreditoValido(Credito c)
        {
            return !c.Utilizado && c.StatusPagamento == 2 && (c.DataExpiracao == null || c.DataExpiracao > Relogio.Agora);
        }

        public Credito CreditoLivre(Paciente p)
        {
            return p.Creditos.Where(CreditoValido).OrderBy(c => c.DataExpiracao ?? DateTime.MaxValue).FirstOrDefault();
        }

        public int CreditosDisponiveis(Paciente p)
        {
            return p.Creditos.Count(CreditoValido);
        }

        public Sessao Sessao(int id)
        {
            return Sessoes.FirstOrDefault(s => s.Id == id);
        }

        public IEnumerable<Sessao> SessoesDoPaciente(Paciente p)
        {
            return Sessoes.Where(s => s.PacienteId == p.Id).OrderBy(s => s.Inicio);
        }

        /// <summary>
        /// Books a free future slot for the patient with one of the patient's credits.
        /// </summary>
        public Sessao Agendar(Paciente p, int agendaId)
        {
            var s = Sessao(agendaId);
            if (s == null)
                throw new Erro("Horário não encontrado.");
            if (s.ProfissionalId != p.ProfissionalId)
                throw new Erro("Este horário não pertence ao seu profissional.");
            if (s.PacienteId != null)
                throw new Erro("Este horário já foi agendado.");
            if (s.Inicio <= Relogio.Agora)
                throw new Erro("Este horário já passou.");
            var credito = CreditoLivre(p);
            if (credito == null)
                throw new Erro("Você não possui sessões disponíveis.");
            credito.Utilizado = true;
            s.PacienteId = p.Id;
            s.CreditoId = credito.Id;
            return s;
        }

        /// <summary>
        /// Frees a booked slot and gives the credit back.
        /// </summary>
        public void Cancelar(Paciente p, int agendaId)
        {
            var s = Sessao(agendaId);
            if (s == null || s.PacienteId != p.Id)
                throw new Erro("Sessão não encontrada.");
            if (s.Inicio < Relogio.Agora.AddDays(1))
                throw new Erro("Só é possível desmarcar uma sessão de videochamada com um dia de antecedência.");
            var credito = p.Creditos.FirstOrDefault(c => c.Id == s.CreditoId);
            if (credito != null)
                credito.Utilizado = false;
            s.PacienteId = null;
            s.CreditoId = null;
            s.TokenPaciente = null;
            s.TokenProfissional = null;
        }

        /// <summary>
        /// Adds paid credits to a patient (a plan's sessions or a credit pack).
        /// </summary>
        public void AdicionarCreditos(Paciente p, int quantidade, int? planoId, int? planoCreditoId, decimal valor, int validadeDias)
        {
            for (int i = 0; i < quantidade; i++)
            {
                p.Creditos.Add(new Credito
                {
                    Id = NovoId(),
                    DataCompra = Relogio.Agora,
                    DataExpiracao = Relogio.Agora.AddDays(validadeDias),
                    PlanoId = planoId,
                    PlanoCreditoId = planoCreditoId,
                    ValorPago = quantidade > 0 ? valor / quantidade : 0,
                    StatusPagamento = 2,
                });
            }
        }

        // ---- chat ----

        public Conversa Conversa(int a, int b)
        {
            return Conversas.FirstOrDefault(c => (c.UsuarioA == a && c.UsuarioB == b) || (c.UsuarioA == b && c.UsuarioB == a));
        }

        /// <summary>
        /// Who a chat user talks with: a patient with the professional, a professional with the
        /// patients.
        /// </summary>
        public List<Conta> Interlocutores(Conta c)
        {
            var lista = new List<Conta>();
            if (c is Paciente p)
            {
                var pro = Profissional(p.ProfissionalId ?? p.UltimoProfissionalId);
                if (pro != null)
                    lista.Add(pro);
            }
            else if (c is Profissional pro)
            {
                lista.AddRange(Pacientes.Where(x => x.ProfissionalId == pro.Id));
            }
            foreach (var conv in Conversas.Where(x => x.UsuarioA == c.IdChatUser || x.UsuarioB == c.IdChatUser))
            {
                var outro = ContaPorChat(conv.UsuarioA == c.IdChatUser ? conv.UsuarioB : conv.UsuarioA);
                if (outro != null && !lista.Contains(outro))
                    lista.Add(outro);
            }
            return lista;
        }

        public IEnumerable<MensagemChat> MensagensEntre(int a, int b)
        {
            return Mensagens.Where(m => (m.IdUserFrom == a && m.IdUserTo == b) || (m.IdUserFrom == b && m.IdUserTo == a)).OrderBy(m => m.IdMessage);
        }

        // ---- outgoing mail ----

        /// <summary>
        /// The backend's e-mails and SMS go to the stand-in's log instead of a mail server.
        /// </summary>
        public void Enviar(string para, string assunto, string texto)
        {
            Mensagens_Email.Add(new JObject { ["Para"] = para, ["Assunto"] = assunto, ["Texto"] = texto, ["Data"] = Relogio.Instante(Relogio.Agora) });
            Console.Error.WriteLine("[backend mail] to " + para + " | " + assunto + " | " + texto);
        }
    }

    /// <summary>
    /// A refusal of the backend; its text goes back to the app after "ERRO:".
    /// </summary>
    class Erro : Exception
    {
        public Erro(string mensagem) : base(mensagem)
        {
        }
    }

    /// <summary>
    /// The caller's session is unknown: the answer is "erro:deslogar:" and the app logs out.
    /// </summary>
    class Deslogar : Exception
    {
        public Deslogar() : base("Sua sessão expirou. Faça login novamente.")
        {
        }
    }
}
