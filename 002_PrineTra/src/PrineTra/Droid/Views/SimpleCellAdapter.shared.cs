/*
 * Binds an array of models to SimpleCell<TMODEL> views through CustomViewAdapter, adding nothing
 * of its own.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
	public class SimpleCellAdapter<TMODEL> : CustomViewAdapter<SimpleCell<TMODEL>, TMODEL>
	{
		public SimpleCellAdapter(Context context, TMODEL[] values) : base(context, values)
		{

		}
	}
}
