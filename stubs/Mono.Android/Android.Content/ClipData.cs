// Stand-in for android.content.ClipData: a labelled piece of text on the clipboard.
using System;
using Android.Runtime;

namespace Android.Content
{
    public partial class ClipData : Java.Lang.Object
    {
        private ClipData(string label, string text)
        {
            Label = label;
            Text = text;
        }

        public string Label { get; }

        public string Text { get; }

        public static ClipData NewPlainText(string label, string text)
        {
            return new ClipData(label, text);
        }
    }
}
