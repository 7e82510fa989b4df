/*
 * Shows a selectable row with a title and a check mark. Initialize, which every constructor calls,
 * runs AutoLayout on the view before the fields are used.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
	public class SelectionCell : RelativeLayout
	{
		[FromLayout]
		TextView tvTitle;

		[FromLayout]
		ImageView ivCheck;

		/// <summary>
		/// The checked state lives only in ivCheck's visibility. False uses Gone, so the mark frees
		/// its space, and any visibility other than Visible reads back as false.
		/// </summary>
		public bool Checked
		{
			set { ivCheck.Visibility = value ? ViewStates.Visible : ViewStates.Gone; }
			get { return ivCheck.Visibility == ViewStates.Visible; }
		}

		public string Title
		{
			get { return tvTitle.Text; }
			set { tvTitle.Text = value; }
		}

		public SelectionCell(Context context) : base(context)
		{
			Initialize();
		}

		public SelectionCell(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public SelectionCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		void Initialize()
		{
			AutoLayout.AutoLayoutViewGroup(this, this.Context);
		}
	}
}
