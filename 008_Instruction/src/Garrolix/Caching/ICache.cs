#nullable disable

using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace Garrolix.Caching
{
    /// <summary> A cache of values of one type, stored under string keys for a given time. </summary>
    public interface ICache<T>
    {
        /// <summary> The value stored under <paramref name="key"/>, or the default when there is none. </summary>
        Task<T> GetAsync(string key);

        /// <summary>
        /// The value stored under <paramref name="key"/>; on a miss, the value <paramref name="factory"/> makes,
        /// stored for <paramref name="expiration"/> unless it is null.
        /// </summary>
        Task<T> GetAsync(string key, TimeSpan expiration, Func<Task<T>> factory, ILogger logger);

        /// <summary> Stores <paramref name="value"/> under <paramref name="key"/> for <paramref name="expiration"/>. </summary>
        Task SetAsync(string key, T value, TimeSpan expiration);
    }
}
