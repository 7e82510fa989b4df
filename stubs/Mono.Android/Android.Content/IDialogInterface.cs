// Stand-in for android.content.DialogInterface: a dialog that can be cancelled or dismissed.
using Android.Runtime;

namespace Android.Content
{
    public partial interface IDialogInterface : IJavaObject
    {
        void Cancel();

        void Dismiss();
    }
}
