// Stand-in for android.util.Patterns: the platform's ready-made patterns (an e-mail address: a local
// part, an @, and a domain of two or more dot-separated labels).
using Java.Util.Regex;

namespace Android.Util
{
    public static partial class Patterns
    {
        public static Pattern EmailAddress { get; } = Pattern.Compile(@"[A-Za-z0-9._%+\-]+@[A-Za-z0-9](?:[A-Za-z0-9\-]*[A-Za-z0-9])?(?:\.[A-Za-z0-9](?:[A-Za-z0-9\-]*[A-Za-z0-9])?)+");
    }
}
