/*
 * Shows one checklist item as a cell: a title with the order number, name and description, and a
 * checkbox image button. Items that are done add a completion date and show a disabled check
 * image. Initialize binds the layout and keeps the button's original drawable so items that are
 * not done can restore it. Clicks go through ActionClicked, which turns the button's Tag into a
 * PatientAction and raises ActionChoosed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra.Droid.Views
{
	[FromLayout(Resource.Layout.CheckListCell)]
	public class CheckListCell : RelativeLayout, ICustomView<ChecklistAtendimento>
	{
		[FromLayout] TextView lbTitle;
		[FromLayout] ImageButton ibQuadrado;
		Android.Graphics.Drawables.Drawable ibQuadradoPadrao;

		ChecklistAtendimento ckLista;
		/// <summary>
		/// The setter ignores the same reference, so changing an item in place and assigning it
		/// again does not refresh the cell. A null value leaves the previous text showing.
		/// </summary>
		public ChecklistAtendimento Value
		{
			get => ckLista;
			set
			{
				if (value != ckLista)
				{
					ckLista = value;
					if (ckLista != null)
					{
						
						// For example, Ordem 3 and Nome "Curativo" give "3. Curativo".
						lbTitle.Text = ckLista.Ordem.ToString() + ". " + ckLista.Nome;

						if (ckLista.Realizado)
						{
							// Done items disable the checkbox. The other branch re-enables it and
							// restores its original image, so a reused cell loses the done look.
							ibQuadrado.Enabled = false;
							ibQuadrado.SetImageDrawable(this.Context.GetDrawable(Resource.Drawable.ck));
							// Done items must have a Data value, because Value is read on the
							// nullable date.
							lbTitle.Text += "\n" + ckLista.Descricao + "\nRealizado em: " + ckLista.Data.Value.ToString("dd/MM/yyyy");
						}
						else
						{
							ibQuadrado.Enabled = true;
							ibQuadrado.SetImageDrawable(ibQuadradoPadrao);
							lbTitle.Text += "\n" + ckLista.Descricao;
						}
					}



				}
			}
		}

		public event EventHandler<PatientAction> ActionChoosed;

		public CheckListCell(Context context) : base(context)
		{
			Initialize();
		}

		public CheckListCell(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public CheckListCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		public enum PatientAction
		{
			InfoExtra
		}
		private void Initialize()
		{
			AutoLayout.AutoLayoutViewGroup(this, Context);
			ibQuadradoPadrao = ibQuadrado.Drawable;

			ibQuadrado.Click += new SingleClick(ActionClicked).Click;

		}

		private void ActionClicked(object sender, EventArgs e)
		{
			// The button's Tag must hold an integer string. PatientAction defines only InfoExtra,
			// which is 0.
			int action = int.Parse((sender as ImageButton).Tag.ToString());
			ActionChoosed?.Invoke(this, (PatientAction)action);
		}
	}
}
