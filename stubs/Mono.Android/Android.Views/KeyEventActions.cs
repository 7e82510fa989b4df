// Stand-in for the action values of android.view.KeyEvent.
namespace Android.Views
{
    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
        Multiple = 2,
    }
}
