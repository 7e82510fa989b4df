/*
 * Shows the checklist of a patient chosen by the PATIENT extra, lets the user confirm an item, and
 * saves it through the base screen. ViewDidCreated checks the id against the loaded patient list,
 * sets PacienteId and awaits LoadData. ReloadData then builds the adapter, and routes its events:
 * item actions go to a Yes/No confirmation and newly created cells go to icon swapping.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Ralnevex;
using Ralnevex.Network;
using Ralnevex.Settings;
using Core;
using Core.Droid;
using Microsoft.AppCenter.Analytics;

using PrineTra.Droid.Adapters;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
	[Activity(Label = "Checklist do Atendimento", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.Portrait)]
	public class CheckListAtendimentoActivity : CheckListAtendimentoScreen
	{
		/// <summary>
		/// Being virtual, a derived activity can return a drawable resource id here; 0 makes
		/// CellCreated leave the cell icons as they are.
		/// </summary>
		protected virtual int CellIcon => 0;

		protected override async void ViewDidCreated()
		{
			base.ViewDidCreated();

			var id = Intent.GetIntExtra("PATIENT", 0);

			var p = PsicologoAPI.Instance.Patients.FirstOrDefault(pp => pp.Id == id);

			// An id that is not in PsicologoAPI's patient list closes the screen before any data
			// loads, and so does the 0 default when the extra is missing.
			if (p == null)
			{
				Finish();
				return;
			}

			PacienteId = id;

			await LoadData();

			ActionBar.SetDisplayHomeAsUpEnabled(true);
		}

		protected override void ReloadData()
		{
			var adapter = new CheckListAdapter(this, Lista);
			adapter.PatientActionChoosed += PatientActionChoosed;
			adapter.DidCreateCell += CellCreated;

			Adapter = adapter;
		}

		private void PatientActionChoosed(object sender, CheckListCell.PatientAction e)
		{
			AlertDialog.Builder dialog = new AlertDialog.Builder(this);

			dialog.SetTitle("Atenção");
			dialog.SetCancelable(true);

			dialog.SetMessage("Confirma a realização do item?");

			dialog.SetPositiveButton("Sim", async (senderAlert, args) =>
			{
				var cell = sender as CheckListCell;

				// sender is the cell that raised the action, so its item's Tipo is what Save
				// records.
				await Save(cell.Value.Tipo);
			});

			dialog.SetNegativeButton("Não", (senderAlert, args) => { });

			dialog.Create().Show();
		}

		private void CellCreated(object sender, Android.Views.View vw)
		{
			var cell = vw as SimpleCell<ChecklistAtendimento>;

			if (CellIcon != 0)
			{
				try
				{
					// If GetDrawable throws, the error is reported and ContextCompat is tried as a
					// second way to load the same resource.
					cell.ChangeIcon(GetDrawable(CellIcon));
				}
				catch (Exception e)
				{
					Microsoft.AppCenter.Crashes.Crashes.TrackError(e);

					cell.ChangeIcon(ContextCompat.GetDrawable(this, CellIcon));

				}
			}
		}
	}
}
