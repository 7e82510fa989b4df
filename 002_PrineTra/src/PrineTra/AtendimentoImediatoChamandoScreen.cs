/*
 * Base screen for the patient side of starting an immediate-care call and waiting for an answer.
 * Chamar asks for an available professional, creates the call and its memory record, then starts a
 * timer. VerificarChamadaAberta resumes a call the patient already has open. Both paths set
 * chamadaId and let the timer run VefificaChamada every 3 seconds. VefificaChamada reads the
 * record and reports a status text through StatusAtualizado. Once the call is accepted or in
 * progress, it stops the timer and opens the call activity.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Widget;
using Ralnevex.Network;
using Ralnevex.Settings;

namespace PrineTra
{
    public abstract class AtendimentoImediatoChamandoScreen : BaseActivity
    {
        /// <summary>
        /// Dots shown after "Chamando". Four polls give "Chamando." through "Chamando....", then
        /// this resets to "" so the fifth shows "Chamando." again.
        /// </summary>
        private string pontos = "";
        /// <summary>
        /// Stays null until Chamar or VerificarChamadaAberta creates it, which is why every use is
        /// null-conditional.
        /// </summary>
        private Timer statusTimer;

        /// <summary>
        /// Id of the call being polled; it is 0 until one of the two starting methods sets it.
        /// </summary>
        public int chamadaId = 0;

       
        protected abstract void StatusAtualizado(string status);

        protected override void OnDestroy()
        {
            base.OnDestroy();
            statusTimer?.Dispose();
        }

        public async Task VerificarChamadaAberta()
        {
            // Only patients resume a call. A call counts as open when it belongs to this patient
            // and has status Aceitou, Chamando or EmCurso, and the first such record is used.
            // PacienteAPI.Instance.MyInfo must already be loaded.
            if (AccountAPI.Instance.LoggedUser.IsPacient)
            {
                var chamadaErr = await AtendimentoImediatoAPI.Instance.ListarMemoria();
                if (chamadaErr.Success)
                {
                    if (chamadaErr.Data.Any(a => a.PacienteId == PacienteAPI.Instance.MyInfo.Id && (a.Status == StatusChamadaAtendimento.Aceitou || a.Status == StatusChamadaAtendimento.Chamando || a.Status == StatusChamadaAtendimento.EmCurso)))
                    {
                        chamadaId = chamadaErr.Data.First(a => a.PacienteId == PacienteAPI.Instance.MyInfo.Id && (a.Status == StatusChamadaAtendimento.Aceitou || a.Status == StatusChamadaAtendimento.Chamando || a.Status == StatusChamadaAtendimento.EmCurso)).ChamadaId;
                        statusTimer = new Timer(TimerTickTimeout, null, 3000, 3000); //3 segundos
                        // Checked once right away, so the status shows without waiting for the
                        // first 3-second tick.
                        await VefificaChamada();
                    }
                }
            }
        }

        private async Task VefificaChamada()
        {
            // Only the patient branch sets a result, so for a professional resultado stays "" and
            // StatusAtualizado is not called.
            bool isPaciente = AccountAPI.Instance.LoggedUser.IsPacient;

            string resultado = "";
            if (isPaciente)
            {
                var err = await AtendimentoImediatoAPI.Instance.LerMemoria(chamadaId);
                if (err.Success)
                {
                    ChamadaMemoria chamada = err.Data;

                    switch (chamada.Status)
                    {
                        case StatusChamadaAtendimento.Aceitou:
                        case StatusChamadaAtendimento.EmCurso:
                            // Setting both periods to Infinite stops further ticks before the
                            // timer is disposed. The new activity gets the id under the extra name
                            // "ChamadaId".
                            statusTimer?.Change(Timeout.Infinite, Timeout.Infinite);
                            statusTimer?.Dispose();

                            this.RunOnUiThread(() =>
                            {
                                Intent intent = new Intent(this, typeof(Droid.Activities.AtendimentoImediatoChamadaActivity));
                                intent.PutExtra("ChamadaId", chamadaId);
                                this.StartActivity(intent);
                                this.Finish();
                            });

                            resultado = "Redirecionando...";
                            break;
                        case StatusChamadaAtendimento.Chamando:
                            pontos += ".";
                            resultado = "Chamando" + pontos;
                            if (pontos == "....") pontos = "";

                            //Caso o tempo para responder a chamada estiver expirado. chama outra profissional
                            if (DateTime.Now > chamada.DataExpiracaoTentativaProfissional)
                            {
                                var errExp = await AtendimentoImediatoAPI.Instance.AlterarProfissionalDaChamada(chamadaId);
                                if (!errExp.Success)
                                {
                                    this.ProcessError(errExp.Error);
                                }
                            }

                            break;
                        case StatusChamadaAtendimento.Finalizado:
                            resultado = "Finalizado";
                            break;
                        case StatusChamadaAtendimento.Recusou:
                            resultado = "Recusou";
                            break;
                        case StatusChamadaAtendimento.NaoRespondeu:
                            resultado = "NaoRespondeu";
                            break;
                        case StatusChamadaAtendimento.Expirado:
                            resultado = "Expirado";
                            break;
                    }
                }
                else
                {
                    // A failed read shows its error message as the status text instead of going to
                    // ProcessError.
                    resultado = err.Error.Message;
                }
            }

            // An empty result means no state was recognised, and then nothing is reported.
            if (resultado != "")
            {
                StatusAtualizado(resultado);
            }
        }

        /// <summary>
        /// Matches the timer callback signature. The timer does not wait for the returned work, so
        /// a slow check can overlap the next tick.
        /// </summary>
        public async void TimerTickTimeout(object sender)
        {
            await VefificaChamada();
        }

        /// <summary>
        /// Three requests in sequence: free professional, call in the database, memory record. A
        /// failure at any of them goes to ProcessError, and then no timer starts.
        /// </summary>
        public async Task Chamar()
        {
            var err = await AtendimentoImediatoAPI.Instance.GetProfissionalDisponivelMemoria();
            StatusAtualizado("Aguarde...");
            if (err.Success)
            {
                // int.Parse throws if the returned text is not a whole number.
                int prossionalId = int.Parse(err.Data);
                var chamadaErr = await AtendimentoImediatoAPI.Instance.PacienteCriarChamada(prossionalId);
                if (chamadaErr.Success)
                {
                    int chamadaIdDb = int.Parse(chamadaErr.Data);

                    var memoriaErr = await AtendimentoImediatoAPI.Instance.CriarMemoria(prossionalId, chamadaIdDb);
                    if (memoriaErr.Success)
                    {
                        // chamadaId is set only once the memory record exists, so the first tick
                        // (after 1 second, then every 3) reads a record that is there.
                        chamadaId = chamadaIdDb;
                        StatusAtualizado("Chamando...");
                        statusTimer = new Timer(TimerTickTimeout, null, 1000, 3000); //3 segundos
                    }
                    else
                    {
                        ProcessError(memoriaErr.Error);
                    }
                }
                else
                {
                    ProcessError(chamadaErr.Error);
                }
            }
            else
            {
                ProcessError(err.Error);
            }
        }
    }
}
