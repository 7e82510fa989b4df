/*
 * Lists the patient's charges from AgendaCobranca and opens boleto charges in a browser.
 * ViewDidCreated calls LoadData, and ReloadData builds an adapter that renders each entry through
 * the nested AgendaCell. ItemClicked looks up the tapped entry by the same index the adapter uses.
 * AgendaCell turns one charge into a date title, a subtitle with the plan, payment method and
 * status, and a currency amount.
 */
using Android.App;
using Android.Content.PM;
using Android.Content;
using Ralnevex.UI;
using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;
using Android.Util;
using Android;
using Android.OS;
using System;
using Xamarin.Essentials;

namespace PrineTra.Droid.Activities
{

    [Activity(Label = "Minhas Faturas", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PacienteMinhasFaturasActivity : PacienteMinhasFaturasScreen
    {
        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            LoadData();
            // A zero divider height removes the separator lines between rows.
            List.DividerHeight = 0;

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void ReloadData()
        {
            // A fresh adapter is built over the current AgendaCobranca list on every reload, so
            // each row is bound again.
            Adapter = new CustomViewAdapter<AgendaCell, AgendaCobranca>(this, AgendaCobranca);
        }

        protected override async void ItemClicked(int index)
        {
            // The index is a position in AgendaCobranca, the same list the adapter was built from,
            // so both must still match when the tap arrives.
            var session = AgendaCobranca[index];

            // Only boleto charges react to a tap: their SecureId is opened as a URL in the
            // system-preferred browser. Card charges do nothing.
            if(session.FormaPagamentoId == (int)FormaPagamento.Boleto)
            {
                await Browser.OpenAsync(session.SecureId, BrowserLaunchMode.SystemPreferred);
            }
        }

        /// <summary>
        /// One list row; the Value setter fills the inherited Title, Subtitle and Description from
        /// a charge.
        /// </summary>
        class AgendaCell : SubtitleCell, ICustomView<AgendaCobranca>
        {
            AgendaCobranca fatura;

            public AgendaCobranca Value
            {
                get
                {
                    return fatura;
                }
                set
                {
                    // Setting the same instance again skips reformatting.
                    if (fatura != value)
                    {
                        fatura = value;

                        // If any step throws, the exception is swallowed and the text stays as far
                        // as it got, while fatura already holds the new value.
                        try
                        {
                            // Months is indexed from zero, so day 5 of month 3 gives "5, "
                            // followed by Months[2], a slash and the year.
                            Title = string.Format("{0}, {1}/{2}", fatura.DataCobranca.Day, Months[fatura.DataCobranca.Month - 1], fatura.DataCobranca.Year);

                            // Three leading line breaks push the plan name down inside the
                            // subtitle; the payment line follows on the next line.
                            Subtitle = "\r\n\r\n\r\n" + fatura.Plano;

                            // Any method other than boleto is labelled as credit card.
                            if (fatura.FormaPagamentoId == (int)FormaPagamento.Boleto)
                            {
                                Subtitle += "\r\nBoleto - ";
                            }
                            else
                            {
                                Subtitle += "\r\nCartão de Crédito - ";
                            }


                            // A status outside these cases adds no text, so the line ends with the
                            // method label and " - ".
                            switch ((StatusPagamento)fatura.Status)
                            {
                                case StatusPagamento.Agendado:
                                    Subtitle += "Agendado";
                                    break;
                                case StatusPagamento.Pago:
                                    Subtitle += "Pago";
                                    break;
                                case StatusPagamento.Cancelado:
                                    Subtitle += "Cancelado";
                                    break;
                                case StatusPagamento.Erro:
                                    Subtitle += "Erro";
                                    break;
                                case StatusPagamento.AguardandoRespostaGateway:
                                    Subtitle += "Aguardando Resposta do Gateway";
                                    break;
                                case StatusPagamento.Estornado:
                                    Subtitle += "Estornado";
                                    break;
                                case StatusPagamento.PagoParcial:
                                    Subtitle += "Pago Parcial";
                                    break;
                                case StatusPagamento.Expirado:
                                    Subtitle += "Expirado";
                                    break;
                                case StatusPagamento.Autorizado:
                                    Subtitle += "Autorizado";
                                    break;
                            }

                            // The amount is formatted as currency using the app's culture.
                            Description = fatura.Valor.ToString("C", AppStyle.Instance.AppCulture);
                        }
                        catch { }
                    }
                }
            }

            /// <summary>
            /// All three constructors only forward to the matching SubtitleCell constructor.
            /// </summary>
            public AgendaCell(Context context) : base(context)
            {
            }

            public AgendaCell(Context context, IAttributeSet attrs) : base(context, attrs)
            {

            }

            public AgendaCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
            {

            }
        }
    }
}
