// Stand-in for android.text.Html: HTML turned into the text it shows (tags dropped, line and paragraph
// breaks kept, entities decoded), the way a TextView would display it.
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Text
{
    public partial class Html : Java.Lang.Object
    {
        public static ISpanned FromHtml(string source)
        {
            if (source == null)
                return new SpannedString("");
            var s = Regex.Replace(source, @"\s+", " ");
            s = Regex.Replace(s, @"<\s*(script|style)[^>]*>.*?<\s*/\s*\1\s*>", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<\s*br\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<\s*/?\s*(p|div|h[1-6]|ul|ol)(\s[^>]*)?>", "\n\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<\s*li(\s[^>]*)?>", "\n• ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = WebUtility.HtmlDecode(s);
            s = Regex.Replace(s, @" *\n *", "\n");
            s = Regex.Replace(s, @"\n{3,}", "\n\n");
            return new SpannedString(s.Trim());
        }
    }
}
