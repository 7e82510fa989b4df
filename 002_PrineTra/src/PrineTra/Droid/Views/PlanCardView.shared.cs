/*
 * Shows a subscription plan as a card with a title, a price line, a period line and a list of
 * white item labels. AddPlan fills all four from a plan and an optional sales promotion.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using PrineTra.Droid;

namespace PrineTra.Droid.Views
{
	public class PlanCardView : RelativeLayout
	{
		[FromLayout]
		TextView tvTitle;

		[FromLayout]
		TextView tvPrice;

		[FromLayout]
		TextView tvPeriod;

		[FromLayout]
		LinearLayout llItens;

		public PlanCardView(Context context) : base(context)
		{
			Initialize();
		}

		public PlanCardView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public PlanCardView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		void Initialize()
		{
			AutoLayout.AutoLayoutViewGroup(this, this.Context);
		}

		/// <summary>
		/// Only creates the label; the caller adds it to a parent and sets its margins afterward.
		/// </summary>
		public TextView AddLabel(string texto)
		{
			var lb = new TextView(Context);
			lb.Text = texto;
			lb.SetTextColor(Android.Graphics.Color.White);
			return lb;
		}

		public void AddPlan(Plan plano, PromocaoDeVenda promocao)
		{
			this.tvTitle.Text = plano.Nome;

			decimal preco = plano.Valor;
			decimal precoApagar = preco;
			string descricao = precoApagar.ToString("C", AppStyle.Instance.AppCulture);

			if (plano.TipoPlano == (int)TipoPlano.DescontoEmFolha)
			{
				descricao += " * desconto em folha";
			}

			// A promotion applies when its plan list is empty or contains this plan's Id. Its text
			// replaces the description, which drops the payroll-discount suffix.
			if (promocao != null)
			{
				//Aplicar a promoção para esse plano, se for nulo aplica para todos
				if (promocao.Planos.Any() == false || promocao.Planos.Any(x => x.Id == plano.Id))
				{
					// Any TipoDesconto other than 1 is a percentage. For a plan valued at 100, a
					// discount of 20 with type 1 gives 80, and a discount of 15 as a percentage
					// gives 100 - 0.15 × 100 = 85.
					if (promocao.TipoDesconto == 1) // Valor
					{
						precoApagar = preco - promocao.Desconto;
					}
					else
					{
						precoApagar = preco - ((promocao.Desconto / 100) * preco);
					}

					descricao = "de " + preco.ToString("C", AppStyle.Instance.AppCulture) + " por " + precoApagar.ToString("C", AppStyle.Instance.AppCulture);
				}
			}
           
            // A price of zero or less, for example after a discount that covers the whole value,
            // shows "GRÁTIS" and hides the period line.
            if (precoApagar > 0)
            {
                tvPrice.Text = descricao;

                // Every recurrence type other than Semanal shows "/ MÊS", whatever QtdRecorrencia
                // holds. A weekly plan with QtdRecorrencia 2 shows "/ 2 SEMANAS".
                string periodo = "/ MÊS";
                if (plano.TipoRecorrencia == (int)TipoRecorrencia.Semanal) // semana
                {
                    if (plano.QtdRecorrencia == 1)
                    {
                        periodo = "/ SEMANA";
                    }
                    else
                    {
                        periodo = $"/ {plano.QtdRecorrencia} SEMANAS";
                    }
                }

                this.tvPeriod.Text = periodo;
            }
            else
            {
                tvPrice.Text = "GRÁTIS"; 
                this.tvPeriod.Visibility = ViewStates.Gone;
            }

            // Each non-empty line of Descricao becomes one label with a fixed symbol prefix and a
            // 10dp bottom margin. Labels are appended to llItens, and earlier ones are not
            // removed.
            var itensTexto = plano.Descricao.Split("\n", StringSplitOptions.None);
			foreach (var itemTexto in itensTexto)
			{
				if (!string.IsNullOrEmpty(itemTexto))
				{
					var lbItem = AddLabel($"🗯\uFE0F  {itemTexto}");
					this.llItens.AddView(lbItem);
					(lbItem.LayoutParameters as LinearLayout.LayoutParams).BottomMargin = AppStyle.DptoPx(10);
				}
			}
		}
	}
}
