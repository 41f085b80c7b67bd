/*
 * JSON helpers over IDistributedCache: read a cached value as a typed object, write a value with
 * an absolute lifetime, and delete an entry only when it is present, in async and sync forms.
 */
using Microsoft.Extensions.Caching.Distributed;
using System;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace BillServiceClient.Utilities
{
    public static class CacheExtensions
    {
        /// <summary>
        /// Returns null on a cache miss; otherwise deserializes the stored string, which can also
        /// yield null if the stored JSON is null.
        /// </summary>
        public static async Task<T?> GetValue<T>(this IDistributedCache cache, string name, CancellationToken cancellationToken = default) where T : class
        {
            var objectCache = await cache.GetStringAsync(name, cancellationToken);

            if (objectCache == null)
                return null;

            return JsonSerializer.Deserialize<T>(objectCache);
        }

        public static async Task SetValue(this IDistributedCache cache, string name, object value, TimeSpan expiry, CancellationToken cancellationToken = default)
        {
            // An existing entry is removed before the new one is written under the same key.
            var objectCache = await cache.GetStringAsync(name, cancellationToken);
            if (objectCache != null)
            {
                await cache.RemoveAsync(name);
            }

            // The lifetime counts from the write and is not renewed by reads; with a 10-minute
            // expiry the entry disappears 10 minutes after this call.
            DistributedCacheEntryOptions options = new DistributedCacheEntryOptions().SetAbsoluteExpiration(expiry);
            await cache.SetStringAsync(name, JsonSerializer.Serialize(value), options, cancellationToken);
        }

        /// <summary>
        /// Reads the entry first and only calls RemoveAsync when a value came back.
        /// </summary>
        public static async Task RemoveIfExistsAsync(this IDistributedCache cache, string name, CancellationToken cancellationToken = default)
        {
            var objectCache = await cache.GetStringAsync(name, cancellationToken);

            if (objectCache != null)
            {
                await cache.RemoveAsync(name);
            }
        }

        public static void RemoveIfExists(this IDistributedCache cache, string name)
        {
            var val = cache.GetString(name);

            if (val != null)
            {
                cache.Remove(name);
            }
        }
    }
}
