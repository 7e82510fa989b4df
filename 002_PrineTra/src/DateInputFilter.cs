using Android.Text;
using Java.Lang;
using System.Text.RegularExpressions;

public class DateInputFilter : Java.Lang.Object, IInputFilter
{
    readonly string dateFormat = "##/##/####";
    readonly string datePattern = "([0-9]{2})([0-9]{2})([0-9]{4})";
    public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
    {
        var destStr = dest.ToString();
        var addedChar = source.ToString().Substring(start, end - start);
        var result = destStr.Substring(0, dstart) + addedChar + destStr.Substring(dend);
        // The pattern needs eight digits in a row, e.g. setting or pasting "25122023" as the whole
        // text turns it into "25/12/2023". Text that already has slashes does not match and is
        // accepted unchanged.
        if (dstart == 0 && dend == destStr.Length && Regex.IsMatch(result, datePattern))
        {
            return new Java.Lang.String(Regex.Replace(result, datePattern, "$1/$2/$3"));
        }
        // Returning null keeps the edit as typed.
        return null;
    }
}
