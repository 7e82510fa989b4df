/*
 * Shows the patient's dependents and lets the user add or remove them. ViewDidCreated and
 * OnNewIntent call LoadData from the base screen. ReloadData builds a DependentesListAdapter when
 * Patients has entries, or offers to register one when it is empty. Removal goes through a confirm
 * dialog, then ExcluirDependente, a reload, and an alert whose callback rebuilds the adapter. The
 * add menu item and the empty-list dialog both open PacienteInserirDependentesActivity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Ralnevex.Network;
using Ralnevex.UI;
using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Dependentes", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class PacienteListaDependentesActivity : DependentesListScreen
    {
        /// <summary>
        /// Returns 0 here; a subclass may override it.
        /// </summary>
        protected virtual int CellIcon
        {
            get
            {
                return 0;
            }
        }

        protected override async void ViewDidCreated()
        {
            // The loading indicator covers only the first load; the up button is enabled once it
            // ends.
            ShowLoading();

            await this.LoadData();
           
            HideLoading();

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Null-conditional because no adapter is created while the list is empty.
            this.Adapter?.Dispose();
        }

        // The insert screen comes back here with ClearTop | SingleTop: the list is read again.
        protected override async void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            await this.LoadData();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Returning false shows no menu. The add item appears only with an inflater, a menu
            // and a logged user.
            if (MenuInflater == null)
                return false;

            if (menu == null)
                return false;

            if (AccountAPI.Instance.LoggedUser == null)
                return false;

            MenuInflater.Inflate(Resource.Menu.patient_dependentes_list_menu, menu);

            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Null-safe check: a null item falls through to the base handling.
            if (item?.ItemId == Resource.Id.add)
            {
                this.StartActivity(new Intent(this, typeof(PacienteInserirDependentesActivity)));
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void ReloadData()
        {
            // With no dependents the current Adapter is left unchanged, and a dialog offers to
            // open the insert screen.
            if (Patients.Length > 0)
            {
                var clb = new DependentesListAdapter(this, Patients);
                clb.PatientActionChoosed += PatientActionChoosed;
                clb.DidCreateCell += CellCreated;
                this.Adapter = clb;
            }
            else
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetTitle("Cadastro de Dependentes");
                builder.SetMessage("Você não possui dependentes cadastrados. Deseja cadastrar um novo dependente?");
                builder.SetPositiveButton("Sim", (senderAlert, args) =>
                {
                    this.StartActivity(new Intent(this, typeof(PacienteInserirDependentesActivity)));
                });
                builder.SetNegativeButton("Não", (senderAlert, args) => {
                    // Declining only hides the loading indicator; the screen stays on the list.
                    HideLoading();
                });

                var dialog = builder.Create();
                dialog.Show();
            }
        }

        void PatientActionChoosed(object sender, DependenteCell.PatientAction e)
        {
            // The sender is expected to be a DependenteCell; its Value supplies the name for the
            // prompt and the id sent for deletion.
            var cell = sender as DependenteCell;

            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            builder.SetTitle("Cadastro de Dependentes");
            builder.SetMessage("Deseja remover o dependente " + cell.Value.NomeCompleto + "?");
            // The action e is not inspected: every action a cell raises leads to this removal
            // prompt.
            builder.SetPositiveButton("Sim", async (senderAlert, args) =>
            {
                ShowLoading();

                var result = await PacienteAPI.Instance.ExcluirDependente((int)cell.Value.Id);

                HideLoading();

                if (result.Success == true)
                {
                    ShowLoading();

                    // The list is re-read after a successful delete so Patients no longer contains
                    // the removed dependent.
                    await this.LoadData();

                    HideLoading();

                    this.Alert("Anteção", "Dependente excluído com sucesso!", delegate
                    {
                        // Once the alert is dismissed, a fresh adapter is built from the reloaded
                        // Patients with the same handlers.
                        DependentesListAdapter clb = new DependentesListAdapter(this, Patients);
                        clb.PatientActionChoosed += PatientActionChoosed;
                        clb.DidCreateCell += CellCreated;
                        this.Adapter = clb;
                    });
                }
                else
                    this.ProcessError(result.Error);

            });
            builder.SetNegativeButton("Não", (senderAlert, args) => {
                this.HideLoading();
            });

            var dialog = builder.Create();
            dialog.Show();
        }

        /// <summary>
        /// Hooked to DidCreateCell but does nothing.
        /// </summary>
        void CellCreated(object sender, View vw)
        {
           
        }
    }
}
