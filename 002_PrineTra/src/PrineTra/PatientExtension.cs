using System;

namespace PrineTra
{
    public static class PatientExtension
    {
        /// <summary>
        /// Position of the patient in the list; -1 when it is not there.
        /// </summary>
        public static int IndeOf(ProfissionalListaPacientes[] patients, ProfissionalListaPacientes patient)
        {
            return Array.IndexOf(patients, patient);
        }
    }
}
