/*
 * Draws one calendar day cell with a centred 30dp mood icon under a full-width day label. Mood
 * selects the icon, and a non-blank Obs switches to the "com_obs" icon set and makes the icon open
 * an alert showing Obs. Icons are recomputed only when Mood changes, and setting Obs alone
 * triggers nothing, so Obs must be assigned before Mood for the observation to take effect.
 */
using Android.App;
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
    public class MoodDayView : RelativeLayout
    {
        private TextView tv;
        private ImageView iv;
        private Mood mood;
        private string obs;

        public string Obs {
            get { return obs; }
            // This setter does not refresh the icon; only a Mood change calls AdjustToMood.
            set { obs = value; }
        }
        public Mood Mood
        {
            get { return mood; }
            set {
                // Assigning the current mood again skips AdjustToMood, so an Obs set after the
                // mood is not reflected until the mood changes.
                if(value != mood)
                {
                    mood = value;
                    AdjustToMood();
                }
            }
        }
        public string Text
        {
            get { return this.tv.Text; }
            set { this.tv.Text = value; }
        }
        public MoodDayView(Context context) : base(context)
        {
            Initialize();
        }

        public MoodDayView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public MoodDayView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        public void SetTextColor(Color color)
        {
            this.tv.SetTextColor(color);
        }

        private void Initialize()
        {
            this.iv = new ImageView(this.Context);
            // The views are added before their layout parameters are edited, because AddView
            // supplies the RelativeLayout parameters that the cast below relies on.
            AddView(this.iv);
            this.iv.LayoutParameters.Width = AppStyle.DptoPx(30);
            this.iv.LayoutParameters.Height = AppStyle.DptoPx(30);
            (this.iv.LayoutParameters as LayoutParams).AddRule(LayoutRules.CenterInParent);

            // The text view is added after the image, so it is drawn on top and spans the cell's
            // full width.
            this.tv = new TextView(this.Context);
            this.tv.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
            this.tv.Gravity = GravityFlags.Center;
            AddView(this.tv);
            this.tv.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            this.tv.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
            this.tv.SetPadding(0, AppStyle.DptoPx(6), 0, AppStyle.DptoPx(6));
        }

        private void AdjustToMood()
        {
            // A blank or whitespace-only Obs counts as no observation.
            if (!string.IsNullOrWhiteSpace(this.Obs))
            {
                switch (this.mood)
                {
                    case Mood.Bad:
                        this.iv.SetImageResource(Resource.Drawable.icon_ruim_com_obs);
                        break;
                    case Mood.Good:
                        this.iv.SetImageResource(Resource.Drawable.icon_bom_com_obs);
                        break;
                    case Mood.Ok:
                        this.iv.SetImageResource(Resource.Drawable.icon_normal_com_obs);
                        break;
                    default:
                        // A mood outside the three handled values clears the icon, while leaving
                        // the click setup below in place.
                        this.iv.SetImageDrawable(null);
                        break;
                }

                this.iv.Clickable = true;
                // The handler is attached once per view and reads this.Obs when clicked, so later
                // Obs changes show up in the alert without re-subscribing.
                if (!this.iv.HasOnClickListeners)
                    this.iv.Click += new SingleClick((s, e) =>
                    {
                        var alert = new AlertDialog.Builder(this.Context).Create();
                        alert.SetTitle("Observações:");
                        alert.SetMessage(this.Obs);
                        alert.SetButton("Ok", (sender, ev) => { });
                        alert.Show();
                    }).Click;
            }
            else
            {
                switch (this.mood)
                {
                    case Mood.Bad:
                        this.iv.SetImageResource(Resource.Drawable.icon_ruim);
                        break;
                    case Mood.Good:
                        this.iv.SetImageResource(Resource.Drawable.icon_bom);
                        break;
                    case Mood.Ok:
                        this.iv.SetImageResource(Resource.Drawable.icon_normal);
                        break;
                    default:
                        // Without an observation, only an unknown mood turns clicking off; any
                        // handler attached earlier stays subscribed.
                        this.iv.Clickable = false;
                        this.iv.SetImageDrawable(null);
                        break;
                }
            }
        }
    }
}
