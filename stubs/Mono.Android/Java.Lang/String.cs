// Stand-in for java.lang.String as a Java object (a .NET string wrapped where a Java object is needed).
using System.Collections;
using System.Collections.Generic;

namespace Java.Lang
{
    public sealed partial class String : Object, ICharSequence
    {
        private readonly string value;

        public String(string value)
        {
            this.value = value ?? "";
        }

        public char CharAt(int index) => value[index];

        public int Length() => value.Length;

        public override string ToString() => value;

        public override bool Equals(object obj) => obj is String s && s.value == value;

        public override int GetHashCode() => value.GetHashCode();

        public IEnumerator<char> GetEnumerator() => value.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
