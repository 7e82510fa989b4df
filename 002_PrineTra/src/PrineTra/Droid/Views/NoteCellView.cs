using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Android.Util;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
	/// <summary>
	/// Custom view to display a Note object in a list
	/// </summary>
    public class NoteCellView : LinearLayout, ICustomView<PatientNote>
    {
        /// <summary>
        /// Not assigned by this class's own code. The Value setter needs both set before it runs.
        /// </summary>
        [FromLayout]
        TextView tvNote;
        [FromLayout]
        TextView tvDate;

        private PatientNote note;

		/// <summary>
		/// Gets or sets the displayed note
		/// </summary>
		/// <value>The value.</value>
        public PatientNote Value
		{
			get => note;
			set
			{
				// Assigning the note already shown skips the text refresh.
				if (value != note)
				{
                    note = value;
                    tvNote.Text = value.Texto;
                    // "Today" is judged in local time at the moment of assignment, e.g. "Hoje
                    // 09:30". Other days show the full date with 24-hour time. A cell left bound
                    // past midnight keeps its "Hoje" label until it is reassigned.
                    if (value.Data.Date == DateTime.Now.Date)
                    {
                        tvDate.Text = "Hoje " + value.Data.ToString("HH:mm");
                    }
                    else
                    {
                        tvDate.Text = value.Data.ToString("dd/MM/yyyy HH:mm");
                    }
				}
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NoteCellView"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		public NoteCellView (Context context) : base (context)
        {
			Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NoteCellView"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attributes.</param>
		public NoteCellView (Context context, IAttributeSet attrs) : base (context, attrs)
        {
			Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NoteCellView"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attributes</param>
		/// <param name="defStyle">Style.</param>
		public NoteCellView (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
        {
			Initialize();
		}

        void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, Context);
        }
    }
}
