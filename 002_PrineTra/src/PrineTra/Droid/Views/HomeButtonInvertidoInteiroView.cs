using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Ralnevex.UI;
using Java.Lang;
using PrineTra.Droid;
using static Android.Views.View;

namespace PrineTra.Droid.Views
{
    public class HomeButtonInvertidoInteiroView : LinearLayout
    {
        [FromLayout]
        private TextView txtDireita;
        [FromLayout]
        private TextView txtEsquerda;

        public string TituloDireita
        {
            get { return txtDireita.Text; }
            set { txtDireita.Text = value; }
        }

        public string TituloEsquerda
        {
            get { return txtEsquerda.Text; }
            set { txtEsquerda.Text = value; }
        }

        public HomeButtonInvertidoInteiroView(Context context) : base(context)
        {
            Initialize();
        }

        public HomeButtonInvertidoInteiroView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public HomeButtonInvertidoInteiroView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {

            Ralnevex.UI.AutoLayout.AutoLayoutViewGroup(this, Context);

            // Color.ParseColor needs the leading '#' and a supported form such as "#RRGGBB". Any
            // other text makes it throw.
            txtDireita.SetTextColor(Android.Graphics.Color.ParseColor(WhiteLabelConfiguration.CurrentProfession.CorInicial));
            // SetLines(2) makes the label exactly two lines tall, whatever the length of the text.
            txtDireita.SetLines(2);
        }

    }
}
