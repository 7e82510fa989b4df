/*
 * Base screen that checks a password change locally, sends it through AccountAPI and runs
 * PasswordChanged from the success alert's callback.
 */
using System;

using Ralnevex.Network;
using Ralnevex.Settings;

namespace PrineTra
{
    public abstract class PasswordScreen : BaseActivity
    {
        protected abstract void PasswordChanged();

        /// <summary>
        /// The checks run in order and stop at the first failure: current not blank, new not blank,
        /// new equal to confirmation, new at least 6 characters long. For example, "abc" entered
        /// twice passes the first three and fails the length check. Only after all four pass is the
        /// server called.
        /// </summary>
        protected async void ChangePassword(string current, string newpassword, string confirmpassword)
        {
            if (string.IsNullOrWhiteSpace(current))
            {
                this.Alert("Atenção", "O campo senha é obrigatório.", null);
                return;
            }
            if (string.IsNullOrWhiteSpace(newpassword))
            {
                this.Alert("Atenção", "O campo nova senha é obrigatório.", null);
                return;
            }
            if (newpassword != confirmpassword)
            {
                this.Alert("Atenção", "A nova senha e a confirmação não são iguais.", null);
                return;
            }
            if (newpassword.Length < 6)
            {
                this.Alert("Atenção", "Sua senha deve conter no mínimo 6 dígitos.", null);
                return;
            }
            this.ShowLoading();
            var err = await AccountAPI.Instance.ChangePassword(current, newpassword);
            this.HideLoading();

            if (err.Success)
            {
                // Written only after the server accepts the change, then saved immediately.
                AppSettings.SetString("ACCESSPASS", newpassword);
                AppSettings.Save();

                this.Alert("Obrigada", "A senha foi alterada com sucesso.", () => { PasswordChanged(); });
            }
            else
            {
                this.ProcessError(err.Error);
            }
        }
    }
}
