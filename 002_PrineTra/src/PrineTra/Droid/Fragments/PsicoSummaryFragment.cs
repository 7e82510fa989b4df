/*
 * Fills a summary screen with counts, a five-star rating and shortcut boxes, and lets those boxes
 * open other activities only after the runtime permissions in App.Current.RequestPermissionList
 * are granted. ViewDidCreated collects the star buttons and attaches click handlers at once if
 * every permission is already held. Otherwise CheckPermissions asks for the permissions, and
 * OnRequestPermissionsResult attaches the same handlers once all are granted or falls into
 * CheckPermissionsRationale. ReloadData copies Summary into the views and may launch the video
 * chat screen for a session that is in progress.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Ralnevex.UI;
using Core.Droid;
using PrineTra.Droid.Activities;


#endregion

namespace PrineTra.Droid.Fragments {
    public class PsicoSummaryFragment : PsicoSummaryScreen, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        #region Views

        #region Estrelas

        /// <summary>
        /// Filled in ViewDidCreated from the first five children of llStars, and ReloadData indexes
        /// 0 to 4, so llStars needs at least five children; any child that is not an ImageButton
        /// becomes null through the as cast.
        /// </summary>
        private ImageButton[] stars;

        #endregion

        #region Caixas de info

        [FromLayout] private TextView tvPatients, tvQtdVcs;

        #endregion

        #region Mensagens

        [FromLayout] private TextView tvPendentesGood, tvPendentesOk, tvPendentesBad;

        #endregion

        #region Caixas

        [FromLayout] private LinearLayout llStars;

        [FromLayout] private RelativeLayout rlPacientes, rlVcs, llChatRed, llChatYellow, llChatGreen, llChatBlue;

        [FromLayout] private TextView tvPendentesAll;

        #endregion

        #endregion

        #region Events

        protected override async void Resume()
        {
            // The loading indicator is shown before the await, so it stays visible until LoadData
            // completes.
            ShowLoading();
            await LoadData();
            HideLoading();
        }

        protected override async void ViewDidCreated()
        {
           
            stars = new ImageButton[5];

            for(var i = 0; i < 5; i++) stars[i] = llStars.GetChildAt(i) as ImageButton;

            // Handlers are attached only when every permission is already granted; when one is
            // missing, the request is sent and the same handlers are attached later in
            // OnRequestPermissionsResult.
            if(CheckPermissions())
            {
                llChatRed.Click += new SingleClick(async (o, e) =>
                {
                    await OpenPendentes(llChatRed);
                }).Click;
                llChatYellow.Click += new SingleClick(async (o, e) =>
                {
                    await OpenPendentes(llChatYellow);
                }).Click;
                llChatGreen.Click += new SingleClick(async (o, e) =>
                {
                    await OpenPendentes(llChatGreen);
                }).Click;
                llChatBlue.Click += new SingleClick(async (o, e) =>
                {
                    await OpenPendentes(llChatBlue);
                }).Click;

                rlPacientes.Click += new SingleClick((o, e) => { OpenPatients(); }).Click;
                rlVcs.Click += new SingleClick((o, e) => { OpenVcs(); }).Click;
            }
        }
        /// <summary>
        /// Lets OnRequestPermissionsResult tell the results of its own request apart; any other
        /// request code is passed to the base implementation.
        /// </summary>
        protected const int REQUEST_ID = 100;
        protected bool CheckPermissions()
        {
            //check if permission granted
            var granted = (from permission in App.Current.RequestPermissionList
                           select ContextCompat.CheckSelfPermission(this.Activity, permission) == Permission.Granted).All(isGranted => isGranted);
            if(!granted)
                RequestPermissions(App.Current.RequestPermissionList, REQUEST_ID);
        
            return granted;
        }
        protected bool CheckPermissionsRationale()
        {
            //check if permission granted
            var granted = (from permission in App.Current.RequestPermissionList
                           select ContextCompat.CheckSelfPermission(this.Activity, permission) == Permission.Granted).All(isGranted => isGranted);

            //if not granted
            if (!granted)
            {
                // Each permission is checked again to gather the denied ones; granted being false
                // means at least one check failed, so the list is expected to hold an element for
                // First.
                var permissionsToCheck = new List<string>();
                
                foreach (var permission in App.Current.RequestPermissionList)
                {
                    if(ContextCompat.CheckSelfPermission(this.Activity, permission) != Permission.Granted)
                        permissionsToCheck.Add(permission);
                }

                var permissionDeclined = permissionsToCheck.First();

                //if user already declined but didn't checked the box to ask again
                if (ActivityCompat.ShouldShowRequestPermissionRationale(this.Activity, permissionDeclined))
                {
                    this.CheckPermissions();
                }
                else
                {
                    Alert("Atenção", "Você precisa acessar as configurações da prinetra nos Ajustes para liberar o acesso a camera e microfone durante o uso do aplicativo.", delegate 
                    {
                        // The package: URI opens this app's own details page in system settings,
                        // and the activity is then finished.
                        this.StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings,
                                                  Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName)));

                        this.Activity.Finish();
                    });
                }
            }

            return granted;
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if(requestCode == REQUEST_ID)
            {
                // An empty grantResults array attaches nothing and starts no rationale handling.
                if(grantResults.Length > 0)
                {
                    // Handlers are attached only if every requested permission was granted; a
                    // single denial goes to the rationale path instead.
                    if(grantResults.All(x => x == Permission.Granted))
                    {
                        llChatRed.Click += new SingleClick(async (o, e) =>
                        {
                            await OpenPendentes(llChatRed);
                        }).Click;
                        llChatYellow.Click += new SingleClick(async (o, e) =>
                        {
                            await OpenPendentes(llChatYellow);
                        }).Click;
                        llChatGreen.Click += new SingleClick(async (o, e) =>
                        {
                            await OpenPendentes(llChatGreen);
                        }).Click;
                        llChatBlue.Click += new SingleClick(async (o, e) =>
                        {
                            await OpenPendentes(llChatBlue);
                        }).Click;

                        rlPacientes.Click += new SingleClick((o, e) => { OpenPatients(); }).Click;
                        rlVcs.Click += new SingleClick((o, e) => { OpenVcs(); }).Click;
                    }
                    else
                    {
                        this.CheckPermissionsRationale();
                    }
                }
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }

        #endregion

        #region Methods

        protected override void ReloadData()
        {
            ShowLoading();

            // Each count from Summary is written as plain text, with no formatting.
            tvPatients.Text = Summary.QtdPacientes.ToString();
            tvQtdVcs.Text = Summary.QtdVcAgendadas.ToString();

            tvPendentesGood.Text = Summary.MsgAte12Horas.ToString();
            tvPendentesOk.Text = Summary.MsgEntre12e24Horas.ToString();
            tvPendentesBad.Text = Summary.MsgMais24Horas.ToString();
            tvPendentesAll.Text = Summary.MsgTotal.ToString();
            try
            {
                // A star is yellow when its index is below MediaAvaliacoes. For example, with 3,
                // stars 0 to 2 are yellow and stars 3 and 4 are gray.
                for(var i = 0; i < 5; i++)
                {
                    stars[i].SetImageDrawable(i < Summary.MediaAvaliacoes
                                                  ? Activity.GetDrawable(Resource.Drawable.ic_star_yellow)
                                                  : Activity.GetDrawable(Resource.Drawable.ic_star_gray));
                }
            }
            catch
            {
                // Fallback that loads the drawables through ContextCompat with the fragment's
                // Context; each star has its own try, so a failure on one star leaves the others
                // to be set.
                for(var i = 0; i < 5; i++)
                {
                    try {
                        stars[i].SetImageDrawable(i < Summary.MediaAvaliacoes
                                                      ? ContextCompat.GetDrawable(Context, Resource.Drawable.ic_star_yellow)
                                                      : ContextCompat.GetDrawable(Context, Resource.Drawable.ic_star_gray));
                    } catch {/* em casos de erro, pula para a proxima */}
                }
            }
            if (Summary.VideoChatInfo.Any())
            {
                foreach (var vc in Summary.VideoChatInfo)
                {
                    // A chat counts as in progress when the current time lies strictly between
                    // DataInicio and DataFim and NotaDoTerapeuta is still 0.
                    if (vc.DataInicio < DateTime.Now &&
                        vc.DataFim > DateTime.Now &&
                        vc.NotaDoTerapeuta == 0)
                    {
                        // VcCarregada lives on the shared AccountAPI instance, so
                        // VideoChatActivity is started only while the flag is still false; after
                        // that, later reloads skip the launch. The first matching chat ends the
                        // method in either case.
                        if (!AccountAPI.Instance.VcCarregada)
                        {
                            AccountAPI.Instance.VcCarregada = true;
                            Context.StartActivity(typeof(VideoChatActivity));
                        }
                        return;
                    }
                }
            }
            HideLoading();
        }

        private async Task OpenPendentes(View view)
        {
            // Patients are fetched only when the shared list has not been loaded yet, and the
            // loading indicator wraps just that fetch.
            if(PsicologoAPI.Instance.Patients == null)
            {
                ShowLoading();
                await PsicologoAPI.Instance.GetPatients();
                HideLoading();
            }

            // The RelativeLayout Tag must hold an integer string; it becomes the URGENCY extra that
            // selects which pending list opens, and a missing or non-numeric tag throws here.
            var status = int.Parse(view.Tag.ToString());

            var intent = new Intent(Activity, typeof(PsicoServiceListActivity));
            intent.PutExtra("URGENCY", status);
            StartActivity(intent);
        }

        private void OpenPatients()
        {
            StartActivity(new Intent(Activity, typeof(PatientsListActivity)));
        }

        private void OpenVcs()
        {
            // Opens the history screen when at least one confirmed chat starts in the future;
            // otherwise, including when the list is empty, it opens the calendar screen.
            if (Summary.VideoChatInfo.Any(a => a.Confirmado && a.DataInicio > DateTime.Now))
                this.StartActivity(new Intent(Activity, typeof(PsicoVideoChatHistoryActivity)));
            else
                this.StartActivity(new Intent(Activity, typeof(PsicoVideoChamadaCalendarActivity)));
        }

        #endregion
    }
}
