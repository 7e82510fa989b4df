/*
 * Empty class with only an explicit parameterless constructor and no state.
 */
namespace PrineTra
{
	public class CupomDesconto
	{
		public CupomDesconto()
		{

		}
	}
}
