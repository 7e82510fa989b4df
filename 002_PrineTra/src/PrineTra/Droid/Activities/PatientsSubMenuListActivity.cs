/*
 * Builds a per-patient submenu and opens the screen chosen from it. The activity makes one
 * DadosCell per menu entry, holding a title, a key string and the patient id, and shows them as
 * DadosExtraCell rows. Tapping a row looks up that key in a switch and starts the matching
 * activity with the patient id in the "PATIENT" extra. The "Atendimento" key first checks the
 * patient's key state and whether the patient's plan supports chat. It may also log in to chat
 * again and ask for confirmation for patients in stand-by before opening the chat.
 */
using Android.App;
using System;
using System.Linq;
using System.Collections.Generic;
using Android.Content;
using Ralnevex.UI;
using PrineTra.Droid.Views;
using Android.Widget;
using Android.Graphics;
using Core.Droid;
using Android.Util;
using Android.Content.PM;

namespace PrineTra.Droid.Activities
{
    internal class DadosCell
    {
        public string Titulo { get; set; }
        /// <summary>
        /// Used both as the row icon and as the key that TitleView_Click switches on.
        /// </summary>
        public string Imagem { get; set; }
        public int PacienteId { get; set; }
    }

    internal class DadosExtraCell : PatientSubMenuItemCell, ICustomView<DadosCell>
    {
        private DadosCell extra;
        /// <summary>
        /// Copies the title and icon into the row only when a different cell is assigned.
        /// </summary>
        public DadosCell Value
        {
            get { return this.extra; }
            set
            {
                if (value != this.extra)
                {
                    this.extra = value;
                    this.Title = value.Titulo;
                    this.Icon = value.Imagem;
                }
            }
        }

        /// <summary>
        /// All three constructors run Initialize, so styling and click wiring hold however the view
        /// is inflated.
        /// </summary>
        public DadosExtraCell(Context context) : base(context) { Initialize(); }
        public DadosExtraCell(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(); }
        public DadosExtraCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { Initialize(); }
        void Initialize()
        {
            this.TitleView.SetTextSize(ComplexUnitType.Sp, 18);
            this.TitleView.SetTextColor(Color.ParseColor("#000000"));
            this.TitleView.SetTypeface(null, TypefaceStyle.Bold);
            // The title and the whole row share one handler, so a tap on either does the same
            // thing.
            this.TitleView.Click += new Core.Droid.SingleClick(TitleView_Click).Click;
            this.RlRow.Click += new Core.Droid.SingleClick(TitleView_Click).Click;
        }

