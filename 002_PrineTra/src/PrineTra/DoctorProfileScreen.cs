/*
 * Base for the professional's profile screen. LoadData fills the shared PsicologoAPI.Instance.Info
 * cache only when it is empty, then asks the subclass to redraw through ReloadData. Save validates
 * the form, posts it, and on success writes the same values back into that cached Info, so later
 * redraws see them without a refetch. Both methods are async void, so callers cannot await them.
 */
using System;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class DoctorProfileScreen : BaseActivity
    {
        protected abstract void ReloadData();

        protected async void LoadData()
        {
            // A cached Info skips the network call, so an already loaded profile is never
            // refreshed here.
            if (PsicologoAPI.Instance.Info == null)
            {
                ShowLoading();
                var res = await PsicologoAPI.Instance.GetInfo();
                HideLoading();
                if (!res.Success)
                {
                    // On failure ReloadData is not called, and the screen keeps what it showed.
                    ProcessError(res.Error);
                    return;
                }
            }
            ReloadData();
        }

        protected async void Save(string phone, string address, string complement, string cep
            , string city, string numero, string estado)
        {
            // Checks run in form order and stop at the first blank field, so only one alert is
            // shown. Complement is the only field allowed to be empty.
            if (string.IsNullOrWhiteSpace(phone))
            {
                Alert("Atenção", "O campo telefone é obrigátorio");
                return;
            }
            if (string.IsNullOrWhiteSpace(address))
            {
                Alert("Atenção", "O campo endereço é obrigátorio");
                return;
            }
            if (string.IsNullOrWhiteSpace(cep))
            {
                Alert("Atenção", "O campo CEP é obrigátorio");
                return;
            }
            if (string.IsNullOrWhiteSpace(city))
            {
                Alert("Atenção", "O campo cidade é obrigátorio");
                return;
            }
            if (string.IsNullOrWhiteSpace(numero))
            {
                Alert("Atenção", "O campo número é obrigátorio");
                return;
            }
            if (string.IsNullOrWhiteSpace(estado))
            {
                Alert("Atenção", "O campo estado é obrigátorio");
                return;
            }
            ShowLoading();
            var res = await PsicologoAPI.Instance.SaveProfile(phone, address, complement, cep, city, numero, estado);
            HideLoading();
            if (!res.Success)
            {
                ProcessError(res.Error);
                return;
            }
            // The cache is updated only after a successful save. This step assumes Info was
            // already loaded, and it creates Endereco when the profile had none.
            Alert("Obrigada", "Alteração salva com sucesso!");
            PsicologoAPI.Instance.Info.Telefone = phone;
            if (PsicologoAPI.Instance.Info.Endereco == null)
                PsicologoAPI.Instance.Info.Endereco = new Endereco();
            PsicologoAPI.Instance.Info.Endereco.Logradouro = address;
            PsicologoAPI.Instance.Info.Endereco.Complemento = complement;
            PsicologoAPI.Instance.Info.Endereco.CEP = cep;
            PsicologoAPI.Instance.Info.Endereco.Cidade = city;
            PsicologoAPI.Instance.Info.Endereco.Estado = estado;
            PsicologoAPI.Instance.Info.Endereco.Numero = numero;         
        }
    }
}
