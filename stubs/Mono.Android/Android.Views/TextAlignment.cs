// Stand-in for the text alignment values of android.view.View.
namespace Android.Views
{
    public enum TextAlignment
    {
        Inherit = 0,
        Gravity = 1,
        TextStart = 2,
        TextEnd = 3,
        Center = 4,
        ViewStart = 5,
        ViewEnd = 6,
    }
}
