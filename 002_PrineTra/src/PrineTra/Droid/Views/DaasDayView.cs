/*
 * Renders one day cell of a calendar-like grid: a centered 30dp icon with a full-width, centered
 * label drawn over it. Every constructor runs Initialize, so both child views exist before Text,
 * SetTextColor, DataBind or ClearImage touch them. DataBind shows the icon and attaches at most
 * one click handler, which opens WebViewGenerico on a report page. The page is chosen from the
 * first assessment property that is set, checked in the order Daas, FormularioNutri, FormularioOf.
 * ClearImage hides the icon again until the next DataBind.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Core.Droid;
using PrineTra.Droid.Activities;

namespace PrineTra.Droid.Views
{
    public class DaasDayView : RelativeLayout
    {
        private TextView tv;
        private ImageView iv;
        /// <summary>
        /// Holds the Click delegate attached by the last DataBind so the next call can detach that
        /// same instance.
        /// </summary>
        private EventHandler clickHandler;

        public Dass Daas { set; get; }
        public FormularioNutricao FormularioNutri { set; get; }
        public FormularioOrientacaoFisica FormularioOf { set; get; }
        public DateTime DataAtendimento { get; set; }

        public string Text
        {
            get { return tv.Text; }
            set { tv.Text = value; }
        }

        public DaasDayView(Context context) : base(context)
        {
            Initialize();
        }

        public DaasDayView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public DaasDayView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        public void SetTextColor(Color color)
        {
            this.tv.SetTextColor(color);
        }

        void Initialize()
        {

            // The icon is added before the label, so the label is drawn on top of it. Width,
            // height and the centering rule are set after AddView because AddView gives the child
            // default RelativeLayout params, which the cast below relies on.
            iv = new ImageView(Context);
            this.AddView(iv);
            iv.LayoutParameters.Width = AppStyle.DptoPx(30);
            iv.LayoutParameters.Height = AppStyle.DptoPx(30);
            (iv.LayoutParameters as RelativeLayout.LayoutParams).AddRule(LayoutRules.CenterInParent, 1);


            // The label's height wraps its content plus 6dp of padding above and below, so it
            // spans the row's width while the icon stays centered behind it.
            tv = new TextView(Context);
            tv.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
            tv.Gravity = GravityFlags.Center;
            this.AddView(tv);
            tv.LayoutParameters.Width = LayoutParams.MatchParent;
            tv.LayoutParameters.Height = LayoutParams.WrapContent;
            tv.SetPadding(0, AppStyle.DptoPx(6), 0, AppStyle.DptoPx(6));
        }

        public void DataBind()
        {
            iv.Visibility = ViewStates.Visible;
            iv.SetImageResource(Resource.Drawable.DASS_icon);

            // The previous handler is removed first, so each DataBind call attaches the handler
            // matching the current assessment properties.
            if (clickHandler != null)
            {
                iv.Click -= clickHandler;
                clickHandler = null;
            }

            // A branch runs only when the icon reports no click listener. The returns in the first
            // two branches mean only the first non-null assessment gets a handler, so Daas takes
            // priority over both forms.
            if (Daas != null && iv.HasOnClickListeners == false)
            {
                iv.Clickable = true;
                // The handler is wrapped in SingleClick, and the wrapper's Click method is kept in
                // clickHandler for later removal. The URL is the white-label AppUrl plus the
                // report page, with the assessment Uuid as the last query value.
                iv.Click += clickHandler = new SingleClick((s, e) =>
                {
                    var intent = new Intent(Context, typeof(WebViewGenerico));
                    var url = $"{AppStyle.Instance.WhiteLabel.AppUrl}AvaliacaoReport/daas.aspx?esconderbotoes=1&prosseguir=1&dassUuId=" + this.Daas.Uuid.ToString();
                    intent.PutExtra("Url", url);
                    intent.PutExtra("Titulo", "Saúde Emocional");
                    Context.StartActivity(intent);
                }).Click;
                return;
            }

            if (FormularioNutri != null && iv.HasOnClickListeners == false)
            {
                iv.Clickable = true;
                iv.Click += clickHandler = new SingleClick((s, e) =>
                {
                    var intent = new Intent(Context, typeof(WebViewGenerico));
                    var url = $"{AppStyle.Instance.WhiteLabel.AppUrl}AvaliacaoReport/FormRiscoNutricional.aspx?esconderbotoes=1&prosseguir=1&uuid=" + this.FormularioNutri.Uuid.ToString();
                    intent.PutExtra("Url", url);
                    intent.PutExtra("Titulo", "Risco Nutricional");
                    Context.StartActivity(intent);
                }).Click;
                return;
            }

            if (FormularioOf != null && iv.HasOnClickListeners == false)
            {
                iv.Clickable = true;
                iv.Click += clickHandler = new SingleClick((s, e) =>
                {
                    var intent = new Intent(Context, typeof(WebViewGenerico));
                    var url = $"{AppStyle.Instance.WhiteLabel.AppUrl}AvaliacaoReport/FormRiscoOrientacaoFisica.aspx?esconderbotoes=1&prosseguir=1&uuid=" + FormularioOf.Uuid.ToString();
                    intent.PutExtra("Url", url);
                    intent.PutExtra("Titulo", "Orientação Fisica");
                    Context.StartActivity(intent);
                }).Click;
            }
        }

        /// <summary>
        /// Invisible keeps the icon's space in the layout, so the label does not shift. The click
        /// handler stays attached, and DataBind makes the icon visible again.
        /// </summary>
        internal void ClearImage()
        {
            iv.Visibility = ViewStates.Invisible;
        }
    }
}
