/*
 * Loads support categories and items for the current user type and lets the subclass filter items
 * by category. LoadSupport fetches both lists and stores them only if both calls succeed. It then
 * signals CategoriesLoaded, then ItensLoaded. _allItens keeps the full item list, so
 * FilterCategory can narrow Itens and later restore it.
 */
using System;
using System.Linq;
using Ralnevex.Network;

namespace PrineTra
{
    public abstract class SupportItensScreen : TableActivity
    {
        protected abstract void ItensLoaded();

        public SupportCategory[] Categories
        {
            get;
            private set;
        }

        public SupportItem[] Itens
        {
            get;
            private set;
        }

        protected async void LoadSupport()
        {
            ShowLoading();
            var catRes = await SupportApi.Instance.GetCategories(AccountAPI.Instance.LoggedUser.IsPacient);
            var res = await SupportApi.Instance.GetSupportItens(0, AccountAPI.Instance.LoggedUser.IsPacient);
            HideLoading();
            if (!catRes.Success)
            {
                ProcessError(catRes.Error);
                return;
            }
            if (!res.Success)
            {
                ProcessError(res.Error);
                return;
            }
            Categories = catRes.Data;
            CategoriesLoaded();
            Itens = _allItens = res.Data;
            ItensLoaded();
        }

        SupportItem[] _allItens;
        /// <summary>
        /// Keeps the items whose CategoriaId equals category.Id; passing null restores all items.
        /// It must follow a successful LoadSupport, because _allItens is null before that.
        /// </summary>
        protected void FilterCategory(SupportCategory category)
        {
            if (category != null)
            {
                Itens = _allItens.Where(p => p.CategoriaId == category.Id).ToArray();
            }
            else
            {
                Itens = _allItens;
            }
            ItensLoaded();
        }

        protected virtual void CategoriesLoaded()
        { 
        }
    }
}
