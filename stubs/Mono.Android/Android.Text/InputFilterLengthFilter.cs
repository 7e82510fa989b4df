// Stand-in for android.text.InputFilter.LengthFilter: keeps an edit box's text within a number of characters.
using Java.Lang;

namespace Android.Text
{
    public partial class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        private readonly int max;

        public InputFilterLengthFilter(int max)
        {
            this.max = max;
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            int keep = max - (dest.Length() - (dend - dstart));
            if (keep <= 0)
                return new SpannedString("");
            if (keep >= end - start)
                return null;
            // Unlike Android, this stub does not step back from splitting a surrogate pair.
            return new SpannedString(source.ToString().Substring(start, keep));
        }
    }
}
