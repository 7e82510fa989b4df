// Stand-in for android.text.SpannedString / SpannableString / SpannableStringBuilder: plain text that
// stands where the platform keeps text with spans.
using System.Collections;
using System.Collections.Generic;
using Java.Lang;

namespace Android.Text
{
    public partial class SpannedString : Java.Lang.Object, ISpanned, IEditable
    {
        private readonly string text;

        public SpannedString(string text)
        {
            this.text = text ?? "";
        }

        public char CharAt(int index) => text[index];

        public int Length() => text.Length;

        public override string ToString() => text;

        public IEnumerator<char> GetEnumerator() => text.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
