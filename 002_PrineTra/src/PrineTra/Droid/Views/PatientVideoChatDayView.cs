/*
 * Renders one video-chat calendar day cell with a centred 30dp icon under a full-width label.
 * Callers set VcInfo and DataAtendimento and then call one of the DataBind methods. Each bind
 * picks the icon and may attach a click that opens a list or new-chat activity, passing the date
 * and chat list as JSON extras. Every bind checks HasOnClickListeners first, so the first handler
 * attached stays for the view's lifetime, even if the cell is rebound differently later. The
 * handler reads the properties at click time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Newtonsoft.Json;
using PrineTra.Droid.Activities;

namespace PrineTra.Droid.Views
{
    public class PatientVideoChatDayView : RelativeLayout
    {
        private TextView tv;
        private ImageView iv;

        /// <summary>
        /// Must be non-null before DataBindPaciente or DataBindTerapeuta, since Enumerable.Any
        /// throws on a null source.
        /// </summary>
        public List<VideoChatInfo> VcInfo { get; set; }
        public DateTime DataAtendimento { get; set; }
        public string Text
        {
            get { return this.tv.Text; }
            set { this.tv.Text = value; }
        }

        public PatientVideoChatDayView(Context context) : base(context)
        {
            Initialize();
        }

        public PatientVideoChatDayView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PatientVideoChatDayView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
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
            // AddView runs first so that LayoutParameters exists and is a
            // RelativeLayout.LayoutParams for the CenterInParent rule.
            AddView(this.iv);
            this.iv.LayoutParameters.Width = AppStyle.DptoPx(30);
            this.iv.LayoutParameters.Height = AppStyle.DptoPx(30);
            (this.iv.LayoutParameters as LayoutParams).AddRule(LayoutRules.CenterInParent);

            this.tv = new TextView(this.Context);
            this.tv.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
            this.tv.Gravity = GravityFlags.Center;
            AddView(this.tv);
            this.tv.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
            this.tv.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
            this.tv.SetPadding(0, AppStyle.DptoPx(8), 0, AppStyle.DptoPx(8));
        }

        public void DataBindPaciente()
        {
            this.iv.Visibility = ViewStates.Visible;

            // The patient icon is the same whether or not the chats are confirmed; confirmation
            // only decides clickability.
            this.iv.SetImageResource(Resource.Drawable.icon_bom_com_obs);

            // The patient can open the day list only while at least one chat is unconfirmed. An
            // empty list yields false, so no click is attached.
            bool naoConfirmados = this.VcInfo.Any(a => !a.Confirmado);
            if (naoConfirmados)
            {
                if (!this.iv.HasOnClickListeners)
                {
                    this.iv.Clickable = true;
                    this.iv.Click += new SingleClick((s, e) => {
                        var i = new Intent(this.Context, typeof(PatientsVideoChatDayListActivity));
                        // Both values travel as JSON strings under these keys, so the receiving
                        // activity must deserialize them with matching types.
                        i.PutExtra("DataAtendimento", JsonConvert.SerializeObject(this.DataAtendimento));
                        i.PutExtra("VideoChatInfo", JsonConvert.SerializeObject(this.VcInfo));
                        this.Context.StartActivity(i);

                    }).Click;
                }
            }
        }

        public void DataBindTerapeuta()
        {
            this.iv.Visibility = ViewStates.Visible;
            // The icon is the "bom" variant when any chat is confirmed, and the "ruim" variant
            // otherwise, including for an empty list.
            bool confirmados = this.VcInfo.Any(a => a.Confirmado);
            if (confirmados)
                this.iv.SetImageResource(Resource.Drawable.icon_bom_com_obs);
            else
                this.iv.SetImageResource(Resource.Drawable.icon_ruim_com_obs);

            // Any chat at all, confirmed or not, makes the therapist's icon open the list screen.
            bool existentes = this.VcInfo.Any();
            if (existentes)
            {
                if (!this.iv.HasOnClickListeners)
                {
                    this.iv.Clickable = true;
                    this.iv.Click += new SingleClick((s, e) => {
                        var i = new Intent(this.Context, typeof(PsicoVideoChatListActivity));
                        i.PutExtra("DataAtendimento", JsonConvert.SerializeObject(this.DataAtendimento));
                        i.PutExtra("VideoChatInfo", JsonConvert.SerializeObject(this.VcInfo));
                        this.Context.StartActivity(i);

                    }).Click;

                }
            }
        }

        public void DataBindEmptyTerapeuta()
        {
            // Visibility and clickability are set only inside this guard, so a cell that already
            // has a listener keeps its previous icon state.
            if (!this.iv.HasOnClickListeners)
            {
                this.iv.Visibility = ViewStates.Visible;
                this.iv.Clickable = true;
                // Unlike the other binds, this handler is attached directly rather than through
                // SingleClick, and it sends only the date.
                this.iv.Click += (s, e) => {
                    var i = new Intent(this.Context, typeof(PsicoVideoChatNewActivity));
                    i.PutExtra("DataAtendimento", JsonConvert.SerializeObject(this.DataAtendimento));
                    this.Context.StartActivity(i);

                };
            }
        }

        internal void ClearImage()
        {
            // Invisible keeps the icon's layout space, and any click handler already attached
            // stays subscribed.
            this.iv.Visibility = ViewStates.Invisible;
        }
    }
}
