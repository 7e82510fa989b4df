// Stand-in for java.net.URL: a URL whose connection is made with the host's HTTP stack.
using System;
using Android.Runtime;

namespace Java.Net
{
    public partial class URL : Java.Lang.Object
    {
        public URL(string spec)
        {
            if (!System.Uri.TryCreate(spec, UriKind.Absolute, out var uri))
                throw new MalformedURLException(spec);
            Uri = uri;
        }

        protected URL(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal System.Uri Uri { get; }

        public URLConnection OpenConnection()
        {
            return new URLConnection(this);
        }

        public override string ToString() => Uri.OriginalString;
    }
}
