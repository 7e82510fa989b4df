/*
 * Shows a two-label row, built from the title_value_cell layout, pairing a title with a value.
 * Each constructor calls Initialize to run AutoLayout before Title or Description is used.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
	[FromLayout(Resource.Layout.title_value_cell)]
	public class TitleValueCell : RelativeLayout
	{

		[FromLayout]
		private TextView tvTitle;
		[FromLayout]
		private TextView tvValue;


		public string Title
		{
			get { return tvTitle.Text; }
			set { tvTitle.Text = value; }
		}

		/// <summary>
		/// Description maps to the tvValue label.
		/// </summary>
		public string Description
		{
			get { return tvValue.Text; }
			set { tvValue.Text = value; }
		}

		public TitleValueCell(Context context) : base(context)
		{
			Initialize();
		}

		public TitleValueCell(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public TitleValueCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		void Initialize()
		{
			AutoLayout.AutoLayoutViewGroup(this, this.Context);
		}
	}
}
