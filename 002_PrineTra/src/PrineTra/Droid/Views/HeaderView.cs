/*
 * Builds a header bar with a back button and a horizontal gradient background. Pressing the button
 * raises onBackPressed. The gradient colours come from the current profession's hex strings, and
 * the drawable resource is used when there is no current profession.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra.Droid.Views
{
    public class HeaderView : RelativeLayout
    {
        [FromLayout]
        private ImageButton btBack;

        public event EventHandler onBackPressed;

        public bool BackVisible
        {
            get { return btBack.Visibility == ViewStates.Visible; }
            set { this.btBack.Visibility = value ? ViewStates.Visible : ViewStates.Gone; }
        }

        public HeaderView(Context context) : base(context)
        {
            Initialize();
        }

        public HeaderView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public HeaderView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, this.Context);

            // BackPressed re-raises the click as onBackPressed with this header as sender, so
            // subscribers do not depend on the inner button.
            btBack.Click += new SingleClick(BackPressed).Click;
            if (WhiteLabelConfiguration.CurrentProfession != null)
            {
                // The colour strings are expected as hex with an optional leading '#'. A malformed
                // value makes int.Parse throw while the view is being constructed.
                int corInicial = int.Parse(WhiteLabelConfiguration.CurrentProfession.CorInicial.TrimStart('#'), System.Globalization.NumberStyles.HexNumber);
                int corFinal = int.Parse(WhiteLabelConfiguration.CurrentProfession.CorFinal.TrimStart('#'), System.Globalization.NumberStyles.HexNumber);
                // OR-ing with 0xFF000000 forces full alpha on an RGB value. For example, "#FF8800"
                // parses to 0x00FF8800, which becomes 0xFFFF8800, an opaque orange.
                corInicial = (int)((long)-16777216 | corInicial);
                corFinal = (int)((long)-16777216 | corFinal);
                var gradient = new GradientDrawable(GradientDrawable.Orientation.LeftRight, new int[] { corInicial, corFinal });
                this.Background = gradient;
            }
            else this.SetBackgroundResource(Resource.Drawable.background_gradient_horizontal_peach);
        }

        private void BackPressed(object sender, EventArgs e)
        {
            onBackPressed?.Invoke(this, EventArgs.Empty);
        }
    }
}
