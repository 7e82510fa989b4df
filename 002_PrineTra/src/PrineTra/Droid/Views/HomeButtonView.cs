/*
 * Home-screen button with a title and an image over a rounded gradient built from the current
 * profession's initial and final colors. The three constructors share Initialize, which runs
 * AutoLayoutViewGroup and then sets Background from getGradient. Titulo reads and writes txtView,
 * and SetImage loads a drawable resource id into imgView.
 */
using System;
using System.Globalization;
using Java.Lang;
using Android.Widget;
using Android.Views.Animations;
using Android.Util;
using Android.Content;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
    public class HomeButtonView : LinearLayout
    {
        [FromLayout]
        private TextView txtView;
        [FromLayout]
        private ImageView imgView;

        public string Titulo
        {
            get { return txtView.Text; }
            set { txtView.Text = value; }
        }

        public HomeButtonView(Context context) : base(context)
        {
            Initialize();
        }

        public HomeButtonView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public HomeButtonView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }
         
        private void Initialize()
        {
             
            Ralnevex.UI.AutoLayout.AutoLayoutViewGroup(this, Context); 

            Background = getGradient(
                WhiteLabelConfiguration.CurrentProfession.CorInicial,
                WhiteLabelConfiguration.CurrentProfession.CorFinal);

        }

        private Android.Graphics.Drawables.Drawable getGradient(string inicial, string final, int corner = 20)
        {
            // Each color string loses any '#' and is parsed as hex, then ORed with 0xff000000, so
            // an eight-digit value still ends up with alpha FF. For example, "#00FF00" gives
            // opaque green 0xFF00FF00.
            int c0 = unchecked((int)0xff000000) | int.Parse(inicial.TrimStart('#'), NumberStyles.HexNumber);
            int c1 = unchecked((int)0xff000000) | int.Parse(final.TrimStart('#'), NumberStyles.HexNumber);
            // The first color is drawn at the left edge and the second at the right.
            var gd = new Android.Graphics.Drawables.GradientDrawable(
                Android.Graphics.Drawables.GradientDrawable.Orientation.LeftRight,
                new int[] { c0, c1 });

            // Only a positive corner is applied; the default of 20 goes through AppStyle.DptoPx
            // first.
            if (corner > 0)
            {
                gd.SetCornerRadius(AppStyle.DptoPx(corner));
            }
            return gd;
        }

        public void SetImage(int resImage)
        {
            imgView.SetImageResource(resImage);
        }
    }
}
