/*
 * LoadProfessions assigns the white-label configuration's ProfissoesDisponiveis to Professions and
 * returns that same list. It makes no network call and shows no loading indicator.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace PrineTra.Modules.Professions.Screens
{
    public abstract class ProfessionSelectorScreen : BaseActivity
    {
        public List<Profissao> Professions { get; set; }

        protected List<Profissao> LoadProfessions()
        {
            this.Professions = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis;
            return this.Professions;
        }
    }
}
