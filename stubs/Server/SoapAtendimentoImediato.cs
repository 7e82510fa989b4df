// Stands in for the backend's immediate-care SOAP service (modules/atendimentoimediato/acoes.asmx):
// the patient creates and ends a call, the professional accepts, refuses or ends it, both get a
// room token and rate the call.
using System;
using Newtonsoft.Json.Linq;

namespace Server
{
    class SoapAtendimentoImediato : Familia
    {
        public SoapAtendimentoImediato(BackendServer srv) : base(srv)
        {
        }

        void Op(string nome, Func<Pedido, string> f)
        {
            Srv.Soap("atendimentoimediato", nome, f);
        }

        public override void Registrar()
        {
            Op("PacienteCriarChamada", p =>
            {
                var pac = Paciente(p);
                var pro = Store.Profissional(p.I("profissionalId")) ?? throw new Erro("Profissional não encontrado.");
                if (!pro.AtendimentoImediato)
                    throw new Erro("Este profissional não atende chamadas imediatas.");
                if (Store.Chamadas.Exists(c => Chamadas.Ativa(c) && (c.PacienteId == pac.Id || c.ProfissionalId == pro.Id)))
                    throw new Erro("Já existe uma chamada em andamento.");
                return Chamadas.Criar(Store, pac, pro).ChamadaId.ToString();
            });
            Op("PacienteDesligarChamada", p =>
            {
                Chamadas.Desligar(Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId")));
                return Ok;
            });
            Op("PacienteAvaliarChamada", p =>
            {
                var c = Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId"));
                c.AvaliacaoPaciente = new JObject { ["Nota"] = p.I("nota"), ["Msg"] = p.S("msg") };
                return Ok;
            });
            Op("PacienteAtualizarDuracao", p =>
            {
                Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId")).DuracaoPaciente = p.I("duracao");
                return Ok;
            });
            Op("PacienteGetToken", p => Chamadas.Token(Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId")), true));
            Op("ProfissionalAceitarChamada", p =>
            {
                var c = Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId"));
                Chamadas.Aceitar(c);
                return Ok;
            });
            Op("ProfissionalAtualizarDuracao", p =>
            {
                Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId")).DuracaoProfissional = p.I("duracao");
                return Ok;
            });
            Op("ProfissionalGetToken", p => Chamadas.Token(Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId")), false));
            Op("ProfissionalDesligarChamada", p =>
            {
                Chamadas.Desligar(Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId")));
                return Ok;
            });
            Op("ProfissionalAvaliarChamada", p =>
            {
                var c = Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId"));
                c.AvaliacaoProfissional = new JObject { ["Nota"] = p.I("nota"), ["Msg"] = p.S("msg"), ["Anotacoes"] = p.S("anotacoes") };
                return Ok;
            });
            Op("ProfissionalRecusarChamada", p =>
            {
                var c = Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId"));
                if (c.Status == Chamadas.Chamando)
                    c.Status = Chamadas.Recusou;
                return Ok;
            });
            Op("ProfissionalRecusarChamadaAutomatica", p =>
            {
                var c = Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId"));
                if (c.Status == Chamadas.Chamando)
                    Chamadas.TrocarProfissional(Store, c);
                return Ok;
            });
        }
    }
}
