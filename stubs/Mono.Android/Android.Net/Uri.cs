// Stand-in for android.net.Uri: an immutable URI reference, kept as the text it was parsed from.
using System;
using Android.Runtime;

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object
    {
        private sealed class StringUri : Uri
        {
            private readonly string text;

            public StringUri(string text)
            {
                this.text = text;
            }

            public override string ToString() => text;
        }

        protected Uri()
        {
        }

        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static Uri Parse(string uriString)
        {
            // Android throws NullPointerException for a null string; this stub throws
            // ArgumentNullException.
            if (uriString == null)
                throw new ArgumentNullException(nameof(uriString));
            return new StringUri(uriString);
        }

        public static Uri FromFile(Java.IO.File file)
        {
            return new StringUri(new System.Uri(file.AbsolutePath).AbsoluteUri);
        }

        // The part before the first ':' (when it is a scheme), or null.
        public string Scheme
        {
            get
            {
                var s = ToString();
                int colon = s.IndexOf(':');
                // Android returns whatever comes before the first ':', even an empty string or one
                // holding '/'. This stub gives null unless that part is non-empty and made only of
                // letters, digits, '+', '-' and '.'.
                if (colon <= 0)
                    return null;
                for (int i = 0; i < colon; i++)
                {
                    char c = s[i];
                    if (!(char.IsLetterOrDigit(c) || c == '+' || c == '-' || c == '.'))
                        return null;
                }
                return s.Substring(0, colon);
            }
        }

        // The authority of a hierarchical URI ("scheme://authority/path"), or null.
        public string Authority
        {
            get
            {
                var s = ToString();
                var scheme = Scheme;
                int start = scheme == null ? 0 : scheme.Length + 1;
                if (string.CompareOrdinal(s, start, "//", 0, 2) != 0)
                    return null;
                start += 2;
                int end = s.IndexOfAny(new[] { '/', '?', '#' }, start);
                return end < 0 ? s.Substring(start) : s.Substring(start, end - start);
            }
        }

        public string Host
        {
            get
            {
                var a = Authority;
                if (a == null)
                    return null;
                int at = a.LastIndexOf('@');
                if (at >= 0)
                    a = a.Substring(at + 1);
                int colon = a.LastIndexOf(':');
                return colon >= 0 ? a.Substring(0, colon) : a;
            }
        }

        public string Path
        {
            get
            {
                var s = ToString();
                var scheme = Scheme;
                int start = scheme == null ? 0 : scheme.Length + 1;
                var authority = Authority;
                if (authority != null)
                    start += 2 + authority.Length;
                else if (scheme != null && (start >= s.Length || s[start] != '/'))
                    return null;
                int end = s.IndexOfAny(new[] { '?', '#' }, start);
                var path = end < 0 ? s.Substring(start) : s.Substring(start, end - start);
                return System.Uri.UnescapeDataString(path);
            }
        }
    }
}
