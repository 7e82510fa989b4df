/*
 * Shows one row of a patient submenu, built from the patient_submenu_item layout. Every
 * constructor calls Initialize, which passes the view to AutoLayout.AutoLayoutViewGroup; the
 * title, icon and rlRow fields are used only after that. Title reads and writes the label text,
 * and Icon turns a key string into a drawable. The raw views are exposed for callers that style
 * them directly.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
    [FromLayout(Resource.Layout.patient_submenu_item)]
    public class PatientSubMenuItemCell : RelativeLayout
    {
        [FromLayout]
        TextView title;

        [FromLayout]
        ImageView icon;

        [FromLayout]
        RelativeLayout rlRow;

        public RelativeLayout RlRow
        {
            get { return rlRow; }
        }

        public TextView TitleView
        {
            get { return title; }
        }

        public ImageView IconView
        {
            get { return icon; }
        }

        public string Title
        {
            set { title.Text = value; }
            get { return title.Text; }
        }

        /// <summary>
        /// Icon is write-only and matches keys case-sensitively. An unknown key leaves the current
        /// image unchanged. "Daas21" and "RiscoNutricional" both map to ic_daas_new.
        /// </summary>
        public string Icon
        {
            set
            {
                switch (value)
                {
                    case "Atendimento":
                        icon.SetImageResource(Resource.Drawable.ic_assignment_black_24dp);
                        break;
                    case "Anamnese":
                        icon.SetImageResource(Resource.Drawable.ic_annamnese);
                        break;
                    case "Plano":
                        icon.SetImageResource(Resource.Drawable.ic_trending_up_black_24dp);
                        break;
                    case "Good":
                        icon.SetImageResource(Resource.Drawable.ic_gooday_new);
                        break;
                    case "Daas21":
                        icon.SetImageResource(Resource.Drawable.ic_daas_new);
                        break;
                    case "Checklist":
                        icon.SetImageResource(Resource.Drawable.ic_apps_black_24dp);
                        break;
                    case "Anotacoes":
                        icon.SetImageResource(Resource.Drawable.ic_annamnese_bulb);
                        break;
                    case "RiscoNutricional":
                        icon.SetImageResource(Resource.Drawable.ic_daas_new);
                        break;
                }
            }
        }

        public PatientSubMenuItemCell(Context context) : base(context)
        {
            Initialize();
        }

        public PatientSubMenuItemCell(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PatientSubMenuItemCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, this.Context);
        }
    }
}
