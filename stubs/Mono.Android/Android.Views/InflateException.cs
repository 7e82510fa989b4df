// Stand-in for android.view.InflateException: a layout that cannot be built.
using System;

namespace Android.Views
{
    public partial class InflateException : Exception
    {
        public InflateException(string message) : base(message)
        {
        }

        public InflateException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
