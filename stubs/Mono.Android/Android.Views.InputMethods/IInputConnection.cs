// Stand-in for android.view.inputmethod.InputConnection: the keyboard's channel into a view (none on the Device).
using Android.Runtime;

namespace Android.Views.InputMethods
{
    public partial interface IInputConnection : IJavaObject
    {
    }
}
