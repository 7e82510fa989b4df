/*
 * Shows one PrineTra.Profissao in a list cell. Assigning Value fills the title, the subtitle and
 * an async-loaded thumbnail, then paints a rounded left-to-right gradient from the item's two hex
 * colours. Initialize runs AutoLayout before creating the loader from ivThumb.
 */
using Ralnevex.UI;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Core.Droid.Modules.Professions.Views
{
  public class ProfessionCell : LinearLayout, ICustomView<PrineTra.Profissao>
  {
    [FromLayout] private TextView tvTitle;
    [FromLayout] private TextView tvSubTitle;
    [FromLayout] private ImageView ivThumb;
    AsyncImageLoader loader;

    PrineTra.Profissao prof;
    public PrineTra.Profissao Value
    {
      get
      {
        return prof;
      }
      set
      {
        // Setting the same instance again skips the redraw.
        if (prof != value)
        {
          this.prof = value;
          UpdateView();
        }
      }
    }

    public ProfessionCell(Context context) : base(context)
    {
      Initialize();
    }

    void Initialize()
    {
      AutoLayout.AutoLayoutViewGroup(this, this.Context);
      loader = new AsyncImageLoader(ivThumb);
    }

    void UpdateView()
    {
      this.tvTitle.Text = prof.Nome;
      this.tvSubTitle.Text = prof.Descricao;
      this.loader.ImageUrl = prof.Icone;

      // The leading '#' is removed and alpha is forced opaque by OR with 0xFF000000, so "#3A7BD5"
      // gives 0xFF3A7BD5; text that is not hex makes int.Parse throw.
      int colorPrimary = unchecked((int)0xFF000000) | int.Parse(prof.CorInicial.TrimStart('#'), System.Globalization.NumberStyles.HexNumber);
      int colorSecondary = unchecked((int)0xFF000000) | int.Parse(prof.CorFinal.TrimStart('#'), System.Globalization.NumberStyles.HexNumber);
              
      var gradientBackground = new GradientDrawable(GradientDrawable.Orientation.LeftRight, new int[] { colorPrimary, colorSecondary });
      gradientBackground.SetCornerRadius(AppStyle.DptoPx(20f));
        
      // Sizes are given in dp and converted with AppStyle.DptoPx; each update sets a new
      // background drawable.
      this.SetMinimumHeight(AppStyle.DptoPx(100f));
      this.Background = gradientBackground;
    }
  }
}
