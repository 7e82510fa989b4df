/*
 * Describes one scheduled video call and builds its display strings. Inicio and Fim hold RFC 1123
 * text. DataInicio and DataFim parse that text on every read and shift it by the logged user's
 * hour offset. Every formatting method reads those two getters, so each of them needs
 * AccountAPI.Instance.LoggedUser with a TimeZoneHourDif whenever Inicio or Fim is set.
 */
using System;

namespace PrineTra
{
	
	public class VideoChatInfo
	{

		public DateTime DataInicio {
			get {
				// A null Inicio gives DateTime.MaxValue, which formats as 23:59 in the strings
				// below; Fim follows the same rule.
				if (this.Inicio == null)
					return DateTime.MaxValue;
				var dt = DateTime.ParseExact(this.Inicio, "r", System.Globalization.CultureInfo.InvariantCulture);
				// Parsed 15:00 with a TimeZoneHourDif of -3 gives 12:00; a null offset makes
				// .Value throw InvalidOperationException.
				return dt.AddHours(AccountAPI.Instance.LoggedUser.TimeZoneHourDif.Value);
			}
		}

		public DateTime DataFim {
			get {
				if (this.Fim == null)
					return DateTime.MaxValue;
				var dt = DateTime.ParseExact(this.Fim, "r", System.Globalization.CultureInfo.InvariantCulture);
				return dt.AddHours(AccountAPI.Instance.LoggedUser.TimeZoneHourDif.Value);
			}
		}

		public bool Confirmado { get; set; }

		public int Id { get; set; }

		public int PacienteId { get; set; }

		public int PsicologoId { get; set; }

		public int PacienteChatUserId { get; set; }

		public int PsicologoChatUserId { get; set; }

		public bool Disponivel { get; set; }

		public int? CreditoId { get; set; }

		public bool? PagamentoConfirmado { get; set; }

		public string Paciente { get; set; }

		public string Terapeuta { get; set; }

		public int NotaDoPaciente { get; set; }

		public int NotaDoTerapeuta { get; set; }

		public string Inicio { get; set; }

		public string Fim { get; set; }

		public string HoraDeBrasilia { get; set; }

		public string PreviaAssunto { get; set; }

		public string TokenPaciente { get; set; }

		public string TokenProfissional { get; set; }

		public string EmpresaVcAppId { get; set; }

		public int TempoIntervaloVideoChamadaEmMinutos { get; set; }
		public int TempoEmMinutosCancelarVideoChamadas { get; set; }

		public int? AgendaCanceladaId { get; set; }
		public string AgendaCanceladaData { get; set; }
		public string AgendaCanceladaMensagem { get; set; }
		public bool Reagendamento { get; set; }

		public AgendamentoStatusAceite? StatusAceiteAgendamento { get; set; }

		/// <summary>
		/// An unset StatusAceiteAgendamento counts as released; otherwise only Aprovado does.
		/// </summary>
		public bool Liberada {
			get {
				if (this.StatusAceiteAgendamento == null)
					return true;
				return this.StatusAceiteAgendamento == AgendamentoStatusAceite.Aprovado;
			}
		}

		public int? AgendaAtendimentoRecorrenciaSemanalId { get; set; }

		public override string ToString()
		{
			// A non-null AgendaAtendimentoRecorrenciaSemanalId adds a "* " prefix. With one set,
			// start 14:00, end 14:50 and Confirmado true, the result is "* 14:00 até 14:50 -
			// Confirmado".
			var str = (AgendaAtendimentoRecorrenciaSemanalId.HasValue ?  "* " : "") + DataInicio.ToString("HH:mm") + " até " + DataFim.ToString("HH:mm");
			if(Confirmado) str += " - Confirmado";
			return str;
		}

        public string HorarioSessao()
        {
            // Gives the same text as ToString but without the confirmation suffix.
            var str = (AgendaAtendimentoRecorrenciaSemanalId.HasValue ? "* " : "")  + DataInicio.ToString("HH:mm") + " até " + DataFim.ToString("HH:mm");
		     
            return str;
        }

        public string DataHorarioSessao()
        {
            // Only the start carries a date, so a call that ends the next day shows just its end
            // time.
            var str = DataInicio.ToString("dd/MM/yyyy HH:mm") + " até " + DataFim.ToString("HH:mm");
          
            return str;
        }

        public string DataSessao()
        {
            // Gives the same text as ToString but without the "* " prefix.
            var str = DataInicio.ToString("HH:mm") + " até " + DataFim.ToString("HH:mm");
            if (Confirmado) str += " - Confirmado";
            return str;
        }
    }
}
