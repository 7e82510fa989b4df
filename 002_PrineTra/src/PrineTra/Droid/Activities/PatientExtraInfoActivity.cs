/*
 * Shows question-and-answer pairs for one patient, read through the psychologist API. The Anamnese
 * extra picks the list: when true it shows the anamnesis, otherwise the extra-information list
 * under a different title. Both lists use the same cell, with the question as a bold
 * accent-colored title and the answer as a grey subtitle. On failure the error goes to
 * ProcessError and no adapter is set.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using AndroidX.Core.Content;
using Ralnevex.UI;
using PrineTra.Droid.Views;
using System.Linq;
using Ralnevex;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "Anamnese", Theme = "@style/AppThemeWithTitle",
       ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class PatientExtraInfoActivity : TableActivity
    {
        protected override async void ViewDidCreated()
        {
            base.ViewDidCreated();

            ActionBar.SetDisplayHomeAsUpEnabled(true);
            // -1 is the fallback when the PATIENT extra is missing, and the check below treats it
            // as invalid and closes the screen.
            var patientId = Intent.GetIntExtra("PATIENT", -1);
            var anamnese = Intent.GetBooleanExtra("Anamnese", false);

            // Only the id is needed: a new patient, not yet among Patients, has details too.
            if (patientId < 0)//something went wrong
            {
                Finish();
                return;
            }

            if (anamnese)
            {
                ShowLoading();
                var result = await PsicologoAPI.Instance.ListarAnamnese(patientId);
                HideLoading();

                if (result.Success)
                {
                    // The list is copied to an array for the adapter, and each item is bound to
                    // one DadosExtraCell.
                    Adapter = new CustomViewAdapter<DadosExtraCell, DadosExtra>(this, result.Data.ToArray());
                }
                else
                {
                    ProcessError(result.Error);
                }
            }
            else
            {
                Title = "Informações Extras";
                ShowLoading();
                var result = await PsicologoAPI.Instance.ListarInformacoesExtra(patientId);
                HideLoading();

                if (result.Success)
                {
                    Adapter = new CustomViewAdapter<DadosExtraCell, DadosExtra>(this, result.Data.ToArray());
                }
                else
                {
                    ProcessError(result.Error);
                }
            }
        }

        class DadosExtraCell : SubtitleCell, ICustomView<DadosExtra>
        {
            DadosExtra extra;

            public DadosExtra Value
            {
                get
                {
                    return extra;
                }
                set
                {
                    // The texts are rewritten only when a different item is assigned, so rebinding
                    // the same item leaves the views untouched.
                    if (value != extra)
                    {
                        extra = value;
                        Title = value.Pergunta;
                        Subtitle = value.Resposta;
                    }
                }
            }

            /// <summary>
            /// All three view constructors apply the same styling, so the cell looks the same
            /// whether it is built in code or inflated from XML.
            /// </summary>
            public DadosExtraCell(Context context)
                : base(context)
            {
                Initialize();
            }

            public DadosExtraCell(Context context, IAttributeSet attrs)
                : base(context, attrs)
            {
                Initialize();
            }

            public DadosExtraCell(Context context, IAttributeSet attrs, int defStyle)
                : base(context, attrs, defStyle)
            {
                Initialize();
            }

            private void Initialize()
            {
                // The title is 18sp bold in the accent color, and the subtitle is 16sp grey.
                TitleView.SetTextSize(ComplexUnitType.Sp, 18);
                var txt = new Color(ContextCompat.GetColor(Context, Resource.Color.mpbAccentColor));
                TitleView.SetTextColor(txt);
                TitleView.SetTypeface(null, TypefaceStyle.Bold);

                SubtitleView.SetTextSize(ComplexUnitType.Sp, 16);
                SubtitleView.SetTextColor(Color.ParseColor("#7c7c7c"));
            }
        }
    }
}
