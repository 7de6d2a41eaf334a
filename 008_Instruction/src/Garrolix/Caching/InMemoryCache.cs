/*
 * Adapts an IMemoryCache to the asynchronous ICache by answering each call with an
 * already-completed task; the factory overload checks the cache first and, only on a miss, awaits
 * the factory and stores a non-null result for the given expiration.
 */
#nullable disable

using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;

namespace Garrolix.Caching
{
    /// <summary> An <see cref="ICache{T}"/> over an <see cref="IMemoryCache"/>. </summary>
    public class InMemoryCache<T> : ICache<T>
    {
        private readonly IMemoryCache _memoryCache;

        public InMemoryCache(IMemoryCache memoryCache)
        {
            _memoryCache = memoryCache ?? throw new ArgumentNullException(nameof(memoryCache));
        }

        public Task<T> GetAsync(string key)
        {
            // A miss yields default(T), so a caller cannot tell a missing key from a stored
            // default value.
            return Task.FromResult(_memoryCache.TryGetValue(key, out T value) ? value : default);
        }

        public async Task<T> GetAsync(string key, TimeSpan expiration, Func<Task<T>> factory, ILogger logger)
        {
            if (_memoryCache.TryGetValue(key, out T value))
            {
                return value;
            }
            logger?.LogDebug("Cache miss for {Key}", key);
            value = await factory().ConfigureAwait(false);
            // Null results are not cached, so a factory returning null runs again on every later
            // call for that key.
            if (value != null)
            {
                _memoryCache.Set(key, value, expiration);
            }
            return value;
        }

        public Task SetAsync(string key, T value, TimeSpan expiration)
        {
            _memoryCache.Set(key, value, expiration);
            return Task.CompletedTask;
        }
    }
}
