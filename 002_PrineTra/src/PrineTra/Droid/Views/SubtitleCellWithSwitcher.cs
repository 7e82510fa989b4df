/*
 * Shows a title, a subtitle and an on/off switch in one cell, and announces switch changes tagged
 * with the cell's TipoNotificacoes. Initialize lays out the view and subscribes to the switch.
 * After that, any checked change raises SwitchChanged carrying Tipo rather than the new state, so
 * handlers must read Selecionar to get the state.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
    [FromLayout(Resource.Layout.subtitle_cell_with_switch)]
    public class SubtitleCellWithSwitcher : RelativeLayout
    {
        #region Properties

        [FromLayout]
        TextView tvTitle;

        [FromLayout]
        TextView tvSubtitle;

        [FromLayout]
        Switch swDados;

        public TextView TitleView { get { return tvTitle; } }
        public TextView SubtitleView { get { return tvSubtitle; } }

        public Switch SwitchView { get { return swDados; } }

        public string Title { get { return tvTitle.Text; } set { tvTitle.Text = value; } }

        public string Subtitle { get { return tvSubtitle.Text; } set { tvSubtitle.Text = value; } }
        /// <summary>
        /// Setting this in code to a different state also fires CheckedChange, so SwitchChanged is
        /// raised as if the user had toggled the switch.
        /// </summary>
        public bool Selecionar { get { return swDados.Checked; } set { swDados.Checked = value; } }

        /// <summary>
        /// Set this before the switch can change; until then, events carry the enum's default
        /// value.
        /// </summary>
        public TipoNotificacoes Tipo { get; set; }

        public event EventHandler<TipoNotificacoes> SwitchChanged;
        #endregion

        #region Methods

        public SubtitleCellWithSwitcher(Context context) : base(context)
        {
            Initialize();
        }

        public SubtitleCellWithSwitcher(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public SubtitleCellWithSwitcher(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            AutoLayout.AutoLayoutViewGroup(this, Context);
            swDados.CheckedChange += SwDados_CheckedChange;
        }

        private void SwDados_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            SwitchChanged?.Invoke(this, this.Tipo);
        }
        #endregion
    }
}
