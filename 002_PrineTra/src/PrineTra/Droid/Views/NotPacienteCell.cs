using Android.Content;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
    /// <summary>
    /// A notification setting of the patient, with the switch that turns it on or off.
    /// </summary>
    public class NotPacienteCell : SubtitleCellWithSwitcher, ICustomView<NotPaciente>
    {
        public NotPaciente Value { get; set; }

        public NotPacienteCell(Context context) : base(context)
        {
        }
    }
}
