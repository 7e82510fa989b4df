/*
 * SendInvite mails through ContatoApi.SendMail with an empty first argument. On success it shows a
 * thank-you alert and calls the subclass's Clear. On failure it calls ProcessError and does not
 * call Clear.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra
{
    public abstract class InviteScreen : BaseActivity
    {
        protected abstract void Clear();

        public InviteScreen()
        {
        }

        protected async void SendInvite(string email, string message)
        {
            ShowLoading();
            var result = await ContatoApi.Instance.SendMail("", email, message);
            HideLoading();
            if (result.Success)
            {
                Alert("Obrigada", "Convite enviado!", null);
                Clear();
            }
            else
            {
                ProcessError(result.Error);
            }
        }
    }
}
