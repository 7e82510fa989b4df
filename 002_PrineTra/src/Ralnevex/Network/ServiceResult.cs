using System;

namespace Ralnevex.Network
{
    /// <summary>
    /// Outcome of one call to the backend: the data, or the error that stopped it. A result with
    /// neither (new ServiceResult&lt;T&gt;()) counts as a success with no data.
    /// </summary>
    public class ServiceResult<T>
    {
        public T Data { get; set; }

        public Exception Error { get; set; }

        public bool Success => Error == null;
    }
}
