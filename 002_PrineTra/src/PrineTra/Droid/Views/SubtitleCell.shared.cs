/*
 * Shows a list cell built from the subtitle_cell layout, with a title, a value and a subtitle text
 * view. Initialize, which every constructor calls, runs AutoLayout before the text properties are
 * used. Each property reads and writes one label's text directly.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
    [FromLayout(Resource.Layout.subtitle_cell)]
    public class SubtitleCell : RelativeLayout
    {
        [FromLayout]
        TextView tvTitle;
        [FromLayout]
        TextView tvValue;
        [FromLayout]
        TextView tvSubtitle;

        public TextView TitleView { get { return tvTitle; } }
        /// <summary>
        /// Only the title and subtitle views are exposed for direct styling; the value view is
        /// reachable only through Description.
        /// </summary>
        public TextView SubtitleView { get { return tvSubtitle; } }
        public string Title
        {
            get { return tvTitle.Text; }
            set { tvTitle.Text = value; }
        }
        /// <summary>
        /// Description reads and writes tvValue, not a view named for description.
        /// </summary>
        public string Description
        {
            get { return tvValue.Text; }
            set { tvValue.Text = value; }
        }
        public string Subtitle
        {
            get { return tvSubtitle.Text; }
            set { tvSubtitle.Text = value; }
        }


        public SubtitleCell(Context context) : base(context)
        {
            Initialize();
        }

        public SubtitleCell(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public SubtitleCell(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }


        void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, this.Context);
        }


    }
}
