/*
 * Support contact screen. The user writes a message and picks a one-to-five star platform rating.
 * SaveRate then emails the message to support and records the rating as two awaited calls in
 * sequence. Star handling mirrors the rating screen, with the score kept in aval, and the screen
 * finishes only when both calls succeed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.OS;
using Ralnevex.Network;
using Java.Interop;
using Java.Util;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Suporte", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class WriteSupport : BaseActivity
    {
        [FromLayout] private EditText etRate;
        [FromLayout] private LinearLayout llStars;
        ImageView[] stars;
        /// <summary>
        /// Stays 0 until a star is tapped, and SaveRate refuses to send while it is 0.
        /// </summary>
        int aval = 0;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            stars = new ImageView[5];

            // Expects at most five ImageView children, each with its zero-based index as its Tag.
            for (int i = 0; i < llStars.ChildCount; i++)
            {
                ImageView v = llStars.GetChildAt(i) as ImageView;
                stars[i] = v;
                v.Clickable = true;
                v.Click += new SingleClick(StartClicked).Click;
                stars[i].SetImageDrawable(this.GetDrawable(Resource.Drawable.StarOn));
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            foreach (var item in stars)
            {
                item.Dispose();
            }
        }
        /// <summary>
        /// A tap at index pos lights stars 0 through pos and sets aval to pos + 1. Example: Tag "0"
        /// lights one star and sets aval to 1.
        /// </summary>
        void StartClicked(object sender, EventArgs e)
        {
            int pos = int.Parse((sender as ImageView).Tag.ToString());
            for (int i = 0; i < 5; i++)
            {
                if (i <= pos)
                {
                    stars[i].SetImageDrawable(this.GetDrawable(Resource.Drawable.StarOn));
                }
                else
                {
                    stars[i].SetImageDrawable(this.GetDrawable(Resource.Drawable.StarOff));
                }
            }
            aval = pos + 1;
        }

        [Export("SaveRate")]
        public async void SaveRate(Android.Views.View view)
        {
            // Text is checked before the score, and whitespace-only text counts as empty.
            if (String.IsNullOrWhiteSpace(etRate.Text))
            {
                Alert("Atenção", "A mensagem está vazia.");
                return;
            }

            if (aval == 0)
            {
                Alert("Atenção", "Você precisa escolher uma nota da Platafoma.");
                return;
            }

            ShowLoading();

			string subject = "Contato Profissional";
			// The subject depends on whether the logged-in user is a patient.
			if (AccountAPI.Instance.LoggedUser.IsPacient)
				subject = "Contato Paciente";

			string mensagem = etRate.Text;
            // Example: text "Olá" with aval 4 becomes "Olá<br/>Nota: 4<br/><br/>Att." followed by
            // the user's email.
            mensagem += $"<br/>Nota: {aval}";
            mensagem += "<br/><br/>Att." + AccountAPI.Instance.LoggedUser.Email;

			// The rating call runs after the email call even when the email fails, and success
			// requires both.
			var res = await ContatoApi.Instance.EnviarEmailPrineTra(mensagem, subject);
			var rst = await PacienteAPI.Instance.AvaliarPlataforma(aval, etRate.Text);
			HideLoading();
			if (res.Success && rst.Success)
			{
				etRate.Text = "";

                // The thank-you text depends on the white-label flag. Either way, closing the
                // alert finishes the screen.
                if (WhiteLabelConfiguration.IsPrineTra)
                {
                    Alert("Obrigada", "Sua mensagem foi enviada para o suporte.", () =>
                    {
                        Finish();
                    });
                }
                else
                {
                    string msg = "Recebemos sua avaliação sobre o serviço do PAC – Programa de Apoio ao Colaborador. Agradecemos pelo seu feedback, que é muito importante para fornecermos um serviço cada vez melhor para você. Seus comentários serão analisados internamente e caso contenham alguma dúvida, reclamação ou sugestão de melhoria retornaremos em breve para o endereço de e-mail utilizado em seu cadastro. Lembrando que você sempre pode entrar em contato conosco pelo suporte@apoio.example." +
                          "Muito obrigado,\r\nEquipe PAC - Programa de Apoio ao Colaborador - Synevan";

                    Alert("Olá!", msg, () =>
                    {
                        Finish();
                    });
                }
            }
            else if (res.Error != null)
            {
                ProcessError(res.Error);
            }
            else
            {
                ProcessError(rst.Error);
            }
        }
    }
}
