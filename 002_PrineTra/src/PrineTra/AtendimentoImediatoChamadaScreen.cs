/*
 * Base screen for an ongoing immediate-care call, shared by patients and professionals and
 * branching on LoggedUser.IsPacient. OnCreate reads the call id from the intent, and Get and
 * TimerDuracao use it. Get loads the user's profile if needed and finds the call record in memory.
 * When the record has no token for the current side, Get fetches one and writes it back. Each
 * TimerTickTimeout call sends a heartbeat and a ping and reports any reply other than "ok".
 * TimerDuracao counts calls and logs the call every sixtieth one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Ralnevex.Network;
using Ralnevex.Settings;

namespace PrineTra
{
    public abstract class AtendimentoImediatoChamadaScreen : BaseActivity
    {
        /// <summary>
        /// Call counter for TimerDuracao: it counts up to 60 and is reset to 0 when a log is sent.
        /// </summary>
        private int qtdTimer = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Falls back to 0 when the extra is absent, and TimerDuracao only logs when this is
            // positive.
            ChamadaId = Intent.GetIntExtra("ChamadaId", 0);
        }

        public int ChamadaId { get; set; }

        /// <summary>
        /// Signature matches a timer callback. Each Ping task is waited on through .Result, so this
        /// call blocks its thread until the ping finishes.
        /// </summary>
        public void TimerTickTimeout(object sender)
		{
            // The heartbeat goes out on every call, whatever the user's role.
            ChatAPI.Instance.Beat();

            bool isPaciente = AccountAPI.Instance.LoggedUser.IsPacient;

            string resultado = "";
            if (isPaciente)
            {
                var presult = PacienteAPI.Instance.Ping();
                if (presult.Result.Success)
                {
                    resultado = presult.Result.Data;
                }
                else
                {
                    resultado = presult.Result.Error.Message;
                }
            }
            else
            {
                var presult = PsicologoAPI.Instance.Ping();
                if (presult.Result.Success)
                {
                    resultado = presult.Result.Data;
                }
                else
                {
                    resultado = presult.Result.Error.Message;
                }
            }

            // Anything but the literal "ok" becomes an Exception, whether it is a server reply or
            // an error message. ProcessError for it is posted through RunOnUiThread.
            if (resultado != "ok")
            {
                this.RunOnUiThread(() =>
                {
                    this.ProcessError(new Exception(resultado));
                    return;
                });
            }
        }

        /// <summary>
        /// Returns null at once when nothing is logged in. Otherwise it returns the call found, or
        /// null when the read or list request fails or, on the professional side, no record
        /// matches. The loading indicator covers the whole lookup.
        /// </summary>
        public async Task<ChamadaMemoria> Get()
        {
            if (AccountAPI.Instance.LoggedUser == null) return null;

            bool isPaciente = AccountAPI.Instance.LoggedUser.IsPacient;

            ChamadaMemoria chamada = null;

            this.ShowLoading();
            if (isPaciente)
            {
                //Carregando os dados do paciente
                if (PacienteAPI.Instance.MyInfo == null)
                {
                    // The profile is loaded only when it is not cached, and the result of that
                    // load is not checked.
                    await PacienteAPI.Instance.LoadMyInfo();
                }

                //Buscando dados da chamada
                ServiceResult<ChamadaMemoria> res = await AtendimentoImediatoAPI.Instance.LerMemoria(ChamadaId);
                if (res.Success)
                {
                    chamada = res.Data;
                    // When the record has no patient token, a token is requested, written back to
                    // the memory record and set on the local copy so the caller gets it. If the
                    // request fails, the error is shown and the call is returned with its empty
                    // token.
                    if (string.IsNullOrEmpty(chamada.TokenPaciente))
                    {
                        ServiceResult<string> tokenErr = await AtendimentoImediatoAPI.Instance.PacienteGetToken(chamada.ChamadaId);
                        if (tokenErr.Success)
                        {
                            await AtendimentoImediatoAPI.Instance.PacienteAtualizarTokenMemoria(chamada.ChamadaId, tokenErr.Data);
                            chamada.TokenPaciente = tokenErr.Data;
                        }
                        else
                        {
                            this.ProcessError(tokenErr.Error);
                        }
                    }
                }
                else
                {
                    this.ProcessError(res.Error);
                }
            }
            else
            {
                //Carregando os dados do profissional
                if (PsicologoAPI.Instance.Info == null)
                {
                    await PsicologoAPI.Instance.GetInfo();
                }

                //Buscando a chamada desse profissional
                ServiceResult<System.Collections.Generic.List<ChamadaMemoria>> res = await AtendimentoImediatoAPI.Instance.ListarMemoria();
                if (res.Success)
                {
                    var lChamdadas = res.Data;
                    // The professional side has no id to read by, so it lists every record and
                    // takes the first one whose ProfissionalId equals Info.Id. For example, with
                    // records for professionals 7 and 9 and Info.Id 9, the second record is
                    // chosen.
                    if (lChamdadas.Any(a => a.ProfissionalId == PsicologoAPI.Instance.Info.Id))
                    {
                        chamada = lChamdadas.First(a => a.ProfissionalId == PsicologoAPI.Instance.Info.Id);
                        // Same token fill-in as the patient branch, but it uses the professional
                        // endpoints and TokenProfissional.
                        if (string.IsNullOrEmpty(chamada.TokenProfissional))
                        {
                            ServiceResult<string> tokenErr = await AtendimentoImediatoAPI.Instance.ProfissionalGetToken(chamada.ChamadaId);
                            if (tokenErr.Success)
                            {
                                await AtendimentoImediatoAPI.Instance.ProfissionalAtualizarTokenMemoria(chamada.ChamadaId, tokenErr.Data);
                                chamada.TokenProfissional = tokenErr.Data;
                            }
                            else
                            {
                                this.ProcessError(tokenErr.Error);
                            }
                        }
                    }
                    else
                    {
                        // No record belongs to this professional, so after this alert chamada
                        // stays null and null is returned.
                        this.Alert("Atenção", "Não existe uma chamada ativa.", null);
                    }
                }
                else
                {
                    this.ProcessError(res.Error);
                }
            }
            // Reached on each path that does not throw, so the indicator shown above is hidden
            // before returning.
            HideLoading();

            return chamada;
        }

        public async Task TimerDuracao()
        {
            // The counter is 60 on the 61st call, which sends the first log. It then drops to 0
            // and is incremented to 1, so the next log comes 60 calls later, on the 121st.
            if (qtdTimer == 60 && ChamadaId > 0)
            {
                if (AccountAPI.Instance.LoggedUser.IsPacient)
                {
                    await PacienteAPI.Instance.LogarChamadaImediata(ChamadaId);
                }
                else
                {
                    await PsicologoAPI.Instance.LogarChamadaImediata(ChamadaId);
                }
                qtdTimer = 0;
            }
            qtdTimer++;
        }
    }
}