        /// <summary>
        /// Shows a dialog that cannot be dismissed by tapping outside; OK runs the optional
        /// handler. Any exception from Show is swallowed, and the dialog is then simply not shown.
        /// </summary>
        protected void Alert(string title, string message, Action closehandler = null)
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this.Context);
            builder.SetTitle(title);
            builder.SetMessage(message);
            builder.SetCancelable(false);
            builder.SetPositiveButton("OK", (sender, e) =>
            {
                closehandler?.Invoke();
            });
            try { builder.Show(); }
            catch { }
        }

        /// <summary>
        /// Stays null in the branches that show a dialog or match no key, so the shared start at
        /// the end runs only for the plain navigation cases.
        /// </summary>
        private async void TitleView_Click(object sender, EventArgs e)
        {
            Intent i = null;
            switch (extra.Imagem)
            {
                case "Atendimento":
                    // Single throws unless exactly one loaded patient has this id.
                    var pat = PsicologoAPI.Instance.Patients.Single(a => a.Id == this.extra.PacienteId);
                    if (pat.NeedsNewKey)
                    {
                        this.Alert("Atenção", "Por questões de segurança, como você esqueceu sua senha, " +
                                              "o paciente " + pat.Apelido + " precisa fazer login para que a sala seja liberada novamente.");
                        break;
                    }
                    if (pat.PlanoAtualSuportaChat == false)
                    {
                        this.Alert("Atenção", "O plano do paciente " + pat.Apelido + " não suporta chat.");
                        break;
                    }

                    // Logs in to chat again with the stored access email and the logged user's
                    // password. On failure the user is logged out and sent to login, and the
                    // handler returns before anything opens.
                    if (ChatAPI.Instance.NeedToReload)
                    {
                        var user = Ralnevex.Settings.AppSettings.GetString("EMAILACESSO");
                        var password = AccountAPI.Instance.LoggedUser.Password;
                        var connect = await ChatAPI.Instance.ChatLogin(user, password, WhiteLabelConfiguration.ProfissaoId, WhiteLabelConfiguration.AppName, WhiteLabelConfiguration.EmpresaId);
                        if (connect.Success)
                        {
                            try
                            {
                                // A failure while setting up chat security is ignored, and the
                                // flow continues to the chat.
                                await ChatSecurity.Instance.Init(ChatAPI.Instance.CurrentSession.UserInfo, password);
                            }
                            catch { }
                        }
                        else
                        {
                            AccountAPI.Instance.LoggedUser = null;
                            this.Context.StartActivity(typeof(LoginActivity));
                            return;
                        }
                    }

                    // For a patient in stand-by, the chat opens only from the dialog's OK button.
                    // Break leaves i null, so the chat is not started twice.
                    if (pat.StandBy)
                    {
                        if (this.Context == null)
                            return;
                        Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this.Context);
                        builder.SetTitle("Caro(a) Profissional");
                        string message1 = "O ciclo de mensagens de texto para esse paciente terminou. No momento ele está em StandBy. Portanto, não gerará transferência para você. O ciclo será iniciado quando o paciente enviar uma mensagem para você.";
                        message1 += " Deseja continuar?";
                        builder.SetMessage(message1);
                        builder.SetPositiveButton("OK", (sender, e) =>
                        {
                            Intent it = new Intent(this.Context, typeof(ChatActivity));
                            it.PutExtra("PATIENT", extra.PacienteId);
                            this.Context.StartActivity(it);
                        });
                        builder.SetNegativeButton("Cancelar", (sender, e) =>
                        {

                        });
                        builder.Show();
                        break;
                    }

                    i = new Intent(this.Context, typeof(ChatActivity));
                    break;
                case "Anamnese":
                    i = new Intent(this.Context, typeof(PatientExtraInfoActivity));
                    i.PutExtra("Anamnese", true);
                    break;
                case "Plano":
                    i = new Intent(this.Context, typeof(PatientExtraInfoActivity));
                    i.PutExtra("Anamnese", false);
                    break;
                case "Good":
                    i = new Intent(this.Context, typeof(MoodProgressActivity));
                    break;
                case "Daas21":
                    i = new Intent(this.Context, typeof(DaasProgressActivity));
                    break;
                case "RiscoNutricional":
                    // Opens the same progress screen as "Daas21".
                    i = new Intent(this.Context, typeof(DaasProgressActivity));
                    break;
                case "Checklist":
                    i = new Intent(this.Context, typeof(CheckListAtendimentoActivity));
                    break;
                case "Anotacoes":
                    i = new Intent(this.Context, typeof(PatientNotesActivity));
                    break;
                default:
                    break;
            }
            if (i != null)
            {
                i.PutExtra("PATIENT", extra.PacienteId);
                this.Context.StartActivity(i);
            }
        }
    }

    [Activity(Label = "Pacientes", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PatientsSubMenuListActivity : PatientsSubMenuListScreen
    {
        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            // -1 when the caller passed no patient id.
            var patient = this.Intent.GetIntExtra("PATIENT", -1);
            var apelido = this.Intent.GetStringExtra("Apelido");

            List<DadosCell> tmp = new List<DadosCell>();
            // lMenus and lImages are read as parallel arrays by index, so lImages must be at least
            // as long as lMenus.
            for (int i = 0; i < lMenus.Length; i++)
            {
                ImageView ivMenu = new ImageView(this);
                ivMenu.SetImageResource(Resource.Drawable.ic_ralnevex_circle_blue);
                tmp.Add(new DadosCell() { Titulo = lMenus[i], Imagem = lImages[i], PacienteId = patient });
            }

            // Falls back to a generic title when no nickname was passed.
            this.Title = string.IsNullOrEmpty(apelido) ? "Menu Paciente" : apelido;
            this.Adapter = new CustomViewAdapter<DadosExtraCell, DadosCell>(this, tmp.ToArray());
        }
    }
}
