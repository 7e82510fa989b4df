/*
 * Home-screen button with a title and an image, whose background is a left-to-right gradient
 * between the current profession's two configured colors. Each constructor runs Initialize, which
 * calls AutoLayoutViewGroup first and only then builds the background with getGradient. Titulo and
 * SetImage work on the txtView and imgView fields directly.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System;
using System.Globalization;

namespace PrineTra.Droid.Views
{
    using Java.Lang;
    using Ralnevex.UI;
    using System;
    using Android.Animation;

    public class HomeButtonInteiroView : LinearLayout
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

        public HomeButtonInteiroView(Context context) : base(context)
        {
            Initialize(); 
        }

        public HomeButtonInteiroView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public HomeButtonInteiroView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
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

        public void SetImage(int resImage)
        {
            imgView.SetImageResource(resImage);
        }

        private Android.Graphics.Drawables.Drawable getGradient(string inicial, string final, int corner = 20)
        {
            // The hex text is parsed after any leading '#' is stripped, and 0xff000000 is ORed in
            // to force full opacity. For example, "#1A2B3C" becomes 0xFF1A2B3C. Null input,
            // non-hex text or more than eight digits throws.
            int c0 = unchecked((int)0xff000000) | int.Parse(inicial.TrimStart('#'), NumberStyles.HexNumber);
            int c1 = unchecked((int)0xff000000) | int.Parse(final.TrimStart('#'), NumberStyles.HexNumber);
            var gd = new Android.Graphics.Drawables.GradientDrawable(
                Android.Graphics.Drawables.GradientDrawable.Orientation.LeftRight,
                new int[] { c0, c1 });

            // A corner of zero or less skips the radius, so the corners stay square.
            if (corner > 0)
            {
                gd.SetCornerRadius(AppStyle.DptoPx(corner));
            }
            return gd;
        }
    }
}
