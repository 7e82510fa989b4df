/*
 * Android row that shows a Demonstrativo, its Data as the title and its Valor as currency text.
 */
using Android.Content;
using Android.Util;

using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
	public class DemonstrativoCell : TitleValueCell, ICustomView<Demonstrativo>
	{
		Demonstrativo demonstrativo;
		public Demonstrativo Value
		{
			get
			{
				return demonstrativo;
			}
			set
			{
				// An equal value leaves Title and Description untouched.
				if (value != demonstrativo)
				{
					demonstrativo = value;

					Title = value.Data;
					// "C" is the currency format, so the symbol and separators come from
					// AppCulture.
					Description = value.Valor.ToString("C", AppStyle.Instance.AppCulture);
				}
			}
		}

		public DemonstrativoCell(Context context)
			: base(context)
		{
			
		}

		public DemonstrativoCell(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			
		}

		public DemonstrativoCell(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			
		}
	}
}
