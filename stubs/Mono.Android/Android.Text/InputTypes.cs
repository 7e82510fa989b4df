// Stand-in for android.text.InputType: the kinds of text an edit box takes.
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        TextVariationEmailAddress = 32,
        TextVariationPassword = 128,
        TextVariationVisiblePassword = 144,
        NumberVariationPassword = 16,
        TextFlagCapCharacters = 4096,
        TextFlagCapWords = 8192,
        TextFlagCapSentences = 16384,
        TextFlagMultiLine = 131072,
        TextFlagNoSuggestions = 524288,
    }
}
