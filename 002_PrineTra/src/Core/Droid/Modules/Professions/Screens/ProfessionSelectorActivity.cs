/*
 * Lists the available professions and lets the user pick one. ViewDidCreated adds a menu button to
 * the header. It then fills the list from LoadProfessions, keeping only entries marked Disponivel.
 * Tapping a row saves that profession's type and id in both AppStyle and WhiteLabelConfiguration
 * and makes it the current profession. It then restarts MainActivity on a cleared task, so this
 * screen is not on the back stack.
 */
using Ralnevex.UI;
using Microsoft.AppCenter.Crashes;
using System;
using System.Linq;
using PrineTra.Droid.Views;
using Android.Content;
using Android.Views;
using Android.Widget;
using PrineTra.Droid.Activities;
using PrineTra;
using PrineTra.Droid;
using PrineTra.Modules.Professions.Screens;

namespace Core.Droid.Modules.Professions.Screens
{
	[Android.App.ActivityAttribute(Theme = "@style/AppTheme",
							   Icon = "@mipmap/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.UserPortrait)]
	public class ProfessionSelectorActivity : PrineTra.Modules.Professions.Screens.ProfessionSelectorScreen
	{
		[FromLayout]
		ListView lvProfessions;

		[FromLayout]
		PrineTra.Droid.Views.HeaderView hvView1;

		private void Menu_Click(object sender, EventArgs e)
		{
			this.StartActivity(typeof(MenuActivity));
		}

		protected override void ViewDidCreated()
		{
			ImageButton helpButton = new ImageButton(this);
			try
			{
				// If loading through this call throws, the error is reported to Crashes and the
				// same icon is loaded again through ContextCompat.
				helpButton.SetImageDrawable(GetDrawable(Resource.Drawable.HamburgerIcon));
			}
			catch (Exception ex)
			{
				Crashes.TrackError(ex);
				helpButton.SetImageDrawable(AndroidX.Core.Content.ContextCompat.GetDrawable(this, Resource.Drawable.HamburgerIcon));
			}

			hvView1.AddView(helpButton);



			// These sizes are set after AddView because that call gave the button its layout
			// parameters. The button fills the header's height.
			helpButton.LayoutParameters.Height = ViewGroup.LayoutParams.MatchParent;
			helpButton.LayoutParameters.Width = ViewGroup.LayoutParams.WrapContent;


			helpButton.Background = null;

			helpButton.Click += new SingleClick((a, b) => { this.Menu_Click(a,b); }).Click;

			StartLoad();

			this.ActionBar?.SetDisplayHomeAsUpEnabled(true);
		}

		private void StartLoad()
		{
			var infos = LoadProfessions();



			// Only professions with Disponivel set become rows, each drawn by a ProfessionCell.
			lvProfessions.Adapter = new CustomViewAdapter<Views.ProfessionCell, PrineTra.Profissao>(this, infos.Where(w => w.Disponivel).ToArray());

			lvProfessions.ItemClick += new SingleClick((a, b) => { LvProfessions_ItemClick(a, b); }).ClickItem;
		}

		void LvProfessions_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{
			// The tapped row is a ProfessionCell, and its Value is the Profissao the adapter bound
			// to it.
			var listItem= (e.View as Views.ProfessionCell);
			AppStyle.Instance.ProfissaoTipo = listItem.Value.TipoProfissao;
			WhiteLabelConfiguration.ProfissaoTipo = listItem.Value.TipoProfissao;
			AppStyle.Instance.ProfissaoId = listItem.Value.Id;
			WhiteLabelConfiguration.ProfissaoId = listItem.Value.Id;
			WhiteLabelConfiguration.CurrentProfession = (e.View as Views.ProfessionCell).Value;
			var startMain = new Intent(this, typeof(PrineTra.Droid.MainActivity));
			startMain.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
			this.StartActivity(startMain);
			this.Finish();
		}
	}
}
