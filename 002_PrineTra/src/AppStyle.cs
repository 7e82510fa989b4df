/*
 * Holds app-wide constants plus one shared, replaceable instance of per-user settings, and
 * converts density-independent pixels to pixels. Init must run with a Context before DptoPx is
 * used. Until then density is 0, so every conversion returns 0.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using PrineTra;
using System.Globalization;

public class AppStyle
{
    public const int WhiteLabelId = 1;

    public const int EmpresaId = 0;

    public const string AppName = "OrienteMe";
    public const string AppNameDisplay = "orienteme";

    public const string AgoraAPI = "YOUR_AGORA_APP_ID";
    public const string AppCenterApi = "YOUR_APPCENTER_APP_SECRET";
    public const string AppId = "br.com.orienteme.android";
    public const string AppFileProvider = "br.com.orienteme.orienteme.fileprovider";

    public const string EmailSuporte = "suporte@service.example";

    public const int EmpresaVelbeRelId = 580;
    public const int EmpresaVelbeRelFundacaoGarrevanId = 585;

    public const string AppUrl = "https://app.service.example/";

    public const string ChatUrl = "wss://app.service.example/App/Chat/Chat.aspx";

    public const string ApiUrl = "https://api.service.example/";

    public string TextHexColor = "#89D0C8";

    public int Idioma { get; set; } = 1;
    public int ProfissaoTipo { get; set; } = 1;
    public int ProfissaoId { get; set; } = 1;

    /// <summary>
    /// GetCultureInfo returns a cached, read-only pt-BR culture, so every instance shares the same
    /// formatting rules.
    /// </summary>
    public CultureInfo AppCulture { get; } = CultureInfo.GetCultureInfo("pt-BR");

    public static string DefaultSignupUrl = "https://cadastro.service.example/?HideMenuFooter=1";

    /// <summary>
    /// Written only by Init; the stored value is the screen's scale factor from DisplayMetrics.
    /// </summary>
    private static float density = 0;

    /// <summary>
    /// A setter is exposed, so code that reads Instance after a replacement sees the new object.
    /// </summary>
    public static AppStyle Instance { get; set; } = new AppStyle();
    public WhiteLabelInfo WhiteLabel { get; set; }

    public AppStyle()
    {
    }

    public static void Init(Context context)
    {
        density = context.Resources.DisplayMetrics.Density;
    }

    /// <summary>
    /// Adds 0.5 before the int cast, which rounds positive results to the nearest pixel. Example:
    /// with density 1.5, dp 3 gives 4.5 + 0.5 = 5.0, so the result is 5.
    /// </summary>
    public static int DptoPx(float dp)
    {
        return (int)((dp * density) + 0.5f);
    }
}
