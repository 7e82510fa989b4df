/*
 * Holds summary figures for a professional: patient count, average rating, message counters,
 * PendingPatient arrays matching those counters and a video-call list. It has no logic, and the
 * arrays and list stay null until assigned.
 */
using System.Collections.Generic;

namespace PrineTra
{
    public class DoctorSummary
    {
        public int QtdPacientes { get; set; }

        public double MediaAvaliacoes { get; set; }

        public int MsgAte12Horas { get; set; }

        public int MsgEntre12e24Horas { get; set; }

        public int MsgMais24Horas { get; set; }

        public int MsgTotal { get; set; }

        public int QtdVcAgendadas { get; set; }

        public PendingPatient[] UsuariosAte12 { get; set; }

        public PendingPatient[] Usuarios12e24 { get; set; }

        public PendingPatient[] UsuariosMais24 { get; set; }

        public PendingPatient[] UsuariosTotal { get; set; }

        public List<VideoChatInfo> VideoChatInfo { get; set; }
    }
}
