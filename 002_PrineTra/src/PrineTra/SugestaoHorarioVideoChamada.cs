/*
 * Suggested video-call slot: start DateTime, professional and profession ids, and a preformatted
 * DataDisplay.
 */
using Android.App;
using Ralnevex.UI;
using System;

namespace PrineTra
{
    public class SugestaoHorarioVideoChamada
    {
        public int Id { get; set; }
        public DateTime DataInicio { get; set; }
        public int ProfissionalId { get; set; }
        public int ProfissaoId { get; set; }
        public string DataDisplay { get; set; }
    }
}
