/*
 * Tests the GetValue, SetValue and removal extensions on IDistributedCache against an in-memory
 * cache. xUnit builds a new class instance for each test, so every test starts with an empty
 * cache.
 */
using BillServiceClient.Utilities;
using Microsoft.Extensions.Caching.Distributed;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;

namespace BillServiceClient.Tests;

public class CacheExtensionsTests
{
    private readonly IDistributedCache _cache =
        new MemoryDistributedCache(Options.Create(new MemoryDistributedCacheOptions()));

    [Fact]
    public async Task A_missing_key_gives_null()
    {
        // A key that was never set reads as null rather than throwing.
        Assert.Null(await _cache.GetValue<List<string>>("missing"));
    }

    [Fact]
    public async Task SetValue_replaces_the_entry()
    {
        // A second SetValue on the same key overwrites the first entry.
        await _cache.SetValue("key", new List<string> { "old" }, TimeSpan.FromMinutes(1));
        await _cache.SetValue("key", new List<string> { "new" }, TimeSpan.FromMinutes(1));

        Assert.Equal(["new"], await _cache.GetValue<List<string>>("key"));
    }

    [Fact]
    public async Task The_removals_remove_an_entry_and_pass_over_a_missing_one()
    {
        await _cache.SetValue("async", "a", TimeSpan.FromMinutes(1));
        await _cache.SetValue("sync", "s", TimeSpan.FromMinutes(1));

        await _cache.RemoveIfExistsAsync("async");
        _cache.RemoveIfExists("sync");
        // Removing a missing key, whether async or sync, must not throw.
        await _cache.RemoveIfExistsAsync("missing");
        _cache.RemoveIfExists("missing");

        // GetStringAsync reads the raw entry, so null shows the key itself is gone.
        Assert.Null(await _cache.GetStringAsync("async"));
        Assert.Null(await _cache.GetStringAsync("sync"));
    }
}
