using System;
using System.Globalization;
using System.Linq;

using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra.Droid.Views
{
    /// <summary>
    /// Row in the professional's patient list showing last access, renewal and cancellation dates
    /// and unread messages.
    /// </summary>
    [FromLayout(Resource.Layout.view_patient_cell)]
    public class PatientCell : RelativeLayout, ICustomView<ProfissionalListaPacientes>
    {
        [FromLayout]
        private TextView lbTitle;

        [FromLayout]
        private TextView lbSubTitle;

        [FromLayout]
        private ImageButton ibChart;

        [FromLayout]
        private ImageButton ibComment;

        [FromLayout]
        private ImageButton ibIndicator;

        [FromLayout]
        private ImageButton ibAnamnese;

        [FromLayout]
        private ImageButton ibInfoExtra;

        [FromLayout]
        private TextView lbQtdMsg;

        private DoctorSummary summary;

        public DoctorSummary Summary
        {
            get { return summary; }
            set {
                // A summary assigned before Value is dropped, not stored, so Value must be set
                // first.
                if (value != null)
                {
                    if (this.patient != null)
                    {
                        summary = value;
                        var ate12 = summary.UsuariosAte12.Any(a => a.PacienteId == patient.Id);
                        var de12a24 = summary.Usuarios12e24.Any(a => a.PacienteId == patient.Id);
                        var mais24 = summary.UsuariosMais24.Any(a => a.PacienteId == patient.Id);
                        var total = summary.UsuariosTotal.Any(a => a.PacienteId == patient.Id);

                        // First matching bucket wins, in the order until 12h, 12 to 24h, over 24h;
                        // patients in none get the green icon like the total list.
                        if (ate12)
                        {
                            this.ibIndicator.SetBackgroundResource(Resource.Drawable.icon_mais_12h_vermelho);
                        }
                        else if(de12a24)
                        {
                            this.ibIndicator.SetBackgroundResource(Resource.Drawable.icon_12h_a_24h_laranja);
                        }
                        else if(mais24)
                        {
                            this.ibIndicator.SetBackgroundResource(Resource.Drawable.icon_mais_24h_amarelo);
                        }
                        else if(total)
                        {
                            this.ibIndicator.SetBackgroundResource(Resource.Drawable.icon_15min_verde);
                        }
                        else this.ibIndicator.SetBackgroundResource(Resource.Drawable.icon_15min_verde);
                    }
                }
            }
        }

        private ProfissionalListaPacientes patient;

        public ProfissionalListaPacientes Value
        {
            get { return patient; }
            set {
                // Recycled rows keep earlier text colours and bold styling, because nothing here
                // resets them.
                if(value != patient)
                {
                    patient = value;

                    // Renovação & Cancelamento
                    CultureInfo pt_BR = new CultureInfo("pt-BR");
                    string _info = "";
                    if (patient != null && !string.IsNullOrEmpty(patient.DataCancelamento))
                    {
                        try
                        {
                            // Dates arrive as "dd/MM/yyyy"; an unparseable one is skipped and its
                            // line left out.
                            DateTime renovacao = DateTime.ParseExact(patient.DataCancelamento, "dd/MM/yyyy", pt_BR);
                            _info += string.Format("\r\nCancelamento: {0:dd/MM/yyyy}", renovacao);
                        }
                        catch { }
                    }
                    if (patient != null && !string.IsNullOrEmpty(patient.DataProximaRenovacao))
                    {
                        try {
                            DateTime renovacao = DateTime.ParseExact(patient.DataProximaRenovacao, "dd/MM/yyyy", pt_BR);
                            _info += string.Format("\r\nRenovação: {0:dd/MM/yyyy}", renovacao);

                        } catch (FormatException) { }
                    }

                    // Cor
                    if (patient != null && !string.IsNullOrEmpty(patient.DataProximaRenovacao))
                    {
                        try {
                            DateTime renovacao = DateTime.ParseExact(patient.DataProximaRenovacao, "dd/MM/yyyy", pt_BR);
                            // Highlighting applies only when renewal is under six days away, e.g.
                            // 3.5 days ahead; past dates keep the prior colour.
                            if (renovacao.Subtract(DateTime.Now).TotalDays > 0)
                            {
                                if (renovacao.Subtract(DateTime.Now).TotalDays < 6)
                                {
                                    DateTime cancelamento;
                                    // Read as "dd/MM/yyyy" in pt-BR, like the parse above; a
                                    // failed parse falls to orange.
                                    if (DateTime.TryParseExact(patient.DataCancelamento, "dd/MM/yyyy", pt_BR, DateTimeStyles.None, out cancelamento) && (cancelamento > DateTime.Now || !patient.RecorrenciaAtiva))
                                    {
                                        this.lbTitle.SetTextColor(new Android.Graphics.Color(this.Context.GetColor(Resource.Color.oi_blue1)));
                                        this.lbTitle.SetTypeface(null, TypefaceStyle.Bold);

                                        this.lbSubTitle.SetTextColor(new Android.Graphics.Color(this.Context.GetColor(Resource.Color.oi_blue1)));
                                        this.lbSubTitle.SetTypeface(null, TypefaceStyle.Bold);
                                    }
                                    else
                                    {
                                        this.lbTitle.SetTextColor(new Android.Graphics.Color(Color.Orange));
                                        this.lbTitle.SetTypeface(null, TypefaceStyle.Bold);

                                        this.lbSubTitle.SetTextColor(new Android.Graphics.Color(Color.Orange));
                                        this.lbSubTitle.SetTypeface(null, TypefaceStyle.Bold);
                                    }
                                }
                            }
                        } catch (FormatException)
                        {
                            Android.Util.Log.Debug("OrienteMe", "{0} is not in the correct format.", patient.DataProximaRenovacao);
                        }
                    }

                    this.lbQtdMsg.Text = patient?.QtdMsgNaoLidas.ToString();
                    // With a null patient this yields " ()".
                    lbTitle.Text = patient?.Apelido + string.Format(" ({0})", patient?.Id);

                    // Handlers are added on every Value change, so a reused row fires Chat once
                    // per binding.
                    this.lbTitle.Click += new SingleClick(this.Chat_Click).Click;

                    if (patient != null)
                    {
                        // Last access comes in RFC1123 format; a null or other format throws and
                        // is not caught.
                        DateTime dia = DateTime.ParseExact(patient.DataUltimoAcesso, "r", System.Globalization.CultureInfo.InvariantCulture);

                        // Hour offset from the logged user; fractional offsets are truncated by
                        // the int cast.
                        var acr = dia.AddHours((int)AccountAPI.Instance.LoggedUser.TimeZoneHourDif);
                        lbSubTitle.Text = string.Format("Último acesso: {0:dd/MM/yyyy HH:mm}", acr);
                        lbSubTitle.Text += _info;
                    }
                    else lbSubTitle.Text = "";

                    // StandBy replaces the whole subtitle, hiding last access and renewal info.
                    if (patient != null && patient.StandBy)
                    {
                        this.lbSubTitle.Text = "StandBy";
                        this.lbSubTitle.SetTextColor(new Android.Graphics.Color(this.Context.GetColor(Resource.Color.oi_blue1)));
                        this.lbSubTitle.SetTypeface(null, TypefaceStyle.Bold);
                    }

                    this.lbSubTitle.Click += new SingleClick(this.Chat_Click).Click;
                }
            }
        }

        private void Chat_Click(object sender, EventArgs e)
        {
            this.ActionChoosed?.Invoke(this, PatientAction.Chat);
        }

        public event EventHandler<PatientAction> ActionChoosed;

        public PatientCell(Context context) : base(context)
        {
            Initialize();
        }

        public PatientCell(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PatientCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        public enum PatientAction
        {
            Progress,
            Rates,
            Chat,
            Anamnese,
            InfoExtra
        }

        private void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, this.Context);

            this.ibChart.Click += new SingleClick(ActionClicked).Click;
            this.ibComment.Click += new SingleClick(ActionClicked).Click;
            this.ibIndicator.Click += new SingleClick(ActionClicked).Click;
            this.ibAnamnese.Click += new SingleClick(ActionClicked).Click;
            this.ibInfoExtra.Click += new SingleClick(ActionClicked).Click;
        }

        private void ActionClicked(object sender, EventArgs e)
        {
            // Each button's Tag holds the PatientAction number as text; a missing or non-numeric
            // Tag throws.
            PatientAction act = (PatientAction)int.Parse((sender as ImageButton).Tag.ToString());

            this.ActionChoosed?.Invoke(this, act);
        }
    }
}
