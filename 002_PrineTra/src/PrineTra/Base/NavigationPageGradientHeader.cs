/*
 * Declares an empty class with no members, fields or behavior.
 */
namespace PrineTra.Base
{
    public class NavigationPageGradientHeader
    {
    }
}
