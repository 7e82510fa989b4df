// Stand-in for the Xamarin event args of DialogInterface.OnClickListener: which button or item was clicked.
using System;

namespace Android.Content
{
    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
