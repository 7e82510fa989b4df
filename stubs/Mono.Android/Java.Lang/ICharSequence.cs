// Stand-in for java.lang.CharSequence: a readable run of characters (Java strings, spanned text).
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    public partial interface ICharSequence : IJavaObject, IEnumerable<char>
    {
        char CharAt(int index);

        int Length();

        string ToString();
    }
}
