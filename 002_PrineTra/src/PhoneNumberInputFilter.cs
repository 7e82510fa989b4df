using System.Text.RegularExpressions;
using Android.Text;
using Java.Lang;

public class PhoneNumberInputFilter : Java.Lang.Object, IInputFilter
{
    public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
    {
        // Combina o texto atual com a nova entrada
        string newText = source.ToString();

        // Builds the text as it would be after the edit. The whole source is used, not only
        // start..end.
        string result = dest.ToString().Substring(0, dstart) + newText + dest.ToString().Substring(dend);

        // Verifica se o resultado é válido somente números e "-"
        if (IsValidPhoneNumber(result))
        {
            return null; // Permite a edição
        }
        else
        {
            // An empty replacement drops the edit. Deleting the last character leaves an empty
            // result, which fails the pattern, so the field can never be fully cleared.
            return new Java.Lang.String(""); // Bloqueia entrada inválida
        }
    }

    private bool IsValidPhoneNumber(string phoneNumber)
    {
        // Expressão regular para permitir apenas números e "-"
        string pattern = @"^[0-9\- ]+$";


        return Regex.IsMatch(phoneNumber, pattern);
    }
}
