/*
 * Generic wrapper that pairs a typed Data payload with an Error string.
 */
namespace PrineTra
{
	public class ApiResult<T>
	{
		public T Data { get; set; }

		public string Error { get; set; }
	}
}
