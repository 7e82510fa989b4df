/*
 * Describes one professional's profile, schedule settings and video-call list.
 * DataInicioAtendimento is the only computed member; it reads AccountAPI.Instance.LoggedUser
 * whenever InicioAtendimento is set.
 */
using System;
using System.Collections.Generic;

namespace PrineTra
{
    public class Doctor
    {
        public string InicioAtendimento { get; set; }

        public string HoraDeBrasilia { get; set; }

        public Guid Uuid { get; set; }

        public string Nome { get; set; }

        public string Apelido { get; set; }

        public int Id { get; set; }

        public string Resumo { get; set; }

        public string Foto { get; set; }

        public string[] Especialidades { get; set; }

        public string NumeroCRP { get; set; }

        public int QtdMaximoPacientes { get; set; }

        public Endereco Endereco { get; set; }

        public string Telefone { get; set; }

        public bool Beta { get; set; }

        public List<VideoChatInfo> VideoChatInfo { get; set; }

        public int IdChatUser { get; set; }

        public bool HabilitarVc { get; set; }

        public string YouTubeVideo { get; set; }

        public double Nota { get; set; }

        public int TipoProfissao { get; set; }

        public int ProfissaoId { get; set; }

        public int QtdVcAgendadas { get; set; }

        public int TempoVideoChamadaEmMinutos { get; set; }

        public int TempoIntervaloVideoChamadaEmMinutos { get; set; }

        public DateTime DataInicioAtendimento
		{
			get
			{
				// A null InicioAtendimento yields DateTime.MaxValue, so such entries sort after
				// any real date.
				if (this.InicioAtendimento == null)
					return DateTime.MaxValue;
				// The "r" pattern needs RFC 1123 text ending in GMT; any other text throws
				// FormatException.
				var dt = DateTime.ParseExact(this.InicioAtendimento, "r", System.Globalization.CultureInfo.InvariantCulture);
				// Shifts the result by TimeZoneHourDif hours, so parsed 12:00 with -3 gives 09:00;
				// a null offset makes .Value throw InvalidOperationException.
				return dt.AddHours(AccountAPI.Instance.LoggedUser.TimeZoneHourDif.Value);
			}
		}

    }
}
