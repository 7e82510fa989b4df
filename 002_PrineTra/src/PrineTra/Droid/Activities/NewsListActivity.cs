/*
 * Lists News items and, on a tap, renders the item's title and description as inline HTML in a
 * full-screen WebView added to the root layout. LoadData starts once the view exists. ReloadData
 * rebuilds the adapter from News, so rows and News indexes stay aligned. Back removes the web view
 * if one is showing and leaves the screen otherwise.
 */
using System.Linq;
using Android.App;
using Android.Content.PM;
using PrineTra.Droid.Views;
using Android.Webkit;
using Android.Widget;

namespace PrineTra.Droid.Activities
{
    [Activity(Label = "NewsListActivity", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class NewsListActivity : NewsListScreen
    {
        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            this.LoadData();
        }

        WebView web;
        protected override void ReloadData()
        {
            this.Adapter = new SimpleCellAdapter<News>(this, this.News);
        }

        protected override void ItemClicked(int index)
        {
            var item = this.News[index];
            web = new WebView(this);
            web.Settings.JavaScriptEnabled = true;
            web.Settings.DomStorageEnabled = true;
            web.Settings.LoadWithOverviewMode = true;
            (Root as RelativeLayout).AddView(web);
            web.LayoutParameters.Width = Android.Views.ViewGroup.LayoutParams.MatchParent;
            web.LayoutParameters.Height = Android.Views.ViewGroup.LayoutParams.MatchParent;

            // The heading colour defaults to the app text colour. Under the IsSynevan white label
            // it becomes the CorInicial of the profession whose Id equals ProfissaoId; if no
            // profession matches, the default stays.
            var color = AppStyle.Instance.TextHexColor;
            if (WhiteLabelConfiguration.IsSynevan)
            {
                var prof = AppStyle.Instance.WhiteLabel.ProfissoesDisponiveis.FirstOrDefault(p => p.Id == AppStyle.Instance.ProfissaoId);
                if (prof != null)
                {
                    color = prof.CorInicial;
                }
            }

            // The page is built as a string and loaded with a null base URL, so nothing is fetched
            // from the network.
            web.LoadDataWithBaseURL(null, "<html><body><h1 style='color:" + color + ";font-size:30px'>" + item.Titulo + "</h1><p>" + item.Descricao + "</p></body></html>", "text/html", "utf-8", null);
        }

        public override void OnBackPressed()
        {
            if (this.web != null)
            {
                (Root as RelativeLayout).RemoveView(web);
                web = null;
            }
            else
            {
                base.OnBackPressed();
            }
        }
    }
}
