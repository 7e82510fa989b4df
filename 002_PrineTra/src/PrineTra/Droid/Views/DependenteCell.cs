/*
 * Displays one Dependentes record in a relative-layout cell and reports taps as PatientAction
 * events. Each constructor runs Initialize, which lays out the view and hooks up the delete
 * button. Assigning Value fills the labels, and a button click turns the button's Tag into a
 * PatientAction raised through ActionChoosed.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra.Droid.Views
{
    [FromLayout(Resource.Layout.dependente_cell)]
    public class DependenteCell : RelativeLayout, ICustomView<Dependentes>
    {
        #region ICustomView implementation  

        [FromLayout]
        TextView lbNome;
        [FromLayout]
        TextView lbDataNascimento;
        [FromLayout]
        TextView lbEmail;
        [FromLayout]
        TextView lbTelefone;
        [FromLayout]
        TextView lbStatus;
        [FromLayout]
        ImageButton imgDelete;

        Dependentes patient;
        public Dependentes Value
        {
            get { return patient; }
            set
            {
                // This is a reference comparison, so reassigning the same instance skips the label
                // refresh. A null value that differs from the current one reaches
                // patient.NomeCompleto and throws.
                if (value != this.patient)
                {
                    patient = value;
                    lbNome.Text = patient.NomeCompleto;
                    // The date is shown day first, so 5 March 2020 appears as 05/03/2020.
                    lbDataNascimento.Text = patient.DataIndicacao.ToString("dd/MM/yyyy");
                    lbEmail.Text = patient.Email;
                    lbTelefone.Text = patient.Telefone;
                    lbStatus.Text = ((StatusDependente)patient.StatusId).GetDescription();
                }
            }
        }

        void Chat_Click(object sender, EventArgs e)
        {
            ActionChoosed?.Invoke(this, PatientAction.Chat);
        }
        #endregion

        #region Methods
        public event EventHandler<PatientAction> ActionChoosed;

        /// <summary>
        /// The values follow declaration order: Progress 0, Rates 1, Chat 2, Anamnese 3, InfoExtra
        /// 4. Button tags map to these numbers.
        /// </summary>
        public enum PatientAction
        {
            Progress,
            Rates,
            Chat,
            Anamnese,
            InfoExtra
        }

        public DependenteCell(Context context) : base(context)
        {
            Initialize();
        }

        public DependenteCell(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public DependenteCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, Context);
            imgDelete.Click += new SingleClick(ActionClicked).Click;
        }

        void ActionClicked(object sender, EventArgs e)
        {
            // A Tag of "2" yields Chat. A non-numeric Tag throws FormatException, a missing Tag
            // throws on ToString, and numbers outside 0–4 are cast without a check.
            int action = int.Parse(((sender as ImageButton).Tag).ToString());
            ActionChoosed?.Invoke(this, (PatientAction)action);
        }
        #endregion
    }
}
