/*
 * Base screen that loads PacienteAPI.MeusDependentes into Patients and then calls the subclass's
 * ReloadData. On failure the error goes to ProcessError and Patients is left unchanged.
 * Dependentes is the row model it holds.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Core.Droid;

namespace PrineTra
{
    public abstract class DependentesListScreen : TableActivity
    {
        public Dependentes[] Patients { get; set; }

        protected abstract void ReloadData();

        protected async Task LoadData()
        {
            var reloadData = false;

            ShowLoading();

            var result = await PacienteAPI.Instance.MeusDependentes();
            HideLoading();
            if (result.Success)
            {
                Patients = result.Data;
                reloadData = true;
            }
            else
            {
                ProcessError(result.Error);
            }

            // ReloadData runs only after a successful fetch, so subclasses can rely on Patients
            // having just been replaced.
            if (reloadData)
            {
                ReloadData();
            }
        }
    }

    public class Dependentes
    {
        /// <summary>
        /// Android adapters that show objects through ToString display the full name; a null
        /// NomeCompleto yields null.
        /// </summary>
        public override string ToString()
        {
            return NomeCompleto;
        }

        public DateTime DataIndicacao { get; set; }
        public int StatusId { get; set; }
        public string NomeCompleto { get; set; }
        public string Email { get; set; }
        public string Cpf { get; set; }
        public string Telefone { get; set; }
        /// <summary>
        /// Id is nullable, unlike StatusId.
        /// </summary>
        public int? Id { get; set; }
    }
}
