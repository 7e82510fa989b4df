// Stand-in for Xamarin's event args of TextView.AfterTextChanged.
using System;

namespace Android.Text
{
    public partial class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }
}
