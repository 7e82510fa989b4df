/*
 * Fragment base that compares a typed password with the logged-in user's password held by
 * AccountAPI. It raises PasswordConfirmed on a match and shows an alert otherwise.
 * ForgotedPassword asks for a reset for the logged-in email.
 */
using System;

using Android.OS;
using Ralnevex.Network;

namespace PrineTra
{
	public abstract class PasswordConfirmScreen : BaseFragment
	{
		public EventHandler PasswordConfirmed;

		protected void ConfirmPassword(string password)
		{
			// The check is a plain ordinal string equality, so case and spaces must match exactly.
			if (AccountAPI.Instance.LoggedUser.Password == password)
			{
				if (PasswordConfirmed != null)
					PasswordConfirmed(this, System.EventArgs.Empty);
			}
			else
			{
				this.Alert("Atenção", "Senha incorreta.", null);
			}
		}

		protected async void ForgotedPassword()
		{
			this.ShowLoading();
			var error = await AccountAPI.Instance.ForgotPassword(AccountAPI.Instance.LoggedUser.Email);
			this.HideLoading();
			if (error.Success)
			{
				this.Alert("Atenção", "Você irá receber um e-mail com as instruções para recuperar sua senha", null);
			}
			else
			{
				this.ProcessError(error.Error);
			}
		}
	}
}
