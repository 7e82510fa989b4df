/*
 * Base list screen of pending patients filtered by urgency. Setting Patients to a different array
 * reference calls ReloadData, and setting Urgency to a new value calls UrgencyChanged; the
 * subclass supplies both. MessageSendedTo removes a patient from the local list and from the
 * matching bucket of PsicologoAPI's shared Summary. It keeps that bucket's counter equal to the
 * bucket's new length.
 */
using System.Linq;
using Android.App;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra
{
    public abstract class PsicoServiceListScreen : TableActivity
    {
        /// <summary>
        /// In MessageSendedTo, Low, Medium and High select UsuariosAte12, Usuarios12e24 and
        /// UsuariosMais24, and All selects UsuariosTotal.
        /// </summary>
        public enum ServiceUrgency
        {
            Low,
            Medium,
            High,
            All
        }

        private ServiceUrgency urgerncy;

        private PendingPatient[] patients;
        public PendingPatient[] Patients
        {
            get { return patients; }
            set
            {
                // Only references are compared, so reassigning the same array does not reload,
                // while a new array with equal contents does.
                if (value != patients)
                {
                    patients = value;
                    ReloadData();
                }
            }
        }

        public ServiceUrgency Urgency
        {
            get { return urgerncy; }
            set
            {
                if (value != urgerncy)
                {
                    urgerncy = value;
                    UrgencyChanged();
                }
            }
        }

        protected void MessageSendedTo (PendingPatient patient)
        {
            // The backing field is written directly, so nothing reloads until the end. Removal
            // here is by reference, while the Summary buckets below match by Id. patients must be
            // non-null.
            patients = patients.Where (p => p != patient).ToArray ();

            var s = PsicologoAPI.Instance.Summary;
            // Without a Summary the method returns early, and ReloadData is not called even though
            // the local list changed.
            if (s == null) return;

            // Only the current urgency's bucket changes. For example, under Medium a patient with
            // Id 7 leaves Usuarios12e24 and MsgEntre12e24Horas becomes the remaining count, while
            // UsuariosTotal and MsgTotal stay as they were.
            switch (urgerncy)
            {
                case ServiceUrgency.Low:
                    if (s.UsuariosAte12.Any(p=>p.Id == patient.Id))
                    {
                        s.UsuariosAte12 = s.UsuariosAte12.Where(p=>p.Id != patient.Id).ToArray();
                        s.MsgAte12Horas = s.UsuariosAte12.Length;
                    }
                    break;
                case ServiceUrgency.Medium:
                    if (s.Usuarios12e24.Any(p=>p.Id == patient.Id))
                    {
                        s.Usuarios12e24 = s.Usuarios12e24.Where(p => p.Id != patient.Id).ToArray();
                        s.MsgEntre12e24Horas = s.Usuarios12e24.Length;
                    }
                    break;
                case ServiceUrgency.High:
                    if (s.UsuariosMais24.Any(p=>p.Id == patient.Id))
                    {
                        s.UsuariosMais24 = s.UsuariosMais24.Where(p => p.Id != patient.Id).ToArray();
                        s.MsgMais24Horas = s.UsuariosMais24.Length;
                    }
                    break;
                case ServiceUrgency.All:
                    if (s.UsuariosTotal.Any(p=>p.Id == patient.Id))
                    {
                        s.UsuariosTotal = s.UsuariosTotal.Where(p => p.Id != patient.Id).ToArray();
                        s.MsgTotal = s.UsuariosTotal.Length;
                    }
                    break;
            }

            ReloadData();
        }

        protected abstract void UrgencyChanged ();
        protected abstract void ReloadData ();
    }
}
