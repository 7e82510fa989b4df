// Stands in for the backend's in-memory call records of immediate care
// (api/atendimentoimediato/*.ashx, all GET): created after the SOAP call, polled by both sides; and for
// the professional's console answering or hanging up a call (console/atendimentoimediato/*.ashx, POST).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Server
{
    class RestAtendimentoImediato : Familia
    {
        public RestAtendimentoImediato(BackendServer srv) : base(srv)
        {
        }

        void Rota(string nome, Func<Pedido, object> f)
        {
            Srv.Get("api/atendimentoimediato/" + nome, f, chat: true);
        }

        public override void Registrar()
        {
            Rota("DeleteProfissionalFila.ashx", p =>
            {
                var pro = Store.Profissional(p.I("profissionalId")) ?? throw new Erro("Profissional não encontrado.");
                if (p.Conta is Profissional eu && eu.Id != pro.Id)
                    throw new Erro("Profissional não encontrado.");
                Store.ForaDaFila.Add(pro.Id);
                return Ok;
            });
            Rota("GetProfissionalDisponivel.ashx", p => Disponivel(p).ToString());
            Rota("Create.ashx", p =>
            {
                var c = Chamadas.DoUsuario(Store, p.Conta, p.I("chamadaId"));
                if (c.ProfissionalId != p.I("profissionalId"))
                    throw new Erro("Profissional diferente do da chamada.");
                c.EmMemoria = true;
                return Chamadas.Memoria(c);
            });
            Rota("Update.ashx", p =>
            {
                Chamadas.Expirar(Store);
                return Chamadas.Memoria(Chamadas.DoUsuario(Store, p.Conta, p.I("chamadaId")));
            });
            Rota("DesligarChamada.ashx", p =>
            {
                Chamadas.Desligar(Chamadas.DoUsuario(Store, p.Conta, p.I("chamadaId")));
                return Ok;
            });
            Rota("UpdateStatus.ashx", p =>
            {
                var c = Chamadas.DoUsuario(Store, p.Conta, p.I("chamadaId"));
                var status = p.I("status");
                if (status < Chamadas.Chamando || status > Chamadas.Expirado)
                    throw new Erro("Situação inválida.");
                if (status == Chamadas.Aceitou)
                    Chamadas.Aceitar(c);
                else
                    c.Status = status;
                return Chamadas.Memoria(c);
            });
            Rota("UpdateTokenPaciente.ashx", p =>
            {
                var c = Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId"));
                c.TokenPaciente = p.S("token");
                return Chamadas.Memoria(c);
            });
            Rota("UpdateTokenProfissional.ashx", p =>
            {
                var c = Chamadas.DoUsuario(Store, Profissional(p), p.I("chamadaId"));
                c.TokenProfissional = p.S("token");
                if (c.Status == Chamadas.Aceitou)
                    c.Status = Chamadas.EmCurso;
                return Chamadas.Memoria(c);
            });
            Rota("Get.ashx", p =>
            {
                Chamadas.Expirar(Store);
                return Chamadas.Memoria(Chamadas.DoUsuario(Store, p.Conta, p.I("chamadaId")));
            });
            Rota("List.ashx", p => Lista(p));
            Rota("RefreshList.ashx", p =>
            {
                Chamadas.Expirar(Store);
                foreach (var c in Store.Chamadas.Where(x => x.EmMemoria && x.Status == Chamadas.Chamando && x.DataExpiracaoTentativaProfissional < Relogio.Agora).ToList())
                    Chamadas.TrocarProfissional(Store, c);
                return Lista(p);
            });
            Rota("Delete.ashx", p =>
            {
                Chamadas.DoUsuario(Store, p.Conta, p.I("chamadaId")).EmMemoria = false;
                return Ok;
            });
            Rota("AlterarProfissionalDaChamada.ashx", p =>
            {
                var c = Chamadas.DoUsuario(Store, Paciente(p), p.I("chamadaId"));
                Chamadas.TrocarProfissional(Store, c);
                return Ok;
            });

            // The professional's console, outside the app (the Device's peer answer and peer hangup): she answers
            // the call ringing in her list (accepted, her room token posted, in progress), or hangs up.
            Srv.Post("console/atendimentoimediato/Atender.ashx", p =>
            {
                var c = Store.Chamadas.LastOrDefault(x => x.EmMemoria && x.Status == Chamadas.Chamando) ?? throw new Erro("Nenhuma chamada tocando.");
                Chamadas.Aceitar(c);
                Chamadas.Token(c, false);
                c.Status = Chamadas.EmCurso;
                return Chamadas.Memoria(c);
            }, publico: true);
            Srv.Post("console/atendimentoimediato/Desligar.ashx", p =>
            {
                var c = Store.Chamadas.LastOrDefault(x => x.EmMemoria && Chamadas.Ativa(x)) ?? throw new Erro("Nenhuma chamada em andamento.");
                Chamadas.Desligar(c);
                return Chamadas.Memoria(c);
            }, publico: true);

            // The chat server's own look-up (ChatAPI posts it and reads a number).
            Srv.Post("api/atendimentoimediato/GetProfissionalDisponivel.ashx", p => Disponivel(p), chat: true);
        }

        int Disponivel(Pedido p)
        {
            var pac = Paciente(p);
            var pro = Chamadas.Disponivel(Store, pac, p.I("profissaoId")) ?? throw new Erro("Nenhum profissional disponível no momento. Tente novamente em alguns minutos.");
            return pro.Id;
        }

        JArray Lista(Pedido p)
        {
            Chamadas.Expirar(Store);
            var lista = Store.Chamadas.Where(c => c.EmMemoria);
            if (p.Conta is Paciente pac)
                lista = lista.Where(c => c.PacienteId == pac.Id);
            else
                lista = lista.Where(c => c.ProfissionalId == p.Conta.Id && Chamadas.Ativa(c));
            return new JArray(lista.Select(Chamadas.Memoria));
        }
    }
}
