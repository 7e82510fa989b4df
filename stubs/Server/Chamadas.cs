// Stands in for the backend's immediate-care queue: a patient's call goes to an available
// professional, who accepts, refuses or lets it expire; both sides get a room token and hang up.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    static class Chamadas
    {
        public const int Chamando = 1, Aceitou = 2, EmCurso = 3, Finalizado = 4, Recusou = 5, NaoRespondeu = 6, Expirado = 7;

        static readonly TimeSpan TempoResposta = TimeSpan.FromSeconds(60);

        public static bool Ativa(Chamada c)
        {
            return c.Status == Chamando || c.Status == Aceitou || c.Status == EmCurso;
        }

        /// <summary>
        /// A professional of the patient's profession who takes immediate calls, is in the queue and
        /// is not in another call; the patient's own professional first.
        /// </summary>
        public static Profissional Disponivel(Store store, Paciente p, int profissaoId, Chamada tentativa = null)
        {
            var ocupados = store.Chamadas.Where(c => Ativa(c) && c != tentativa).Select(c => c.ProfissionalId).ToList();
            return store.Profissionais
                .Where(x => x.AtendimentoImediato && !ForaDaFila(store, x) && (profissaoId == 0 || x.ProfissaoId == profissaoId))
                .Where(x => !ocupados.Contains(x.Id))
                .Where(x => tentativa == null || !tentativa.ProfissionaisTentados.Contains(x.Id))
                .OrderBy(x => p != null && x.Id == p.ProfissionalId ? 0 : 1)
                .ThenBy(x => x.Id)
                .FirstOrDefault();
        }

        public static bool ForaDaFila(Store store, Profissional pro)
        {
            return store.ForaDaFila.Contains(pro.Id);
        }

        public static Chamada Criar(Store store, Paciente p, Profissional pro)
        {
            var agora = Relogio.Agora;
            var c = new Chamada
            {
                ChamadaId = store.NovoId(),
                PacienteId = p.Id,
                ProfissionalId = pro.Id,
                Inicio = agora,
                Status = Chamando,
                DataExpiracaoTentativaProfissional = agora.Add(TempoResposta),
                DataExpiracaoChamada = agora.AddHours(1),
                Profissao = pro.TipoProfissao,
            };
            c.CodigoSala = "ai-" + c.ChamadaId;
            c.ProfissionaisTentados.Add(pro.Id);
            store.Chamadas.Add(c);
            return c;
        }

        public static Chamada Ler(Store store, int chamadaId)
        {
            return store.Chamadas.FirstOrDefault(c => c.ChamadaId == chamadaId) ?? throw new Erro("Chamada não encontrada.");
        }

        /// <summary>
        /// The call as the caller may see it: its patient or its professional.
        /// </summary>
        public static Chamada DoUsuario(Store store, Conta conta, int chamadaId)
        {
            var c = Ler(store, chamadaId);
            if (conta is Paciente p && c.PacienteId != p.Id)
                throw new Erro("Chamada não encontrada.");
            if (conta is Profissional pro && c.ProfissionalId != pro.Id)
                throw new Erro("Chamada não encontrada.");
            return c;
        }

        /// <summary>
        /// The professional did not answer in time: the call goes to the next available one, or ends
        /// unanswered.
        /// </summary>
        public static void TrocarProfissional(Store store, Chamada c)
        {
            if (c.Status != Chamando)
                return;
            var proximo = Disponivel(store, store.Paciente(c.PacienteId), 0, c);
            if (proximo == null)
            {
                c.Status = NaoRespondeu;
                return;
            }
            c.ProfissionalId = proximo.Id;
            c.ProfissionaisTentados.Add(proximo.Id);
            c.DataExpiracaoTentativaProfissional = Relogio.Agora.Add(TempoResposta);
            c.TokenProfissional = null;
        }

        public static void Aceitar(Chamada c)
        {
            if (c.Status != Chamando)
                throw new Erro("Esta chamada não está mais disponível.");
            c.Status = Aceitou;
        }

        public static void Desligar(Chamada c)
        {
            if (Ativa(c))
                c.Status = Finalizado;
        }

        public static string Token(Chamada c, bool paciente)
        {
            if (c.Status == Finalizado || c.Status == Recusou || c.Status == NaoRespondeu || c.Status == Expirado)
                throw new Erro("A chamada já foi encerrada.");
            var token = "ai-" + c.ChamadaId + (paciente ? "-p-" : "-r-") + Guid.NewGuid().ToString("N");
            if (paciente)
                c.TokenPaciente = token;
            else
                c.TokenProfissional = token;
            return token;
        }

        public static JObject Memoria(Chamada c)
        {
            return new JObject
            {
                ["PacienteId"] = c.PacienteId,
                ["ProfissionalId"] = c.ProfissionalId,
                ["ChamadaId"] = c.ChamadaId,
                ["Inicio"] = Relogio.Instante(c.Inicio),
                ["TokenPaciente"] = c.TokenPaciente,
                ["TokenProfissional"] = c.TokenProfissional,
                ["Status"] = c.Status,
                ["DataExpiracaoTentativaProfissional"] = Relogio.Instante(c.DataExpiracaoTentativaProfissional),
                ["DataExpiracaoChamada"] = Relogio.Instante(c.DataExpiracaoChamada),
                ["Profissao"] = c.Profissao,
                ["CodigoSala"] = c.CodigoSala,
            };
        }

        /// <summary>
        /// Calls past their hour end as expired.
        /// </summary>
        public static void Expirar(Store store)
        {
            var agora = Relogio.Agora;
            foreach (var c in store.Chamadas.Where(x => Ativa(x) && x.DataExpiracaoChamada < agora))
                c.Status = Expirado;
        }
    }
}
