/*
 * Supplies the option lists and the server call behind a change-of-professional screen. The
 * constructor fills Reasons, whose set depends on WhiteLabelConfiguration.IsSynevan, and it also
 * fills Generos; subclasses bind these to pickers, which show the text through ToString. Both
 * ChangeDoctor overloads follow one sequence: send the request for the current doctor's Id, then
 * on success drop the cached doctor, empty the chat conversations, refetch the doctor with
 * MyDoctor and show a confirmation whose dismissal calls the subclass's DoctorChanged. On failure
 * ProcessError receives the API error and nothing cached is touched.
 */
using System;
using System.Threading.Tasks;

namespace PrineTra
{
    public abstract class ChangeDoctorScreen : BaseActivity
    {
        /// <summary>
        /// Pairs a server-side reason Id with its display text; ToString returns the text so list
        /// controls show it.
        /// </summary>
        protected class ChangeReason
        {
            public int Id { get; set; }

            public string Reason { get; set; }

            public override string ToString()
            {
                return this.Reason;
            }
        }

        protected class ChangeGenero
        {
            public int Id { get; set; }

            public string Genero { get; set; }

            public override string ToString()
            {
                return this.Genero;
            }
        }

        /// <summary>
        /// Filled once by the constructor; Id 8 ("Outro") appears in both sets, while the other Ids
        /// differ by configuration (5–7 or 9–13).
        /// </summary>
        protected ChangeReason[] Reasons;

        protected ChangeGenero[] Generos;

        public ChangeDoctorScreen()
        {
            this.Initialize();

        }

        private void Initialize()
        {
            if (WhiteLabelConfiguration.IsSynevan)
            {
                this.Reasons = new ChangeReason[]
                {
                    new ChangeReason(){ Id = 5, Reason = "Quero a opinião de outro profissional" }
                    , new ChangeReason(){ Id = 6, Reason = "Meu profissional demora muito para responder" }
                    , new ChangeReason(){ Id = 7, Reason = "Não me identifiquei com meu profissional" }
                    , new ChangeReason(){ Id = 8, Reason = "Outro" }
                };
            }
            else
            {
                this.Reasons = new ChangeReason[]
                {
                    new ChangeReason(){ Id = 9, Reason = "Gostaria de uma abordagem diferente" }
                    , new ChangeReason(){ Id = 10, Reason = "Quero trocar para um profissional específico" }
                    , new ChangeReason(){ Id = 11, Reason = "Minha agenda não é compatível com os horários do profissional" }
                    , new ChangeReason(){ Id = 12, Reason = "Meu profissional demora muito para responder" }
                    , new ChangeReason(){ Id = 13, Reason = "Não me identifiquei com o(a) profissional" }
                    , new ChangeReason(){ Id = 8, Reason = "Outro" }
                };
            }

            // Id 0 is the "Indiferente" option, alongside 1 and 2 for the two named genders.
            this.Generos = new ChangeGenero[]
            {
                new ChangeGenero(){ Id = 1, Genero = "Masculino" }
                , new ChangeGenero(){ Id = 2, Genero = "Feminino" }
                , new ChangeGenero(){ Id = 0, Genero = "Indiferente" }
            };
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or catch its exceptions;
        /// PacienteAPI.Instance.Doctor must be set before the call, since its Id is read first.
        /// </summary>
        protected async void ChangeDoctor(string comment, string reason, int genero, bool share)
        {
            this.ShowLoading();

            var response = await PacienteAPI.Instance.ChangePsicologo(PacienteAPI.Instance.Doctor.Id, comment, reason, genero, share);

            this.HideLoading();

			if (response.Success)
			{
				// The cached doctor is cleared before MyDoctor refetches it; the MyDoctor result
				// is not inspected, so the alert appears whatever it returns.
				PacienteAPI.Instance.Doctor = null;

				if (ChatAPI.Instance.CurrentSession != null)
				{
					ChatAPI.Instance.CurrentSession.Conversations = new ChatConversation[0];
				}

				this.ShowLoading();

				await PacienteAPI.Instance.MyDoctor();

				this.HideLoading();

				this.Alert("Parabéns", "Sua solicitação foi efetuada com sucesso. Em breve sua sala estará disponível e seu profissional entrará em contato. Na maioria dos casos, o atendimento começa em menos de 24 horas.", this.DoctorChanged);
			}
			else
			{
                this.ProcessError(response.Error);
            }
        }

        /// <summary>
        /// Awaitable variant that sends the longer profile questionnaire (gender text, relationship
        /// status, orientation, topics, therapist gender, country and state) with the request; it
        /// empties CurrentSession's conversations directly, so a chat session must exist when the
        /// request succeeds.
        /// </summary>
        public async Task ChangeDoctor(string comment, string reason, bool share, string genero, string generoOutro, int statusRelacionamento, int orientacaoSexual, int[] l5Temas, int generoTerapeuta,
            string paisResidencia, string estado)
        {
            this.ShowLoading();

            var response = await PacienteAPI.Instance.ChangePsicologo(PacienteAPI.Instance.Doctor.Id, comment, reason, share, genero, generoOutro, statusRelacionamento, orientacaoSexual, l5Temas, generoTerapeuta, paisResidencia, estado);

            this.HideLoading();

            if (response.Success)
            {
                PacienteAPI.Instance.Doctor = null;

                ChatAPI.Instance.CurrentSession.Conversations = new ChatConversation[0];

                this.ShowLoading();

                await PacienteAPI.Instance.MyDoctor();

                this.HideLoading();

                this.Alert("Parabéns", "Sua solicitação foi efetuada com sucesso. Em breve sua sala estará disponível e seu profissional entrará em contato. Na maioria dos casos, o atendimento começa em menos de 24 horas.", this.DoctorChanged);
            }
            else
            {
                this.ProcessError(response.Error);
            }
            
        }

        protected abstract void DoctorChanged();
    }
}
