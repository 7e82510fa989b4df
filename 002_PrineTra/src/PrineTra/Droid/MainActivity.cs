/*
 * Hosts the home screen once a session exists. ViewDidCreated first sends a missing user to logout
 * and a user with pending terms to the terms screen. It then mounts a patient or professional home
 * fragment and adds header buttons. For professionals it loads their info on demand, starts the
 * background session check and may open the video chat by itself. AccountAPI.Instance.VcCarregada
 * is shared with the push service, so a call is opened only once.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using AndroidX.Core.Content;
using static JalraLia.Xamarin.Android.IRtcEngineEventHandler;
using System;
using Android.Media;
using System.Security.Cryptography;

using System.Net.Http;
using Firebase.Messaging;
using System.Linq;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using Android.Content.Res;
using Java.Util;
using Ralnevex.Settings;
using Microsoft.AppCenter;
using Core.Droid;
using Ralnevex.UI;
using PrineTra.Droid.Activities;
using PrineTra.Droid.Fragments;
using PrineTra.Droid.Views;

namespace PrineTra.Droid
{
    /// <summary>
    /// App links: https URLs under the chat path prefix on either host open this activity, and
    /// AutoVerify asks Android to verify the domains so no chooser is shown.
    /// </summary>
    [IntentFilter(
                    new[] { Android.Content.Intent.ActionView },
                    Categories = new[] {
                                    Android.Content.Intent.ActionView,
                                    Android.Content.Intent.CategoryDefault,
                                    Android.Content.Intent.CategoryBrowsable
                                    },
                                    DataScheme = "https",
                                    DataHost = "app.clinic-one.example",
                                    DataPathPrefix = "/app/chat",
                    AutoVerify = true)]
    [IntentFilter(
                    new[] { Android.Content.Intent.ActionView },
                    Categories = new[] {
                                    Android.Content.Intent.ActionView,
                                    Android.Content.Intent.CategoryDefault,
                                    Android.Content.Intent.CategoryBrowsable
                                },
                    DataScheme = "https",
                    DataHost = "www.clinic-two.example",
                    DataPathPrefix = "/app/chat",
                    AutoVerify = true)]
    [Activity(Exported = true, Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.UserPortrait, Icon = "@mipmap/icon")]
    public class MainActivity : BaseActivity
    {
        [FromLayout]
        private HeaderView header;

        // async void: each await hands control back to Android, so the steps after an await run
        // later on the UI thread.
        protected override async void ViewDidCreated()
        {
            if (AccountAPI.Instance.LoggedUser == null)
            {
                // Returns right after logout so that nothing below reads fields of a null user.
                await SessionManager.Instance.Logout(true);
                return;
            }

            var isPacient = AccountAPI.Instance.LoggedUser.IsPacient;

            // With terms still to accept, the terms screen is opened and this activity finishes
            // with Result.Ok, so the home screen is never built and cannot be reached with Back.
            if (AccountAPI.Instance.LoggedUser.PrecisoAceitarTermos)
            {
                StartActivity(typeof(PrineTra.Droid.Activities.AceitarTermosActivity));

                this.SetResult(Result.Ok);
                this.Finish();
                return;
            }

            ShowLoading();

            // Exactly one fragment, tagged "MainContent", goes into FrameContent: patients get
            // PatientHomeFragment, everyone else PsicoSummaryFragment.
            var ft = FragmentManager.BeginTransaction();

            if (isPacient)
                ft.Add(Resource.Id.FrameContent, new PatientHomeFragment(), "MainContent");
            else
                ft.Add(Resource.Id.FrameContent, new PsicoSummaryFragment(), "MainContent");

            ft.Commit();

            HideLoading();

            var btnMenu = new ImageButton(this);
            // If the activity's own GetDrawable throws, the error is reported to Crashes and the
            // icon is loaded again through ContextCompat.
            try
            {
                btnMenu.SetImageDrawable(GetDrawable(Resource.Drawable.projeto_menu));
            }
            catch (Exception exception)
            {
                Crashes.TrackError(exception);
                btnMenu.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.projeto_menu));
            }

            // The button is added before its size is set because AddView without parameters is
            // what gives the child its default LayoutParameters; before that the property is null.
            header.AddView(btnMenu);

            btnMenu.LayoutParameters.Height = Android.Views.ViewGroup.LayoutParams.MatchParent;
            btnMenu.LayoutParameters.Width = Android.Views.ViewGroup.LayoutParams.WrapContent;
            btnMenu.Background = null;
            btnMenu.Click += new SingleClick(Menu_Click).Click;

            var profession = WhiteLabelConfiguration.CurrentProfession;
            // A null current profession counts as not allowing immediate care, so the phone button
            // appears only for patients whose profession permits it.
            var permiteAtendImediato = profession != null && profession.PermiteAtendimentoImediato;

            if (isPacient && permiteAtendImediato)
            {
                var btnAtendImediato = new ImageButton(this);
                try
                {
                    btnAtendImediato.SetImageDrawable(GetDrawable(Resource.Drawable.blue_phone));
                }
                catch (Exception exception)
                {
                    Crashes.TrackError(exception);
                    btnAtendImediato.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.blue_phone));
                }

                // Unlike the menu button, this one is added with explicit parameters that pin it
                // to the right edge of the header.
                var emailPar = new RelativeLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                emailPar.AddRule(LayoutRules.AlignParentRight);
                header.AddView(btnAtendImediato, emailPar);

                btnAtendImediato.SetScaleType(ImageView.ScaleType.FitCenter);
                btnAtendImediato.SetColorFilter(Android.Graphics.Color.White);
                btnAtendImediato.SetAdjustViewBounds(true);
                btnAtendImediato.Right = 10;
                btnAtendImediato.LayoutParameters.Height = Android.Views.ViewGroup.LayoutParams.MatchParent;
                btnAtendImediato.LayoutParameters.Width = Android.Views.ViewGroup.LayoutParams.WrapContent;
                btnAtendImediato.Background = null;
                btnAtendImediato.Click += new SingleClick(AtendimentoImediato_Click).Click;
            }

            // Abre automaticamente a VC
            if (!isPacient)
            {
                // Info is fetched only when it has not been loaded yet, with the loading indicator
                // shown during the request.
                if (PsicologoAPI.Instance.Info == null)
                {
                    ShowLoading();
                    await PsicologoAPI.Instance.GetInfo();
                    HideLoading();
                }
                // The background session check reads Info, so it starts once Info is loaded.
                if (PsicologoAPI.Instance.Info != null)
                    App.StartPedidoService(this);

                // Auto-open rule: a session qualifies when now lies strictly between its start and
                // end and its NotaDoTerapeuta is 0. Example: a session from 14:00 to 15:00 checked
                // at 14:30 with rating 0 qualifies; a nonzero rating skips it.
                if (PsicologoAPI.Instance.Info != null &&
                    PsicologoAPI.Instance.Info.VideoChatInfo.Any())
                {
                    var existeVideoChatNoHorario = false;
                    foreach (var vc in PsicologoAPI.Instance.Info.VideoChatInfo)
                    {
                        var dateInicio = vc.DataInicio;
                        var dateFim = vc.DataFim;
                        var avaliacao = vc.NotaDoTerapeuta;

                        // Verifica se o agendamento da sessão esta rolando
                        if (dateInicio < DateTime.Now && dateFim > DateTime.Now && avaliacao == 0)
                        {
                            existeVideoChatNoHorario = true;
                            break;
                        }
                    }

                    // The flag is set before the activity starts, so later runs of this method and
                    // incoming "vc" pushes do not open the video chat a second time.
                    if (existeVideoChatNoHorario && !AccountAPI.Instance.VcCarregada)
                    {
                        AccountAPI.Instance.VcCarregada = true;
                        StartActivity(typeof(PrineTra.Droid.Activities.VideoChatActivity));
                    }
                }
            }
        }

        // Covers a session that ended while the activity was in the background: on return without
        // a user, logout runs behind the loading indicator.
        protected override async void OnResume()
        {
            base.OnResume();

            if(AccountAPI.Instance.LoggedUser == null)
            {
                ShowLoading();
                await SessionManager.Instance.Logout(true);
                HideLoading();
            }
        }

        private void Menu_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(PrineTra.Droid.Activities.MenuActivity));
        }

        private void AtendimentoImediato_Click(object sender, EventArgs e)
        {
            // The generic web view gets the page to load in the "Url" extra and its header text in
            // "Titulo".
            var it = new Intent(this, typeof(PrineTra.Droid.Activities.WebViewGenerico));
            it.PutExtra("Url", "https://www.clinic-two.example/_AtendimentoImediato/default.aspx?HideMenuFooter=1");
            it.PutExtra("Titulo", "Atendimento Imediato");
            StartActivity(it);
        }
    }
}
