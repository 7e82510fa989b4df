// Stand-in for java.util.regex.Matcher: a pattern applied to one input.
namespace Java.Util.Regex
{
    public sealed partial class Matcher : Java.Lang.Object
    {
        private readonly System.Text.RegularExpressions.Regex regex;
        private readonly string input;

        internal Matcher(System.Text.RegularExpressions.Regex regex, string input)
        {
            this.regex = regex;
            this.input = input;
        }

        // True when the whole input matches the pattern.
        public bool Matches()
        {
            return System.Text.RegularExpressions.Regex.IsMatch(input, @"\A(?:" + regex + @")\z");
        }
    }
}
