/*
 * A screen for entering an access code, driven by the step flow of the base ManageCodeScreen. The
 * base class calls Clear, SetButtonTitle and SetInfo to set up each step. The step button passes
 * the CodeView's current code to CodeChoosed. When the base raises CodeCreated or CodeRemoved, the
 * keyboard is hidden and the activity closes. Subclasses pick which action to start.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Ralnevex.Settings;
using Ralnevex.UI;
using PrineTra.Droid.Views;

namespace PrineTra.Droid.Activities
{
	[FromLayout(Resource.Layout.CodeManagerLayout)]
	[Activity(Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
	public class CodeManagerActivity : ManageCodeScreen
	{
		[FromLayout]
		TextView tvTitle;

		[FromLayout]
		Button btStep;

		[FromLayout]
		CodeView Code;

		protected override void ViewDidCreated()
		{
			base.ViewDidCreated();

			// These handlers are detached in OnDestroy, so a destroyed screen receives no later
			// callbacks.
			CodeCreated += this.CodeCreatedOrRemoved;
			CodeRemoved += this.CodeCreatedOrRemoved;
			this.btStep.Click += new SingleClick(this.BtStep_Click).Click;
			this.ActionBar.SetDisplayHomeAsUpEnabled(true);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			CodeCreated -= this.CodeCreatedOrRemoved;
			CodeRemoved -= this.CodeCreatedOrRemoved;
			this.btStep.Click -= this.BtStep_Click;
		}

		public override void OnBackPressed()
		{
			base.OnBackPressed();
		}

		private void BtStep_Click(object sender, EventArgs e)
		{
			this.CodeChoosed(Code.Code);
		}

		/// <summary>
		/// Focus is cleared from the code field first. If any view still holds focus, its window
		/// token is used to hide the soft keyboard before the activity closes.
		/// </summary>
		private void CodeCreatedOrRemoved(object sender, EventArgs e)
		{
			Code.ClearFocus();
			View view = CurrentFocus;
			if (null != view)
				((Android.Views.InputMethods.InputMethodManager)GetSystemService(Android.Content.Context.InputMethodService)).HideSoftInputFromWindow(view.WindowToken, 0);
			this.Finish();
		}

		protected override void Clear()
		{
			this.Code.Clear();
		}

		protected override void SetButtonTitle(string title)
		{
			this.btStep.Text = title;
		}

		protected override void SetInfo(string info)
		{
			this.tvTitle.Text = info;
		}
	}
}
