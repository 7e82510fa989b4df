/*
 * Shows a doctor's name and photo in a header row whose visibility follows whether a doctor is
 * assigned. The Doctor and IsPatient setters update the child views only when the value actually
 * changes. The setters share tvTitle's visibility, so whichever of the two was set last decides
 * it. For a logged-in patient under the Synevan white-label configuration, Initialize adds an icon
 * that asks for confirmation and then calls PacienteAPI to disconnect the professional. On success
 * it hides the view and clears the patient's doctor and profession state.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;
using PrineTra.Droid.Activities;

namespace PrineTra.Droid.Views
{
    public class DoctorView : RelativeLayout
    {
        [FromLayout]
        private TextView tvName;

        [FromLayout]
        private TextView tvTitle;

        [FromLayout]
        private CircularImageView ivPhoto;

        [FromLayout]
        private ImageView imgUmMatch;

        private AsyncImageLoader loader;
        private Doctor doctor;
        private bool isPatient;

        public bool IsPatient
        {
            get { return isPatient; }
            set {
                if(value != isPatient)
                {
                    isPatient = value;

                    // The title is shown only while a doctor is also assigned, so setting
                    // IsPatient before Doctor leaves it hidden.
                    tvTitle.Visibility = value && doctor != null ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        }

        public Doctor Doctor {
            get{ return doctor; }
            set {
                // Reassigning the same instance does nothing, so changes made inside an
                // already-assigned Doctor are not redisplayed.
                if(value != doctor)
                {
                    doctor = value;

                    tvName.Text = doctor?.Apelido;
                    loader.ImageUrl = doctor?.Foto;
                    // A null doctor hides the title and the whole view, and the null-conditional
                    // reads leave the name and image URL empty.
                    tvTitle.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
                    Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
                }
            }
        }

        public DoctorView(Context context) : base(context)
        {
            Initialize();
        }

        public DoctorView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public DoctorView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }
        private void Initialize()
        {
            // The view starts hidden and appears only once a non-null Doctor is assigned.
            this.Visibility = ViewStates.Gone;
            // The [FromLayout] fields are assigned nowhere else in this class, so this call must
            // run before ivPhoto or imgUmMatch are used below.
            AutoLayout.AutoLayoutViewGroup(this, this.Context);

            this.loader = new AsyncImageLoader(this.ivPhoto);

            // Invisible rather than Gone keeps the icon's space in the layout for users who never
            // see it.
            this.imgUmMatch.Visibility = ViewStates.Invisible;
            if (AccountAPI.Instance.LoggedUser.IsPacient && WhiteLabelConfiguration.IsSynevan)
            {
                this.imgUmMatch.Visibility = ViewStates.Visible;
                this.imgUmMatch.Clickable = true;
                // The guard keeps a second handler from being attached if this view already has a
                // click listener.
                if (!this.imgUmMatch.HasOnClickListeners)
                    this.imgUmMatch.Click += new SingleClick((s, e) =>
                    {
                        var alertDialog = new AlertDialog.Builder(this.Context);
                        var alert = alertDialog.Create();
                        alert.SetTitle("Desconectar do profissional");
                        alert.SetMessage("Finalizando o atendimento você será desconectado do seu profissional. Confirma a finalização do atendimento?");
                        alert.SetButton("Sim, por favor!", async (sender, ev) =>
                        {
                            var ret = await PacienteAPI.Instance.DesconectarProfissional();
                            if (ret.Success)
                            {
                                // On success the view hides itself and the shared patient state is
                                // cleared, so other screens reading PacienteAPI.Instance.Doctor
                                // see no doctor.
                                this.Visibility = ViewStates.Gone;
                                PacienteAPI.Instance.Doctor = null;

                                // Only the profession whose Id equals the configured ProfissaoId
                                // is reset; if none matches, nothing else changes.
                                var prof = AccountAPI.Instance.LoggedUser.Professions.FirstOrDefault(p => p.Id == WhiteLabelConfiguration.ProfissaoId);
                                if (prof != null)
                                    prof.Preenchido = false;
                            }
                            else
                            {
                                // The error dialog reuses the same builder, which has no content
                                // of its own because every text is set on the created dialog.
                                var alert2 = alertDialog.Create();
                                alert2.SetTitle("Atenção");
                                alert2.SetMessage("Erro ao desconectar do profissional.");
                                alert2.SetButton("Ok", (a, i) => { });
                                alert2.Show();
                            }
                        });
                        alert.SetButton2("Agora não", (sender, ev) => {});
                        alert.Show();
                    }).Click;

            }
        }
    }
}
