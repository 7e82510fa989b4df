// Stand-in for java.util.regex.Pattern: a compiled regular expression (as .NET reads it).
using System.Text.RegularExpressions;

namespace Java.Util.Regex
{
    public sealed partial class Pattern : Java.Lang.Object
    {
        private readonly System.Text.RegularExpressions.Regex regex;

        private Pattern(string pattern)
        {
            regex = new System.Text.RegularExpressions.Regex(pattern, RegexOptions.CultureInvariant);
        }

        public static Pattern Compile(string regex)
        {
            return new Pattern(regex);
        }

        public Matcher Matcher(string input)
        {
            // Null input becomes empty here; Java's matcher throws NullPointerException.
            return new Matcher(regex, input ?? "");
        }
    }
}
