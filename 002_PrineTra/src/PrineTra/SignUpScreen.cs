/*
 * Base for the sign-up screen. Signup checks nickname, email and password in that order and stops
 * at the first blank one. It then registers the patient and, on success, sets
 * AccountAPI.Instance.LoggedUser from the entered values and the id the server returned, before
 * raising SignUpCompleted.
 */
using System;
using Ralnevex;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class SignUpScreen : BaseActivity
    {
        public SignUpScreen()
        {
        }

        public event EventHandler SignUpCompleted;

        protected async void Signup(string nickname, string email, string password)
        {
            if (string.IsNullOrWhiteSpace(nickname))
            {
                Alert("Atenção", "O apelido é obrigatório.");
                return;
            }
            if (string.IsNullOrWhiteSpace(email))
            {
                Alert("Atenção", "O e-mail é obrigatório.");
                return;
            }
            if (string.IsNullOrWhiteSpace(password))
            {
                Alert("Atenção", "A senha é obrigatório.");
                return;
            }
            ShowLoading();
            var res = await PacienteAPI.Instance.Registrar(email, nickname, password);
            HideLoading();
            if (res.Success)
            {
                // LoggedUser is built locally rather than fetched, so any fields beyond these four
                // keep their defaults.
                AccountAPI.Instance.LoggedUser = new User
                {
                    Email = email,
                    Password = password,
                    Name = nickname,
                    UserId = res.Data
                };
                SignUpCompleted?.Invoke(this, EventArgs.Empty);
            }
            else
                ProcessError(res.Error);
        }
    }
}
